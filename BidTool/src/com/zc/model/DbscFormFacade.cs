/*
 * Static helpers that each open a new connection through DaoUtil.GetConnection and wrap it in a
 * BaseDao, which starts a transaction. Each helper runs one read or update, commits, and on
 * failure rolls back and rethrows with the original exception text. Every helper closes the
 * connection in finally, so no connection or transaction outlives a call. The list readers cast
 * BaseDao's untyped rows back to their entity type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Setup.Dto;
using com.zc.common;
using System.Data.SQLite;

namespace com.zc.model
{
    class DbscFormFacade
    {
        public static List<T_XM_DBSC> listDbsc()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_DBSC> list = new List<T_XM_DBSC>();
            try
            {
                // The order clause is appended by BuildSelect. Cast succeeds because ListExact
                // instantiates the sample's own type for each row.
                list = dao.ListExact(new T_XM_DBSC(), "order by mllb asc").Cast<T_XM_DBSC>().ToList();
                // Even a read commits, to end the transaction the BaseDao constructor opened.
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                // Only the original exception's text, stack included, is carried over; the
                // original object is not kept as an inner exception.
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
            return list;
        }

        public static List<TenderCatalog> listTbml()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            List<TenderCatalog> list = new List<TenderCatalog>();
            try
            {
                list = dao.ListExact(new TenderCatalog(), "order by sxh asc").Cast<TenderCatalog>().ToList();
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
            return list;
        }

        public static List<TenderCatalogAttachment> listTbmlfj()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            List<TenderCatalogAttachment> list = new List<TenderCatalogAttachment>();
            try
            {
                // There is no order clause, so rows come back in whatever order the database
                // returns.
                list = dao.ListExact(new TenderCatalogAttachment()).Cast<TenderCatalogAttachment>().ToList();
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
            return list;
        }

        public static List<T_XM_TBXYSY> listTbxysy()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_TBXYSY> list = new List<T_XM_TBXYSY>();
            try
            {
                list = dao.ListExact(new T_XM_TBXYSY()).Cast<T_XM_TBXYSY>().ToList();
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
            return list;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="dbsc"></param>
        public static void modDbsc(T_XM_DBSC dbsc)
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                // The update text comes from DaoUtil.BuildUpdate, and it is only persisted by the
                // Commit that follows.
                dao.Mod(dbsc);
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
        }

        /// <summary>
        /// 投标函总价
        /// </summary>
        public static double GetBidTotal()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            double zj = 0;
            try
            {
                // The subquery picks the field name whose sjlx is 'Q' in T_XM_TBZD, and the outer
                // query reads that field's stored value. If no row matches, ExecuteScalar yields
                // null and the exception reaches the catch.
                zj = dao.QueryForDouble("select zdz from T_XM_TBSJ where zdmc=(select zdmc from T_XM_TBZD where sjlx='Q')");
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
            return zj;
        }
        /// <summary>
        /// 工程量清单总价
        /// </summary>
        public static double GetBillTotal()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            double zj = 0;
            try
            {
                // This reads zzj from the T_XM_ORG row with mllb 0; if several rows match,
                // ExecuteScalar takes the first.
                zj = dao.QueryForDouble("select a.zzj from T_XM_ORG a where a.mllb=0");
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                throw new Exception(e.ToString());
            }
            finally
            {
                dao.Close();
            }
            return zj;
        }
        //获取标段数据
        public static BidInfo GetFormInfo()
        {
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            BidInfo bdxx = new BidInfo();
            try
            {
                // When the table is empty, the caller gets the blank BidInfo created above instead
                // of null.
                List<BasePo> bdxxList = dao.ListExact(bdxx);
                if (bdxxList != null && bdxxList.Count != 0)
                {
                    bdxx = (BidInfo)bdxxList[0];

                }
                dao.Commit();
            }
            catch (Exception e)
            {
                dao.Rollback();
                // Unlike the other helpers, only the message is rethrown, so the stack text is
                // dropped.
                throw new Exception(e.Message);
            }
            finally
            {
                dao.Close();
            }
            return bdxx;
        }
    }
}
