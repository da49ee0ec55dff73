/*
 * Passes book lists from one SachDAO, built in the constructor, to callers: all books, or those
 * for a given manxb value.
 */
using System;
using System.Data;
using DataAccessLayer;

namespace BussinessLogicLayer
{
    public class Sachserver
    {
        private SachDAO dao;
        public Sachserver()
        {
            try
            {
                dao = new SachDAO();
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataSet getAllSach()
        {
            if (dao == null)
                throw new Exception("cannot connect DAL");
            return dao.getAllSach();
        }
        public DataSet getAllSachTK(string manxb)
        {
            if (dao == null)
                throw new Exception("Cannot get DB");
            // manxb is passed on unchanged, with no null or empty check here.
            return dao.getAllSachTK(manxb);
        }

    }
}
