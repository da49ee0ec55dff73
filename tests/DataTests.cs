/*
 * Runs the publisher and book queries against a freshly built SQLite file named QLsach.mdb and
 * checks the rows and totals they return. Each data test first calls MakeDatabase, which rebuilds
 * the file from the QLsach.sql schema with two publishers and three books, so no test sees
 * another's leftovers.
 */
using System;
using System.Data;
using System.IO;
using BussinessLogicLayer;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Tests
{
    // BaseDAO opens QLsach.mdb in the working folder: these tests share one class, so they run
    // one at a time.
    public class DataTests
    {
        private static void Exec(SqliteConnection conn, string sql, params object[] values)
        {
            // Parameters are named $0, $1 and so on to match the markers in the SQL text; with no
            // values the text runs unchanged, as for the schema script.
            SqliteCommand command = new SqliteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("$" + i, values[i]);
            command.ExecuteNonQuery();
        }
        private static void MakeDatabase()
        {
            // File.Delete does nothing when the file is absent, so the first run works too.
            File.Delete("QLsach.mdb");
            // Pooling=False frees the file when the connection is disposed, so the next delete is
            // not blocked.
            using (SqliteConnection conn = new SqliteConnection("Data Source=QLsach.mdb;Pooling=False"))
            {
                conn.Open();
                Exec(conn, File.ReadAllText("QLsach.sql"));
                Exec(conn, "insert into NHAXB values ($0, $1, $2)", 1, "Kim Dong", "Ha Noi");
                Exec(conn, "insert into NHAXB values ($0, $1, $2)", 2, "Tre", "Sai Gon");
                Exec(conn, "insert into SACH values ($0, $1, $2, $3, $4)", "S1", 1, "Tho", 3, 20);
                Exec(conn, "insert into SACH values ($0, $1, $2, $3, $4)", "S2", 1, "Truyen", 2, 15);
                Exec(conn, "insert into SACH values ($0, $1, $2, $3, $4)", "S3", 2, "Ky", 1, 50);
            }
        }

        [Fact]
        public void GetAllNXBGivesEveryPublisher()
        {
            MakeDatabase();
            DataTable table = new NhaXBserver().getAllNXB().Tables["NHAXB"];
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Kim Dong", table.Rows[0]["TenNXB"]);
            Assert.Equal("Sai Gon", table.Rows[1]["Diachi"]);
        }

        [Fact]
        public void GetAllSachGivesEveryBook()
        {
            MakeDatabase();
            DataTable table = new Sachserver().getAllSach().Tables["SACH"];
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("Ky", table.Rows[2]["TenSach"]);
        }

        [Fact]
        public void GetAllSachTKGivesOnePublishersBooksWithTotals()
        {
            MakeDatabase();
            Sachserver server = new Sachserver();
            DataTable table = server.getAllSachTK("1").Tables["SACH"];
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("S1", table.Rows[0]["MaSach"]);
            // S1 is 3 copies at 20, so its Thanhtien is 60; S2 is 2 at 15, giving 30.
            Assert.Equal(60L, Convert.ToInt64(table.Rows[0]["Thanhtien"]));
            Assert.Equal(30L, Convert.ToInt64(table.Rows[1]["Thanhtien"]));
            Assert.Empty(server.getAllSachTK("").Tables["SACH"].Rows);
            Assert.Empty(server.getAllSachTK(null).Tables["SACH"].Rows);
        }

        [Fact]
        public void MissingDatabaseThrows()
        {
            File.Delete("QLsach.mdb");
            // The stub opens SQLite in ReadWrite mode, which never creates a file, so a missing
            // database is expected to make the constructor throw.
            Assert.ThrowsAny<Exception>(() => new Sachserver());
            Assert.False(File.Exists("QLsach.mdb"));
        }
    }
}
