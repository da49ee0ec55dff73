/*
 * Reads the SACH table through the inherited connection, either whole or filtered by
 * publisher code, each time into a new DataSet under a table named SACH.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccessLayer
{
    public class SachDAO:BaseDAO
    {
        private OleDbDataAdapter daSach;
        public SachDAO()
        {

        }
        public DataSet getAllSach()
        {
            DataSet ds = new DataSet();
            daSach = new OleDbDataAdapter("select*from SACH", conn);
            OleDbCommandBuilder com = new OleDbCommandBuilder(daSach);
            daSach.Fill(ds, "SACH");
            return ds;
        }
        public DataSet getAllSachTK(String manxb)
        {
            DataSet ds = new DataSet();
            // OLE DB binds the ? marker by position, so the parameter name is ignored; Thanhtien
            // is computed per row, e.g. 3 copies at 20 gives 60.
            daSach = new OleDbDataAdapter("Select MaSach,TenSach,SoLuong,DonGia, SoLuong*DonGia as Thanhtien from SACH Where MaNXB=?", conn);
            daSach.SelectCommand.Parameters.AddWithValue("@MaNXB", manxb ?? "");
            OleDbCommandBuilder com = new OleDbCommandBuilder(daSach);
            daSach.Fill(ds, "SACH");
            return ds;
        }
    }
}
