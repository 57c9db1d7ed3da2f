/*
 * Static helpers that read and clear project risk-quote data through a BaseDao, passing a new
 * entity object as the query condition. The grouping and keyed methods build on the list methods
 * and reshape their rows for lookup by row number or field name. Most methods catch any exception
 * and rethrow a plain Exception that keeps the message and puts the original in InnerException, so
 * callers lose the specific exception type.
 */
namespace com.zc.model
{
    using com.zc.common;
    using Setup.Dto;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class FxbjFormFacade
    {
        
        public static T_XM_FXBJ GetFxbj(BaseDao baseDao)
        {
            try
            {
                T_XM_FXBJ po = new T_XM_FXBJ();

                // The blank instance built above only serves as the condition for QueryExact, and
                // its result replaces it through the cast.
                po = (T_XM_FXBJ)baseDao.QueryExact(po);    
                return po;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// 查询供应商风险报价数据
        /// </summary>
        public static List<T_XM_GYSFXBJSJ> ListGysfxbjsj(BaseDao baseDao)
        {
            List<T_XM_GYSFXBJSJ> returnlist = new List<T_XM_GYSFXBJSJ>();
            try
            {
                // Cast throws if any returned row is not a T_XM_GYSFXBJSJ, and that error is
                // rewrapped below like a database failure.
                returnlist = baseDao.ListExact(new T_XM_GYSFXBJSJ()).Cast<T_XM_GYSFXBJSJ>().ToList();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            return returnlist;
        }

        public static void DelGysfxbjsj(BaseDao baseDao)
        {
            try
            {
                // The condition is a new entity with no fields set, so which rows go is decided by
                // how BaseDao.Del treats unset fields.
                baseDao.Del(new T_XM_GYSFXBJSJ());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// 按行号分组供应商风险报价数据
        /// </summary>
        public static Dictionary<string, List<T_XM_GYSFXBJSJ>> DicGysfxbjsj(BaseDao baseDao)
        {
            // Rows are grouped by Hh in list order, for example rows with Hh 1, 1, 2 give key "1"
            // with two rows and key "2" with one.
            List<T_XM_GYSFXBJSJ> list = ListGysfxbjsj(baseDao);
            Dictionary<string, List<T_XM_GYSFXBJSJ>> returnd = new Dictionary<string, List<T_XM_GYSFXBJSJ>>();
            // The null check on list is redundant after the initialization in ListGysfxbjsj, and
            // an empty list yields an empty dictionary.
            for (int i = 0; list != null && i < list.Count; i++)
            {
                T_XM_GYSFXBJSJ po = list[i];
                string hh = po.Hh.ToString();
                if (returnd.ContainsKey(hh))
                {
                    returnd[hh].Add(po);
                }
                else
                {
                    List<T_XM_GYSFXBJSJ> d = new List<T_XM_GYSFXBJSJ>();
                    d.Add(po);
                    returnd.Add(hh, d);
                }
            }
            return returnd;
        }

        public static TenderCatalog GetFxbjTbml(BaseDao baseDao)
        {
            try
            {
                TenderCatalog po = new TenderCatalog();
                // Mllb is the only condition set, and only the first matching row is returned when
                // several match.
                po.Mllb = 20;
                List<BasePo> list = baseDao.ListExact(po);
                // With no match, list[0] throws ArgumentOutOfRangeException, which is rewrapped
                // below instead of returning null.
                po = (TenderCatalog)list[0];
                return po;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// 查询所有风险报价字段
        /// </summary>
        public static List<T_XM_FXBJZD> ListFxbjzd(BaseDao baseDao)
        {
            List<T_XM_FXBJZD> returnlist = new List<T_XM_FXBJZD>();
            try
            {
                returnlist = baseDao.ListExact(new T_XM_FXBJZD()).Cast<T_XM_FXBJZD>().ToList();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            return returnlist;
        }

        public static Dictionary<string, T_XM_FXBJZD> DicFxbjzd(BaseDao baseDao)
        {
            List<T_XM_FXBJZD> list = ListFxbjzd(baseDao);
            Dictionary<string, T_XM_FXBJZD> returnd = new Dictionary<string, T_XM_FXBJZD>();
            for (int i = 0; list != null && i < list.Count; i++)
            {
                T_XM_FXBJZD po = list[i];
                // Rows whose Zdmc is null or empty are left out, and a repeated Zdmc makes Add
                // throw ArgumentException, which this method does not catch.
                if (!string.IsNullOrEmpty(po.Zdmc))
                {
                    returnd.Add(po.Zdmc, po);
                }

            }
            return returnd;
        }

        public static List<TenderCatalogAttachment> ListTbmlfj(BaseDao baseDao, string tbmlid)
        {
            List<TenderCatalogAttachment> returnlist = new List<TenderCatalogAttachment>();
            try
            {
                TenderCatalogAttachment cond = new TenderCatalogAttachment();
                // Only Tbmlid is set, so the query is restricted to that catalog's attachments.
                cond.Tbmlid = tbmlid;
                returnlist = baseDao.ListExact(cond).Cast<TenderCatalogAttachment>().ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

            return returnlist;
        }

        public static long GetMaxGysfxbjsjHh(BaseDao baseDao)
        {
            try
            {
                T_XM_GYSFXBJSJ po = new T_XM_GYSFXBJSJ();
                // The column name "hh" is passed as text and asks for the largest row number, the
                // same value DicGysfxbjsj groups by.
                return baseDao.QueryForMax(po, "hh");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }
    }
}
