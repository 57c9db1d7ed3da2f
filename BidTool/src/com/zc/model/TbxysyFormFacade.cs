/*
 * Reads and writes review tables in a local SQLite database along two paths. Raw SqliteUtil
 * connections serve the joined queries and the T_XM_TBXYSY inserts and deletes. BaseDao
 * exact-match queries serve the single-table lists and lookups, each wrapped in commit,
 * rollback-and-rethrow, and close. Each dic method calls its matching list method once and buckets
 * the rows by a parent id (hdid or psxid), keeping the source order inside each bucket. Joined
 * rows come back as Dictionary<String,Object> boxed in List<Object>, so callers must cast back and
 * use the column names as keys. The class has no fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.zc.common;
using System.Data.SQLite;
using Setup.Dto;
using Newtonsoft.Json.Linq;

namespace com.zc.model
{
    class TbxysyFormFacade
    {

        /// <summary>
        /// Returns T_XM_PSHD rows whose id appears as hdid in T_XM_PSX or T_XM_SCX, ordered by sxh,
        /// filling only id, hdmc and mf. These columns are read with GetString and GetDouble, so a
        /// NULL in any of them makes the reader throw.
        /// </summary>
        public static List<T_XM_PSHD> listXmPshd()
        {
            List<T_XM_PSHD> listXmPshd = new List<T_XM_PSHD>();
            SQLiteConnection conn = SqliteUtil.getConnection();
            SQLiteCommand cmd = conn.CreateCommand();
            // The group by in each subquery only collapses repeated hdid values; under IN the
            // result is the same without it.
            cmd.CommandText = "select a.* from T_XM_PSHD a where a.id in (select b.hdid from T_XM_PSX b group by b.hdid)  or  a.id in (select b.hdid from T_XM_SCX b group by b.hdid)  order by a.sxh";
            SQLiteDataReader sqlDataReader = cmd.ExecuteReader();
            T_XM_PSHD t = null;
            while (sqlDataReader.Read())
            {
                t = new T_XM_PSHD();
                t.Id = sqlDataReader.GetString(sqlDataReader.GetOrdinal("id"));
                t.Hdmc = sqlDataReader.GetString(sqlDataReader.GetOrdinal("hdmc"));
                t.Mf = sqlDataReader.GetDouble(sqlDataReader.GetOrdinal("mf"));
                listXmPshd.Add(t);
            }
            SqliteUtil.closeConnection(conn);

            return listXmPshd;
        }

        /// <summary>
        /// Same as listXmPshd but drops rows with hdlb 4. The SQL comparison != 4 is not true for
        /// NULL, so rows with a NULL hdlb are dropped as well.
        /// </summary>
        public static List<T_XM_PSHD> listAbPshd()
        {
            List<T_XM_PSHD> listXmPshd = new List<T_XM_PSHD>();
            SQLiteConnection conn = SqliteUtil.getConnection();
            SQLiteCommand cmd = conn.CreateCommand();
            // The parentheses around the two IN tests matter: without them the and would bind only
            // to the T_XM_SCX test, and rows matched through T_XM_PSX would skip the hdlb filter.
            cmd.CommandText = "select a.* from T_XM_PSHD a where (a.id in (select b.hdid from T_XM_PSX b group by b.hdid)  or  a.id in (select b.hdid from T_XM_SCX b group by b.hdid)) and a.hdlb != 4  order by a.sxh";
            SQLiteDataReader sqlDataReader = cmd.ExecuteReader();
            T_XM_PSHD t = null;
            while (sqlDataReader.Read())
            {
                t = new T_XM_PSHD();
                t.Id = sqlDataReader.GetString(sqlDataReader.GetOrdinal("id"));
                t.Hdmc = sqlDataReader.GetString(sqlDataReader.GetOrdinal("hdmc"));
                t.Mf = sqlDataReader.GetDouble(sqlDataReader.GetOrdinal("mf"));
                listXmPshd.Add(t);
            }
            SqliteUtil.closeConnection(conn);

            return listXmPshd;
        }

        /// <summary>
        /// 根据活动
        /// </summary>
        /// <param name="hdid">活动ID</param>
        /// <returns>生产线</returns>
        public static List<T_XM_SCX> listXmScx(String hdid)
        {
            // Hdid is the only field set on the query object passed to ListExact, and the extra
            // clause orders rows by sxh. The commit after a pure read ends the BaseDao
            // transaction. On failure the exception is rewrapped with ex.ToString(), so the new
            // message keeps the original type and stack trace.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_SCX> list = new List<T_XM_SCX>();
            try
            {
                T_XM_SCX po = new T_XM_SCX();
                po.Hdid = hdid;
                // Cast throws InvalidCastException if any returned BasePo is not a T_XM_SCX;
                // ToList replaces the empty default list.
                list = baseDao.ListExact(po, "order by sxh").Cast<T_XM_SCX>().ToList();
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.ToString());
            }
            finally
            {
                baseDao.Close();
            }
            // The catch always rethrows, so the empty default list is never handed back as a
            // fallback for a failed query.
            return list;
        }

        /// <summary>
        /// Same pattern as listXmScx, but no Hdid is set before ListExact. dicScx groups this list.
        /// </summary>
        public static List<T_XM_SCX> listScx()
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_SCX> list = new List<T_XM_SCX>();
            try
            {
                T_XM_SCX po = new T_XM_SCX();                
                list = baseDao.ListExact(po, "order by sxh").Cast<T_XM_SCX>().ToList();
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.ToString());
            }
            finally
            {
                baseDao.Close();
            }
            return list;
        }

        public static Dictionary<string, List<T_XM_SCX>> dicScx()
        {
            // Groups listScx by Hdid. For example, rows (h1,a),(h2,b),(h1,c) give {h1:[a,c],
            // h2:[b]}, and each bucket keeps the sxh order. A null Hdid makes ContainsKey throw
            // ArgumentNullException.
            List<T_XM_SCX> list = listScx();
            Dictionary<string, List<T_XM_SCX>> dic = new Dictionary<string, List<T_XM_SCX>>();
            // The null test in the loop condition turns a null list into an empty dictionary
            // instead of an exception.
            for (int i = 0; list != null && i < list.Count; i++)
            {
                T_XM_SCX scx = list[i];
                String hdid = scx.Hdid;
                if (dic.ContainsKey(hdid))
                {
                    dic[hdid].Add(scx);
                }
                else
                {
                    List<T_XM_SCX> tlist = new List<T_XM_SCX>();
                    tlist.Add(scx);
                    dic.Add(hdid, tlist);
                }
            }
            return dic;
        }

        /// <summary>
        /// 根据活动
        /// </summary>
        /// <param name="hdid">活动ID</param>
        /// <returns>评审项</returns>
        public static List<T_XM_PSX> listXmPsx(String hdid)
        {
            // Same BaseDao pattern as listXmScx, applied to T_XM_PSX with Hdid set on the query
            // object.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_PSX> list = new List<T_XM_PSX>();
            try
            {
                T_XM_PSX po = new T_XM_PSX();
                po.Hdid = hdid;
                list = baseDao.ListExact(po, "order by sxh").Cast<T_XM_PSX>().ToList();
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.ToString());
            }
            finally
            {
                baseDao.Close();
            }
            return list;
        }
        /// <summary>
        /// 取得所有评审项
        /// </summary>
        /// <returns>T_XM_PSX的List</returns> 
        public static List<T_XM_PSX> listPsx()
        {
            // Unlike listXmPsx, no Hdid is set before ListExact; dicPsx relies on this list to
            // build its hdid buckets.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_PSX> list = new List<T_XM_PSX>();
            try
            {
                T_XM_PSX po = new T_XM_PSX();

                list = baseDao.ListExact(po, "order by sxh").Cast<T_XM_PSX>().ToList();
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.ToString());
            }
            finally
            {
                baseDao.Close();
            }
            return list;
        }
        
        /// <summary>
        /// 取得所有评审项列表（以活动ID为KEY取值）
        /// </summary>
        /// <returns>Dictionary 取值格式: Dictionary[hdid].Add(po)</returns> 
        public static Dictionary<string, List<T_XM_PSX>> dicPsx()
        {
            // Same grouping as dicScx. Bucket order follows the sxh order of listPsx, and a null
            // Hdid throws at ContainsKey.
            List<T_XM_PSX> list = listPsx();
            Dictionary<string, List<T_XM_PSX>> dic = new Dictionary<string, List<T_XM_PSX>>();
            for (int i = 0; list != null && i < list.Count; i++)
            {
                T_XM_PSX po = list[i];
                String hdid = po.Hdid;
                if (dic.ContainsKey(hdid))
                {
                    dic[hdid].Add(po);
                }
                else
                {
                    List<T_XM_PSX> tlist = new List<T_XM_PSX>();
                    tlist.Add(po);
                    dic.Add(hdid, tlist);
                }
            }
            return dic;
        }

        /// <summary>
        /// 查找项目投标须知
        /// </summary>
        /// <param name="psxid"></param>
        /// <returns></returns>
        public static List<Object> listXmTbxysy(String psxid) 
        {
            // Inner-joins T_XM_TBXYSY to T_XM_TBMLFJ through tbwjfj = pdfid, then to T_XM_TBML for
            // mlmc. A row with no matching attachment or catalog entry is dropped, and a row
            // matching several attachment rows appears once per match.
            List<Object> listJO = new List<Object>();
            SQLiteConnection conn = SqliteUtil.getConnection();
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select a.id,a.tbwjsq,a.tbwjfj,c.mlmc,a.page from T_XM_TBXYSY a, T_XM_TBMLFJ b, T_XM_TBML c where b.tbmlid = c.id and a.tbwjfj = b.pdfid and a.psxid=@psxid order by a.sxh";
            // A null psxid is bound as an empty string rather than NULL. A comparison with NULL
            // would match no row, while the empty string matches rows whose psxid is empty.
            cmd.Parameters.AddWithValue("@psxid", psxid ?? "");
            SQLiteDataReader sqlDataReader = cmd.ExecuteReader();
            Dictionary<String, Object> dic = null;
            while (sqlDataReader.Read())
            {
                dic = new Dictionary<String, Object>();
                String id = sqlDataReader.GetString(sqlDataReader.GetOrdinal("id"));//id
                String tbwjsq = sqlDataReader.GetString(sqlDataReader.GetOrdinal("tbwjsq"));//投标文件名
                String tbwjfj = sqlDataReader.GetString(sqlDataReader.GetOrdinal("tbwjfj"));//投标文件pdfid
                String mlmc = sqlDataReader.GetString(sqlDataReader.GetOrdinal("mlmc"));//目录名称
                // page is read as Int64 and stored boxed as long, so callers must unbox it as
                // long, not int.
                Int64 page = sqlDataReader.GetInt64(sqlDataReader.GetOrdinal("page"));
                dic.Add("id", id);
                dic.Add("tbwjsq", tbwjsq);
                dic.Add("tbwjfj", tbwjfj);
                dic.Add("mlmc", mlmc);
                dic.Add("page", page);
                // Each row is a fresh Dictionary boxed as Object; callers cast list items back to
                // Dictionary<String,Object>.
                listJO.Add(dic);
            }
            SqliteUtil.closeConnection(conn);

            return listJO;
        }

        /// <summary>
        /// 查找项目投标须知-全部(key:id,psxid,tbwjsq,tbwjfj,mlmc,page)
        /// </summary>
        /// <returns></returns>
        public static List<Object> listXmTbxysy()
        {
            // Same join as the psxid overload but without the filter, and it adds psxid to each
            // row so dicTbxysy can group on it.
            List<Object> listJO = new List<Object>();
            SQLiteConnection conn = SqliteUtil.getConnection();
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select a.id,a.psxid,a.tbwjsq,a.tbwjfj,c.mlmc,a.page from T_XM_TBXYSY a, T_XM_TBMLFJ b, T_XM_TBML c where b.tbmlid = c.id and a.tbwjfj = b.pdfid order by a.sxh";
            SQLiteDataReader sqlDataReader = cmd.ExecuteReader();
            Dictionary<String, Object> dic = null;
            while (sqlDataReader.Read())
            {
                dic = new Dictionary<String, Object>();
                String id = sqlDataReader.GetString(sqlDataReader.GetOrdinal("id"));//id
                String psxid = sqlDataReader.GetString(sqlDataReader.GetOrdinal("psxid"));//评审项id
                String tbwjsq = sqlDataReader.GetString(sqlDataReader.GetOrdinal("tbwjsq"));//投标文件名
                String tbwjfj = sqlDataReader.GetString(sqlDataReader.GetOrdinal("tbwjfj"));//投标文件pdfid
                String mlmc = sqlDataReader.GetString(sqlDataReader.GetOrdinal("mlmc"));//目录名称
                Int64 page = sqlDataReader.GetInt64(sqlDataReader.GetOrdinal("page"));
                dic.Add("id", id);
                dic.Add("psxid", psxid);
                dic.Add("tbwjsq", tbwjsq);
                dic.Add("tbwjfj", tbwjfj);
                dic.Add("mlmc", mlmc);
                dic.Add("page",page);
                listJO.Add(dic);
            }
            SqliteUtil.closeConnection(conn);

            return listJO;
        }

        /// <summary>
        /// 获取投标须知书所有信息
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string,List<Object>> dicTbxysy()
        {
            // Groups the full listing by psxid, keeping sxh order inside each bucket.
            List<Object> list = listXmTbxysy();
            Dictionary<String, List<Object>> dic = new Dictionary<string, List<Object>>();
            for (int i = 0; list != null && i < list.Count; ++i)
            {
                Dictionary<string, Object> tbxysy = (Dictionary<string, Object>)list[i];
                //psxid
                string psxid = tbxysy["psxid"].ToString();
                // psxid is read with GetString, so a NULL column makes listXmTbxysy throw before
                // this test; only empty-string psxid values are actually skipped here.
                if (string.IsNullOrEmpty(psxid))
                {
                    continue;
                }
                if (dic.ContainsKey(psxid))
                {
                    dic[psxid].Add(tbxysy);
                }
                else
                {
                    List<Object> tlist = new List<Object>();
                    tlist.Add(tbxysy);
                    dic.Add(psxid, tlist);
                }
            }
            return dic;
        }

        /// <summary>
        /// 查找目录附件map-key【pdfid：pdf附件id、mlmc：目录名称、sxh：事项号】
        /// </summary>
        /// <returns></returns>
        public static List<Object> listXmTbmlfj()
        {
            // Lists attachment pdfids with their catalog name and sxh, for catalog rows with mllb
            // 2 or syglbz 1, ordered by sxh.
            List<Object> listJO = new List<Object>();
            SQLiteConnection conn = SqliteUtil.getConnection();
            SQLiteCommand cmd = conn.CreateCommand();
            // The pdfid is not null filter keeps GetString on pdfid from meeting a NULL.
            cmd.CommandText = "select a.mlmc,a.sxh,b.pdfid from T_XM_TBML a, T_XM_TBMLFJ b where a.id = b.tbmlid and (a.mllb = 2 or a.syglbz = 1) and b.pdfid is not null order by a.sxh";
            SQLiteDataReader sqlDataReader = cmd.ExecuteReader();
            Dictionary<String, Object> dic = null;
            while (sqlDataReader.Read())
            {
                dic = new Dictionary<String, Object>();
                String mlmc = sqlDataReader.GetString(sqlDataReader.GetOrdinal("mlmc"));
                String pdfid = sqlDataReader.GetString(sqlDataReader.GetOrdinal("pdfid"));
                // sxh is read as Int16 and widened, so it is stored boxed as int, while page in
                // the TBXYSY listings is boxed as long.
                int sxh = sqlDataReader.GetInt16(sqlDataReader.GetOrdinal("sxh"));
                dic.Add("mlmc", mlmc);
                dic.Add("pdfid", pdfid);
                dic.Add("sxh",sxh);
                listJO.Add(dic);
            }
            SqliteUtil.closeConnection(conn);

            return listJO;
        }

        public static void addTbxysy(String mlid, String tbwjsq,String psxid,int sxh,long page)
        {
            // The bid info supplies bdid and xmid for the new row; a null result stops the insert
            // before any connection is opened.
            BidInfo bdxx = MainFormFacade.getBdxx();
            if (bdxx == null)
            {
                throw new Exception("标段信息不存在，请重新导入");
            }
            // The N format gives 32 hex digits without hyphens.
            String id = System.Guid.NewGuid().ToString("N");
            SqliteUtil sqliteUtil = new SqliteUtil();
            sqliteUtil.Open();
            // The insert names no columns, so the twelve parameters must follow the table's column
            // order exactly. Adding or reordering a column in T_XM_TBXYSY breaks this statement.
            string sql = @"insert into T_XM_TBXYSY values(@id,@bdid,@xmid,@wjlb,@tbwjfj,@xylb,@psxid,@tbwjsq,@xybt,@sxh,@cjsj,@page)";  
            // mlid is stored as tbwjfj, the column the listings join to T_XM_TBMLFJ.pdfid, so it
            // must be a pdfid for the row to appear there. tbwjsq fills both tbwjsq and xybt, wjlb
            // and xylb are empty, and cjsj gets DateUtil.getTime14().
            SQLiteParameter[] paramArray = new SQLiteParameter[]
            {
                new SQLiteParameter("@id",id),
                new SQLiteParameter("@bdid",bdxx.Bdid),
                new SQLiteParameter("@xmid",bdxx.Xmid),
                new SQLiteParameter("@wjlb",""),
                new SQLiteParameter("@tbwjfj",mlid),
                new SQLiteParameter("@xylb",""),
                new SQLiteParameter("@psxid",psxid),
                new SQLiteParameter("@tbwjsq",tbwjsq),
                new SQLiteParameter("@xybt",tbwjsq),
                new SQLiteParameter("@sxh",sxh),
                new SQLiteParameter("@cjsj",DateUtil.getTime14()),
                new SQLiteParameter("@page",page)
            };
            int ok = sqliteUtil.ExecuteNonQuery(sql, paramArray);
            sqliteUtil.Close();
        }

        /// <summary>
        /// Deletes the row with this id. The affected-row count is not checked, so an unknown id
        /// deletes nothing and raises no error.
        /// </summary>
        public static void delTbxysyById(String id)
        {
            SqliteUtil sqliteUtil = new SqliteUtil();
            sqliteUtil.Open();
            string sql = @"delete from T_XM_TBXYSY where id = @id";  
            SQLiteParameter[] paramArray = new SQLiteParameter[]
            {
                new SQLiteParameter("@id",id)
            };
            int ok = sqliteUtil.ExecuteNonQuery(sql, paramArray);
            sqliteUtil.Close();
        }

        /// <summary>
        /// Removes every row with this name under the attachment, across all psxid values. The
        /// three-argument overload narrows this to one psxid.
        /// </summary>
        public static void delTbxysyByName(String tbwjfj,String tbwjsq)
        {
            SqliteUtil sqliteUtil = new SqliteUtil();
            sqliteUtil.Open();
            string sql = @"delete from T_XM_TBXYSY where tbwjsq = @tbwjsq and tbwjfj = @tbwjfj";
            SQLiteParameter[] paramArray = new SQLiteParameter[]
            {
                new SQLiteParameter("@tbwjsq",tbwjsq),
                new SQLiteParameter("@tbwjfj",tbwjfj)
            };
            int ok = sqliteUtil.ExecuteNonQuery(sql, paramArray);
            sqliteUtil.Close();
        }

        public static void delTbxysyByName(String tbwjfj, String tbwjsq,String psxid)
        {
            SqliteUtil sqliteUtil = new SqliteUtil();
            sqliteUtil.Open();
            string sql = @"delete from T_XM_TBXYSY where tbwjsq = @tbwjsq and tbwjfj = @tbwjfj and psxid=@psxid";
            SQLiteParameter[] paramArray = new SQLiteParameter[]
            {
                new SQLiteParameter("@tbwjsq",tbwjsq),
                new SQLiteParameter("@tbwjfj",tbwjfj),
                new SQLiteParameter("@psxid",psxid),
            };
            int ok = sqliteUtil.ExecuteNonQuery(sql, paramArray);
            sqliteUtil.Close();
        }

        /// <summary>
        /// Removes every row that points at the attachment, whatever its name or psxid.
        /// </summary>
        public static void delTbxysyByTbwjfj(String tbwjfj)
        {
            SqliteUtil sqliteUtil = new SqliteUtil();
            sqliteUtil.Open();
            string sql = @"delete from T_XM_TBXYSY where tbwjfj = @tbwjfj";
            SQLiteParameter[] paramArray = new SQLiteParameter[]
            {
                new SQLiteParameter("@tbwjfj",tbwjfj)
            };
            int ok = sqliteUtil.ExecuteNonQuery(sql, paramArray);
            sqliteUtil.Close();
        }

        /// <summary>
        /// Unlike SignTbwjFormFacade.getBdxx, this owns its connection. With no rows it returns the
        /// empty BidInfo created here rather than null.
        /// </summary>
        public static BidInfo getBdxx() 
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            BidInfo po = new BidInfo();
            try
            {
                List<BasePo> list = baseDao.ListExact(po);
                if (list != null && list.Count != 0)
                {
                    po = (BidInfo)list[0];
                }
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                baseDao.Close();
            }
            return po;
        }

        /// <summary>
        /// All T_XM_PSTKX rows ordered by sxh. Here the rewrap keeps only ex.Message, while
        /// listXmScx and listXmPsx keep ex.ToString().
        /// </summary>
        public static List<T_XM_PSTKX> listXmPstkx() 
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            List<T_XM_PSTKX> list = new List<T_XM_PSTKX>();
            try
            {
                T_XM_PSTKX po = new T_XM_PSTKX();
                List<BasePo> t = baseDao.ListExact(po, "order by sxh");
                list = t.Cast<T_XM_PSTKX>().ToList();
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                baseDao.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns the first TenderCatalog with Mllb 19, or null when there is none. Unlike
        /// getBdxx, the query object itself is never returned.
        /// </summary>
        public static TenderCatalog getPstkTbml() 
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            TenderCatalog po = new TenderCatalog();
            try
            {
                po.Mllb = 19;
                List<BasePo> list = baseDao.ListExact(po);
                if (list != null && list.Count != 0)
                {
                    po = (TenderCatalog)list[0];
                }
                else
                {
                    po = null;
                }
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                baseDao.Close();
            }
            return po;
        }

        /// <summary>
        /// Returns the first attachment whose Pdfid matches, or null when there is none. If several
        /// rows share the pdfid, only the first is returned.
        /// </summary>
        public static TenderCatalogAttachment getTbmlfjByPdfid(String pdfid) 
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            TenderCatalogAttachment po = new TenderCatalogAttachment();
            try
            {
                po.Pdfid = pdfid;
                List<BasePo> list = baseDao.ListExact(po);
                if (list != null && list.Count != 0)
                {
                    po = (TenderCatalogAttachment)list[0];
                }
                else
                {
                    po = null;
                }
                baseDao.Commit();
            }
            catch (Exception ex)
            {
                baseDao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                baseDao.Close();
            }
            return po;
        }
    }
}
