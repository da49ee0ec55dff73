/*
 * Loads every row of the NHAXB table over the inherited connection into a new DataSet, under
 * a table named NHAXB.
 */
using System.Data;
using System.Data.OleDb;

namespace DataAccessLayer
{
    public class NXBDAO:BaseDAO
    {
        private OleDbDataAdapter daNXB;
        public NXBDAO()
        {

        }
        public DataSet getAllNXB()
        {
            DataSet ds=new DataSet();
            daNXB = new OleDbDataAdapter("select *from NHAXB", conn);
			OleDbCommandBuilder com = new OleDbCommandBuilder(daNXB);
            daNXB.Fill(ds, "NHAXB");
            return ds;
        }
    }
}
