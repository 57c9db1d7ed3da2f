/*
 * Adds the given record through a BaseDao on the database at dbPath and commits; any exception
 * rolls back and is rethrown as a plain Exception with the same message, and the DAO is closed
 * either way.
 */
using System;
using com.zc.common;
using Setup.Dto;

namespace com.zc.model
{
    class NewTbwjFormFacade
    {
        /// <summary>
        /// 保存投标文件编制环境信息
        /// </summary>
        public static void addBzhjxx(T_XM_TBWJBZHJ po, string dbPath)
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection(dbPath));
            try
            {
                dao.Add(po);
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                dao.Close();
            }
        }
    }
}
