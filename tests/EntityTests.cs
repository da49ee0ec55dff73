/*
 * Checks the two entity classes: their comma-joined text form and how their string properties
 * treat null and empty values.
 */
using System;
using BussinessEntites;
using Xunit;

namespace Tests
{
    public class EntityTests
    {
        [Fact]
        public void ToStringJoinsFieldsWithCommas()
        {
            // The publisher code comes first, ahead of the book code, then name, quantity and
            // price.
            Assert.Equal("2,S1,A,5,100", new Sach("S1", 2, "A", 5, 100).ToString());
            Assert.Equal("1,X,Y", new NXB(1, "X", "Y").ToString());
        }

        [Fact]
        public void StringSettersRejectNullAndKeepEmpty()
        {
            Sach sach = new Sach();
            NXB nxb = new NXB();
            // Assert.Throws needs the exact type, so these setters throw a plain Exception on
            // null.
            Assert.Throws<Exception>(() => sach.Masach = null);
            Assert.Throws<Exception>(() => sach.Tensach = null);
            Assert.Throws<Exception>(() => nxb.TenNXB = null);
            Assert.Throws<Exception>(() => nxb.Diachi = null);
            sach.Masach = "";
            sach.Tensach = "";
            nxb.TenNXB = "";
            nxb.Diachi = "";
            Assert.Equal("", sach.Masach);
            Assert.Equal("", sach.Tensach);
            Assert.Equal("", nxb.TenNXB);
            Assert.Equal("", nxb.Diachi);
        }
    }
}
