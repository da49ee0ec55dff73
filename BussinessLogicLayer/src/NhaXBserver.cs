/*
 * Passes the publisher list from one NXBDAO, built in the constructor, to callers.
 */
using System;
using System.Data;
using DataAccessLayer;

namespace BussinessLogicLayer
{
    public class NhaXBserver
    {
        private NXBDAO dao;
        public NhaXBserver()
        {
            try
            {
                dao = new NXBDAO();
            }
            catch (Exception)
            {
                // Bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }
        public DataSet getAllNXB()
        {
            if (dao == null)
                throw new Exception("cannot get DB");
            return dao.getAllNXB();
        }
    }
}
