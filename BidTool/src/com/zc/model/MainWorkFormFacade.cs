/*
 * Reads tender catalog, attachment, value and field-definition rows from SQLite and copies them
 * into DTO objects. Each method stands alone: it gets a connection from SqliteUtil, runs one
 * command, copies the reader's columns into a new object or list, and calls
 * SqliteUtil.closeConnection before returning. The class has no fields, so the methods may be
 * called in any order. Single-row lookups return null when nothing matches and the last matching
 * row when several do. List queries return an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using Setup.Dto;
using System.Windows.Forms;
using com.zc.dto.Settlement;
using System.Xml.Serialization;
using com.zc.dto.Budget;
using com.zc.common;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Xml.XPath;

namespace com.zc.model
{
    class MainWorkFormFacade
    {

        /// <summary>
        /// 查询投标材料
        /// </summary>
        /// <param name="fjid"></param>
        /// <returns></returns>
        public TenderCatalogAttachment getTbmlfjByKey(string fjid)
        {
            SQLiteConnection conn = SqliteUtil.getConnection();
            // The id is bound as a parameter, so quotes in fjid cannot change the statement.
            String sql = "select * from T_XM_TBMLFJ where id = @id";
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            command.Parameters.AddWithValue("@id", fjid);
            SQLiteDataReader reader = command.ExecuteReader();
            // This stays null when no row matches, which is how a caller sees "not found".
            TenderCatalogAttachment t_Xm_Tbmlfj = null;
            // Each row replaces the previous object, so with duplicate ids only the last row read
            // is returned.
            while (reader.Read())
            {
                t_Xm_Tbmlfj = new TenderCatalogAttachment();
                // A direct cast throws if the column is NULL, so id, xmid, wjlb, wjml and wjmc
                // must be non-null.
                t_Xm_Tbmlfj.Id = (String)reader["id"];
                t_Xm_Tbmlfj.Xmid = (String)reader["xmid"];
                t_Xm_Tbmlfj.Wjlb = (String)reader["wjlb"];
                t_Xm_Tbmlfj.Wjml = (String)reader["wjml"];
                t_Xm_Tbmlfj.Wjmc = (String)reader["wjmc"];
                // ToString turns DBNull into an empty string, so NULL in wjlx, wjdx or gldx gives
                // "" rather than an exception.
                t_Xm_Tbmlfj.Wjlx = reader["wjlx"].ToString();
                t_Xm_Tbmlfj.Wjdx = reader["wjdx"].ToString();
                t_Xm_Tbmlfj.Gldx = reader["gldx"].ToString();
                // Sxh is always set to 0 here, whatever the table holds.
                t_Xm_Tbmlfj.Sxh = 0;
            }
            SqliteUtil.closeConnection(conn);
            return t_Xm_Tbmlfj;
        }

       

        /// <summary>
        /// 查询投标书
        /// </summary>
        /// <param name="mlid"></param>
        /// <returns></returns>
        public T_XM_TBSJ getTbsj(string mlid, string zdmc)
        {
            SQLiteConnection conn = SqliteUtil.getConnection();
            // Both mlid and zdmc must match, so this finds the stored value of one named field
            // under one catalog entry.
            String sql = "select * from T_XM_TBSJ where mlid = @mlid and zdmc = @zdmc";
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            command.Parameters.AddWithValue("@mlid", mlid);
            command.Parameters.AddWithValue("@zdmc", zdmc);
            SQLiteDataReader reader = command.ExecuteReader();
            T_XM_TBSJ o_t_Xm_Tbsj = null;
            while (reader.Read())
            {
                o_t_Xm_Tbsj = new T_XM_TBSJ();
                // Unlike the attachment lookup, a NULL column becomes a null string here instead
                // of throwing.
                o_t_Xm_Tbsj.Id = reader["id"] == DBNull.Value ? null : (String)reader["id"];
                o_t_Xm_Tbsj.Mlid = reader["mlid"] == DBNull.Value ? null : (String)reader["mlid"];
                // Both NULL and empty text map hh to 0.
                if (reader["hh"] == DBNull.Value || "".Equals(reader["hh"].ToString()))
                {
                    o_t_Xm_Tbsj.Hh = 0;
                }
                else
                {
                    // Any other text is parsed as a 64-bit integer. For example, "12" gives 12,
                    // while text such as "a1" throws a FormatException.
                    o_t_Xm_Tbsj.Hh = Convert.ToInt64(reader["hh"].ToString());
                }
                o_t_Xm_Tbsj.Zdmc = reader["zdmc"] == DBNull.Value ? null : (String)reader["zdmc"];
                o_t_Xm_Tbsj.Zdz = reader["zdz"] == DBNull.Value ? null : (String)reader["zdz"];
            }
            // The reader is closed before its connection is handed back.
            reader.Close();
            SqliteUtil.closeConnection(conn);
            return o_t_Xm_Tbsj;
        }

        /// <summary>
        /// 查询投标字段
        /// </summary>
        /// <param name="mlid"></param>
        /// <returns></returns>
        public T_XM_TBZD getTbzd(string mlid)
        {
            SQLiteConnection conn = SqliteUtil.getConnection();
            // Only mlid filters this query, so if several fields exist for one entry, only the
            // last one read is returned.
            String sql = "select * from T_XM_TBZD where mlid = @mlid";
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            command.Parameters.AddWithValue("@mlid", mlid);
            SQLiteDataReader reader = command.ExecuteReader();
            T_XM_TBZD o_t_Xm_Tbzd = null;
            while (reader.Read())
            {
                o_t_Xm_Tbzd = new T_XM_TBZD();
                o_t_Xm_Tbzd.Id = reader["id"] == DBNull.Value ? null : (String)reader["id"];
                o_t_Xm_Tbzd.Mlid = reader["mlid"] == DBNull.Value ? null : (String)reader["mlid"];
                o_t_Xm_Tbzd.Zdmc = reader["zdmc"] == DBNull.Value ? null : (String)reader["zdmc"];
                o_t_Xm_Tbzd.Zdsm = reader["zdsm"] == DBNull.Value ? null : (String)reader["zdsm"];
                o_t_Xm_Tbzd.Sjlx = reader["sjlx"] == DBNull.Value ? null : (String)reader["sjlx"];
                // Every numeric column below follows the same rule: NULL or empty becomes 0, and
                // anything else goes through Convert.ToInt64. For example, sjcd "20" becomes 20.
                if (reader["sjcd"] == DBNull.Value || "".Equals(reader["sjcd"].ToString()))
                {
                    o_t_Xm_Tbzd.Sjcd = 0;
                }
                else
                {
                    o_t_Xm_Tbzd.Sjcd = Convert.ToInt64(reader["sjcd"].ToString());
                }
                if (reader["sjjd"] == DBNull.Value || "".Equals(reader["sjjd"].ToString()))
                {
                    o_t_Xm_Tbzd.Sjjd = 0;
                }
                else
                {
                    o_t_Xm_Tbzd.Sjjd = Convert.ToInt64(reader["sjjd"].ToString());
                }
                if (reader["bjbz"] == DBNull.Value || "".Equals(reader["bjbz"].ToString()))
                {
                    o_t_Xm_Tbzd.Bjbz = 0;
                }
                else
                {
                    o_t_Xm_Tbzd.Bjbz = Convert.ToInt64(reader["bjbz"].ToString());
                }
                if (reader["btbz"] == DBNull.Value || "".Equals(reader["btbz"].ToString()))
                {
                    o_t_Xm_Tbzd.Btbz = 0;
                }
                else
                {
                    o_t_Xm_Tbzd.Btbz = Convert.ToInt64(reader["btbz"].ToString());
                }
                // Text columns such as jygz and sjxx become null when NULL.
                o_t_Xm_Tbzd.Jygz = reader["jygz"] == DBNull.Value ? null : (String)reader["jygz"];
                if (reader["sfyt"] == DBNull.Value || "".Equals(reader["sfyt"].ToString()))
                {
                    o_t_Xm_Tbzd.Sfyt = 0;
                }
                else
                {
                    o_t_Xm_Tbzd.Sfyt = Convert.ToInt64(reader["sfyt"].ToString());
                }
                o_t_Xm_Tbzd.Sjxx = reader["sjxx"] == DBNull.Value ? null : (String)reader["sjxx"];
                // Sxh is read from the table here, unlike in getTbmlfjByKey.
                if (reader["sxh"] == DBNull.Value || "".Equals(reader["sxh"].ToString()))
                {
                    o_t_Xm_Tbzd.Sxh = 0;
                }
                else
                {
                    o_t_Xm_Tbzd.Sxh = Convert.ToInt64(reader["sxh"].ToString());
                }
            }

            reader.Close();
            SqliteUtil.closeConnection(conn);
            return o_t_Xm_Tbzd;
        }

        /// <summary>
        /// Lists the catalog rows whose fbh equals 0, in ascending sxh order.
        /// </summary>
        public List<TenderCatalog> listFjdTbml()
        {
            SQLiteConnection conn = SqliteUtil.getConnection();
            List<TenderCatalog> o_T_XM_TBML_list = new List<TenderCatalog>();
            SQLiteCommand command = conn.CreateCommand();
            // The 0 is a literal in the SQL, so this method takes no parameters.
            command.CommandText = "select * from t_xm_tbml where fbh=0 order by sxh";
            SQLiteDataReader sr = command.ExecuteReader();
            while (sr.Read())
            {
                string id = sr.GetString(sr.GetOrdinal("id"));
                // fbh is read as a string even though it is compared with a number. GetString and
                // GetInt64 throw if the column holds NULL or a value of an unexpected type.
                string fbh = sr.GetString(sr.GetOrdinal("fbh"));
                string mlmc = sr.GetString(sr.GetOrdinal("mlmc"));
                // mllb and mljc are read as 64-bit integers.
                long mllb = sr.GetInt64(sr.GetOrdinal("mllb"));
                long mljc = sr.GetInt64(sr.GetOrdinal("mljc"));
                TenderCatalog o_T_XM_TBML = new TenderCatalog();
                o_T_XM_TBML.Id = id;
                o_T_XM_TBML.Fbh = fbh;
                o_T_XM_TBML.Mlmc = mlmc;
                o_T_XM_TBML.Mllb = mllb;
                o_T_XM_TBML.Mljc = mljc;
                // The list keeps the order from the query, so callers get the rows sorted by sxh.
                o_T_XM_TBML_list.Add(o_T_XM_TBML);
            }
            SqliteUtil.closeConnection(conn);
            return o_T_XM_TBML_list;
        }

        /// <summary>
        /// Lists the children of one parent value jdfbh, ordered by sxh, using the same column
        /// mapping as listFjdTbml.
        /// </summary>
        public List<TenderCatalog> listTbmlByFbh(string jdfbh)
        {
            SQLiteConnection conn = SqliteUtil.getConnection();
            List<TenderCatalog> o_T_XM_TBML_list = new List<TenderCatalog>();
            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = "select * from t_xm_tbml where fbh=@fbh order by sxh";
            // The parent value is bound as a parameter. A value that matches no fbh yields an
            // empty list.
            command.Parameters.AddWithValue("@fbh", jdfbh);
            SQLiteDataReader sr = command.ExecuteReader();
            while (sr.Read())
            {
                string id = sr.GetString(sr.GetOrdinal("id"));
                string fbh = sr.GetString(sr.GetOrdinal("fbh"));
                string mlmc = sr.GetString(sr.GetOrdinal("mlmc"));
                long mllb = sr.GetInt64(sr.GetOrdinal("mllb"));
                long mljc = sr.GetInt64(sr.GetOrdinal("mljc"));
                TenderCatalog o_T_XM_TBML = new TenderCatalog();
                o_T_XM_TBML.Id = id;
                o_T_XM_TBML.Fbh = fbh;
                o_T_XM_TBML.Mlmc = mlmc;
                o_T_XM_TBML.Mllb = mllb;
                o_T_XM_TBML.Mljc = mljc;
                o_T_XM_TBML_list.Add(o_T_XM_TBML);
            }
            // The reader is not closed separately here; the method relies on closeConnection alone
            // before returning the list.
            SqliteUtil.closeConnection(conn);
            return o_T_XM_TBML_list;

        }
    }
}
