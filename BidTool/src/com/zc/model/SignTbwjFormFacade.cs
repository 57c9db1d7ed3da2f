/*
 * Static helpers that read and update tender data through BaseDao. modTbmlfj owns its connection
 * and commits, rolls back or closes it itself. getBdxx borrows the caller's BaseDao, leaves commit
 * and close to the caller, and returns the first BidInfo row or null.
 */
using System;
using System.Collections.Generic;
using com.zc.common;
using Setup.Dto;

namespace com.zc.model
{
    class SignTbwjFormFacade
    {
        public static void modTbmlfj(TenderCatalogAttachment tbmlfj) 
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                baseDao.Mod(tbmlfj);
                baseDao.Commit();
            }
            catch (Exception)
            {
                baseDao.Rollback();
                throw;
            }
            finally 
            {
                baseDao.Close();
            }

        }
        
        public static BidInfo getBdxx(BaseDao baseDao)
        {
            try
            {
                BidInfo po = new BidInfo();
                List<BasePo> list = baseDao.ListExact(po);
                if (list != null && list.Count != 0)
                {
                    return (BidInfo)list[0]; ;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Only the message survives this rewrap, so the original exception type and stack
                // trace are lost.
                throw new Exception(ex.Message);
            }            
        }
    }
}
