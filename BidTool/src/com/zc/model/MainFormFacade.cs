/*
 * Reads bid-section and purchase-file data, each through its own BaseDao opened on a new
 * connection, and passes catalog and attachment lists through from DbscFormFacade.
 */
using System;
using System.Collections.Generic;
using com.zc.common;
using Setup.Dto;

namespace com.zc.model
{
    class MainFormFacade
    {
        /// <summary>
        /// 标段信息，无则null
        /// </summary>
        public static BidInfo getBdxx()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                return SignTbwjFormFacade.getBdxx(dao);
            }
            finally
            {
                // Runs whether or not the query throws, so the connection is rolled back and
                // closed every time.
                dao.Rollback();
                dao.Close();
            }
        }

        /// <summary>
        /// 采购文件，无则null
        /// </summary>
        public static PurchaseFile getCgwj()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                List<BasePo> list = dao.ListExact(new PurchaseFile());
                // Only the first matching row is returned.
                return list.Count == 0 ? null : (PurchaseFile)list[0];
            }
            finally
            {
                dao.Rollback();
                dao.Close();
            }
        }

        public static List<TenderCatalog> listTbml()
        {
            return DbscFormFacade.listTbml();
        }

        public static List<TenderCatalogAttachment> listTbmlfj()
        {
            return DbscFormFacade.listTbmlfj();
        }
    }
}
