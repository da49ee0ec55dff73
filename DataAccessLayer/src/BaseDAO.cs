/*
 * Each derived data class inherits one OLE DB connection to the Jet database file, opened in the
 * constructor and closed again, so an open failure propagates to the caller; each Fill reopens it.
 */
using System;
using System.Data.OleDb;
namespace DataAccessLayer
{
    public class BaseDAO
    {
        protected OleDbConnection conn;
        public BaseDAO()
        {
            try
            {
                conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=QLsach.mdb;");
				conn.Open();
                conn.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
