/*
 * Example caller: prints every publisher, every book, then the books of the publisher code given
 * as the first argument with their totals, from QLsach.mdb in the folder it is started from.
 */
using System;
using System.Data;
using BussinessEntites;
using BussinessLogicLayer;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (DataRow row in new NhaXBserver().getAllNXB().Tables["NHAXB"].Rows)
                Console.WriteLine(new NXB(Convert.ToInt32(row["MaNXB"]), row["TenNXB"].ToString(), row["Diachi"].ToString()));
            Sachserver server = new Sachserver();
            foreach (DataRow row in server.getAllSach().Tables["SACH"].Rows)
                Console.WriteLine(new Sach(row["MaSach"].ToString(), Convert.ToInt32(row["MaNXB"]), row["TenSach"].ToString(),
                    Convert.ToInt64(row["SoLuong"]), Convert.ToInt32(row["DonGia"])));
            foreach (DataRow row in server.getAllSachTK(args.Length > 0 ? args[0] : "").Tables["SACH"].Rows)
                Console.WriteLine(string.Join(",", row.ItemArray));
        }
    }
}
