/*
 * Copies the cost tables of a priced project from an OleDb source into the application's database
 * through BaseDao, and reads them back. Each add* method reads every row of one h_Project* table,
 * gives it a new GUID key, stamps it with the project and section ids from a BidInfo (obtained
 * with getBdxx), the cost-file and purchase-file ids, and file-use value 2, then passes it to a
 * shared BaseDao without committing. Each list* method reads one of those record types back with
 * an example whose Wjyt is 2, sorted by wbbm. The mod* methods and addTbmlfj open their own
 * BaseDao and commit, roll back and close it themselves. Every method rethrows failures as a plain
 * Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using com.zc.common;
using Setup.Dto;
using System.Data.OleDb;

namespace com.zc.model
{
    partial class TbmlFormFacade
    {
          /// <summary>
          /// 获取标段信息
          /// </summary>
        public static BidInfo getBdxx(BaseDao baseDao)
        {
            // The example passed to QueryExact is a freshly constructed BidInfo with nothing
            // assigned here. A result of another type fails the cast with InvalidCastException,
            // which leaves through the catch below.
            BidInfo bdxx = null;
            try
            {
                bdxx = (BidInfo)baseDao.QueryExact(new BidInfo());
            }
            catch (Exception e)
            {
                // The caller gets a new Exception with only the original message. The original
                // type, inner exception and stack trace are not kept. Every method in this class
                // follows the same pattern.
                throw new Exception(e.Message);
            }
            return bdxx;
        }

        /// <summary>
        /// 获取采购文件
        /// </summary>
        public static PurchaseFile getCgwj(BaseDao baseDao)
        {
            // Same single-row lookup as getBdxx, using a fresh PurchaseFile as the example. A null
            // result from QueryExact is returned as null.
            PurchaseFile cgwj = null;
            try
            {
                cgwj = (PurchaseFile)baseDao.QueryExact(new PurchaseFile());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return cgwj;
        }

        /// <summary>
        /// 目录修改
        /// </summary>
        public static void modTbml(TenderCatalog tbml)
        {
            // The add* and list* methods borrow the caller's BaseDao, but this opens its own
            // connection. The update is therefore committed on its own, apart from any other work
            // in progress.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                //数据插入数据库中
                baseDao.Mod(tbml);
                // Commit is reached only if Mod returned without throwing. Otherwise the catch
                // rolls the change back.
                baseDao.Commit();

            }
            catch (Exception e)
            {
                // Rollback runs before the rethrow. If Rollback itself throws, that exception
                // leaves the method in place of the original one.
                baseDao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                // Close runs on success and on failure, so the connection from
                // DaoUtil.GetConnection is released in both cases.
                baseDao.Close();
            }

        }

        /// <summary>
        /// 目录文件修改
        /// </summary>
        public static void modTbmlfj(TenderCatalogAttachment tbmlfj)
        {
            // Uses the same open, modify, commit and close sequence as modTbml, applied to a
            // catalog attachment record.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                //数据插入数据库中
                baseDao.Mod(tbmlfj);
                baseDao.Commit();

            }
            catch (Exception e)
            {
                baseDao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                baseDao.Close();
            }

        }
        
        /// <summary>
        /// Inserts one attachment in its own transaction. Nothing here assigns an Id or any other
        /// field, so the caller must fill the record completely before calling.
        /// </summary>
        public static void addTbmlfj(TenderCatalogAttachment tbmlfj)
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                //数据插入数据库中
                baseDao.Add(tbmlfj);
                baseDao.Commit();

            }
            catch (Exception e)
            {
                baseDao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                baseDao.Close();
            }

        }

        /// <summary>
        /// 获取Double的方法
        /// </summary>
        private static double getDouble(OleDbDataReader reader, string columnName)
        {
            // A DBNull cell maps to 0.0, so a missing amount is stored the same way as a real
            // zero.
            Object sringObj = reader[columnName];
            if (sringObj == DBNull.Value)
            {
                return 0.0;
            }
            // Single-precision columns come back boxed as System.Single, which cannot be unboxed
            // straight to double. This type-name check handles them by unboxing to Single and
            // widening: a boxed 2.5f returns 2.5.
            if ("single".Equals(sringObj.GetType().Name, StringComparison.OrdinalIgnoreCase))
            {
                return (Single)sringObj; 
            }
            // Any other boxed type, such as decimal or int, makes this unboxing throw
            // InvalidCastException, and the calling add* method rethrows it.
            return (double )sringObj;

        }

        
        /// <summary>
        /// 目录之组织机构
        /// </summary>
        public static void addOrg(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {

            // The reader is declared outside the try so the finally block can close it even when
            // ExecuteReader or a row conversion throws.
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // Every row of the source table is copied with no filter. Nothing checks for rows
                // copied earlier, and each pass assigns fresh Ids.
                cmd.CommandText = "select * from h_ProjectOrg";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    T_XM_ORG org = new T_XM_ORG();
                    // Format "N" gives 32 hex digits with no hyphens. A new value is drawn for
                    // every row, so source IDs are never used as keys.
                    org.Id = Guid.NewGuid().ToString("N");  //附件id
                    // Every copied row carries the same project, section, cost-file and
                    // purchase-file ids. These ids are what group the rows of one import across
                    // all the copied tables.
                    org.Xmid = bdxx.Xmid; // 项目id
                    org.Bdid = bdxx.Bdid; // 标段id
                    org.Gclqd = gclqdid; //造价文件id
                    org.Cgwjid = cgwjid; //采购文件Id
                    org.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他

                    // These casts unbox, so each value must be the exact stored type: ID, TreeID
                    // and Kind must be int, and bStatus must be byte. A mismatch throws
                    // InvalidCastException and stops the import at that row, while rows already
                    // passed to Add stay with the caller's BaseDao. DBNull becomes 0, or null for
                    // text.
                    org.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    // Wbbm keeps the source ID and Fwbbm the source TreeID. Numeric links between
                    // source rows therefore survive the switch to GUID keys.
                    org.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    org.Mllb = (reader["bStatus"] != DBNull.Value) ? (byte)reader["bStatus"] : 0;
                    org.Mlmc = (reader["Title"] == DBNull.Value) ? null : (string)reader["Title"];
                    org.Zjfs = (reader["Kind"] == DBNull.Value) ? 0 : (int)reader["Kind"];
                    // All amount and area columns go through getDouble, so their NULLs are stored
                    // as 0.0.
                    org.Jzmj = getDouble(reader, "dAreas");
                    org.Zzj = getDouble(reader, "Sum_ZJ");
                    org.Qdxmfy = getDouble(reader, "Sum_qdxm");
                    org.Csxmfy = getDouble(reader, "Sum_csxm");
                    org.Qtxmfy = getDouble(reader, "Sum_qtxm");
                    org.Gf = getDouble(reader, "Sum_GF");
                    org.Sj = getDouble(reader, "Sum_SJ");
                    org.Kzj = getDouble(reader,"kzCost");
                    org.Clzgj = getDouble(reader,"Sum_zg_cl");
                    org.Zygczgj = getDouble(reader,"Sum_zg_zy");
                    org.Zlje = getDouble(reader,"Sum_ZL");
                    // keyGUID is converted with ToString rather than cast. This works whether the
                    // provider returns a Guid or text.
                    org.Mlsbm = (reader["keyGUID"] == DBNull.Value)?null : reader["keyGUID"].ToString();
                    // Add only hands the row to the shared BaseDao. Nothing is committed here;
                    // that is left to whoever owns baseDao.
                    baseDao.Add(org);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // The reader can still be null if CreateCommand or ExecuteReader threw, hence the
                // check. The connection itself is not closed here because it belongs to the
                // caller.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 获取目录之组织机构
        /// </summary>
        public static List<T_XM_ORG> listTbOrg(BaseDao baseDao)
        {
            // The empty list is replaced by the query result. It is never returned on failure,
            // because the catch rethrows.
            List<T_XM_ORG> orgList = new List<T_XM_ORG>();
            try
            {
                T_XM_ORG org = new T_XM_ORG();
                // Only Wjyt is set on the example, so every stored organisation row with file use
                // 2 is a candidate, across all imports.
                org.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他
                // Sorting by wbbm, which addOrg filled from the source ID column, returns rows in
                // source ID order.
                List<BasePo> list = baseDao.ListExact(org, "order by wbbm asc");
                // Cast throws InvalidCastException if BaseDao returns any element that is not a
                // T_XM_ORG.
                orgList = list.Cast<T_XM_ORG>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return orgList;
        }

        /// <summary>
        /// 目录文件之清单
        /// </summary>
        public static void addQd(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // The row handling follows addOrg: one new GUID per row, the shared ids, and
                // DBNull mapped to 0 or null.
                cmd.CommandText = "select * from h_ProjectQD";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ListItem qd = new ListItem();
                    qd.Id = Guid.NewGuid().ToString("N");  //附件id
                    qd.Xmid = bdxx.Xmid; // 项目id
                    qd.Bdid = bdxx.Bdid; // 标段id
                    qd.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他


                    qd.Gclqd = gclqdid; //造价文件id
                    qd.Cgwjid = cgwjid; //采购文件Id
                    qd.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    qd.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    // Code must be stored as text here, since it is cast to string.
                    qd.Qdbm = (reader["Code"] == DBNull.Value) ? null : (string)reader["Code"];
                    // Title holds a name followed by feature lines. The first line, trimmed,
                    // becomes Qdmc; the rest are joined with no separator and trimmed into Xmtz.
                    // For "A\r\nB\r\nC" that gives Qdmc "A" and Xmtz "B\rC", because only '\n' is
                    // split on. A null or empty title leaves Qdmc unset.
                    string titles = (reader["Title"] == DBNull.Value) ? null : (string)reader["Title"];
                    // Starting from an empty string keeps Xmtz non-null when the title is missing
                    // or has a single line.
                    string projectDesc = "";
                    if (!string.IsNullOrEmpty(titles))
                    {
                        string[] t = titles.Split(new char[] { '\n' });
                        for (int i = 0; i < t.Length; i++)
                        {
                            if (i == 0)
                            {
                                qd.Qdmc = t[0].Trim();
                            }
                            else
                            {
                                projectDesc += t[i];
                            }
                        }
                    }
                    qd.Xmtz = projectDesc.Trim();
                    qd.Gcnr =(reader["Content"] == DBNull.Value) ? null : (string)reader["Content"];
                    qd.Jsgz = (reader["Rule"] == DBNull.Value) ? null : (string)reader["Rule"];
                    qd.Dw = (reader["Unit"] == DBNull.Value) ? null : (string)reader["Unit"];
                    // NULL quantities, fees and rates all become 0.0 through getDouble.
                    qd.Gcl = getDouble(reader, "gclNumber");
                    qd.Rgf = getDouble(reader, "SumR");
                    qd.Clf = getDouble(reader, "SumC");
                    qd.Jxf = getDouble(reader, "SumJ");
                    qd.Glf = getDouble(reader, "ChargeManager");
                    qd.Zgj = getDouble(reader, "Sum_zg");
                    qd.Lr = getDouble(reader, "ChargeLR");
                    qd.Zhdj = getDouble(reader,"Price");
                    qd.Bzsm = (reader["qdRemark"] == DBNull.Value) ? null : (string)reader["qdRemark"];
                    qd.Glfl = getDouble(reader, "RateGLF");
                    qd.Lrfl = getDouble(reader, "RateLR");
                    // bFlag must be stored as byte. DBNull gives 0.
                    qd.Qdlb = (reader["bFlag"] != DBNull.Value) ? (byte)reader["bFlag"] : 0;
                    // Zhhj is computed rather than read: quantity times unit price. For example,
                    // gclNumber 12.5 and Price 40 give 500, and a NULL in either column gives 0.
                    qd.Zhhj = qd.Gcl*qd.Zhdj ;

                    // As in addOrg, the row is only queued on the caller's BaseDao.
                    baseDao.Add(qd);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 目录文件之清单
        /// </summary>
        public static List<ListItem> listTbQd(BaseDao baseDao)
        {

            // Reads back the list rows written by addQd, ordered by the source ID held in wbbm.
            List<ListItem> qdList = new List<ListItem>();
            try
            {
                ListItem qd = new ListItem();
                qd.Wjyt = 2;
                List<BasePo> list = baseDao.ListExact(qd,"order by wbbm asc");
                // Cast throws if any returned element is not a ListItem.
                qdList = list.Cast<ListItem>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return qdList;
        }



        /// <summary>
        /// 目录文件之措施项目
        /// </summary>
        public static void addCs(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // Copies measure rows with the same stamping and null handling as addQd.
                cmd.CommandText = "select * from h_ProjectCS";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    MeasureRecord qd = new MeasureRecord();
                    qd.Id = Guid.NewGuid().ToString("N");  //附件id
                    qd.Xmid = bdxx.Xmid; // 项目id
                    qd.Bdid = bdxx.Bdid; // 标段id
                    qd.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他


                    qd.Gclqd = gclqdid; //造价文件id
                    qd.Cgwjid = cgwjid; //采购文件Id
                    qd.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    qd.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    // dtTreeID is unboxed as int into Orgbm, alongside the row's own ID and
                    // TreeID.
                    qd.Orgbm = (reader["dtTreeID"] == DBNull.Value) ? 0 : (int)reader["dtTreeID"];
                    // QDCode must be text, because it is cast to string.
                    qd.Bm = (reader["QDCode"] == DBNull.Value) ? null : (string)reader["QDCode"];
                    // Title is split exactly as in addQd, except that the first line goes to Mc.
                    string titles = (reader["Title"] == DBNull.Value) ? null : (string)reader["Title"];
                    string projectDesc = "";
                    if (!string.IsNullOrEmpty(titles))
                    {
                        string[] t = titles.Split(new char[] { '\n' });
                        for (int i = 0; i < t.Length; i++)
                        {
                            if (i == 0)
                            {
                                qd.Mc = t[0].Trim();
                            }
                            else
                            {
                                projectDesc += t[i];
                            }
                        }
                    }
                    qd.Xmtz = projectDesc.Trim();
                    qd.Gcl = getDouble(reader, "gclNumber");
                    // dRate and dExpress are kept separately as rate and base values. Nothing here
                    // multiplies them.
                    qd.Fl = getDouble(reader, "dRate");
                    qd.Js = getDouble(reader, "dExpress");
                    qd.Rgf = getDouble(reader, "SumR");
                    qd.Clf = getDouble(reader, "SumC");
                    qd.Jxf = getDouble(reader, "SumJ");
                    qd.Glf = getDouble(reader, "ChargeManager");
                    qd.Lr = getDouble(reader, "ChargeLR");
                    qd.Zhdj = getDouble(reader,"Price");
                    // Zhhj takes the same Price value as Zhdj. No quantity product is computed for
                    // this table.
                    qd.Zhhj =getDouble(reader,"Price"); 
                    qd.Glfl = getDouble(reader, "RateGLF");
                    qd.Lrfl = getDouble(reader, "RateLR");
                    // jfFlag must be stored as byte. DBNull gives 0.
                    qd.Jfbz = (reader["jfFlag"] != DBNull.Value) ? (byte)reader["jfFlag"] : 0;
                    qd.Zgjhj = getDouble(reader, "Sum_zg");
                    // Text columns keep null for DBNull rather than an empty string.
                    qd.Bzsm = (reader["cs_Remark"] == DBNull.Value) ? null : (string)reader["cs_Remark"];
                    baseDao.Add(qd);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 获取目录文件之措施项目
        /// </summary>
        public static List<MeasureRecord> listTbCs(BaseDao baseDao)
        {
            // Reads back the measure rows, ordered by wbbm.
            List<MeasureRecord> csList = new List<MeasureRecord>();
            try
            {
                MeasureRecord cs = new MeasureRecord();
                cs.Wjyt = 2;
                List<BasePo> list = baseDao.ListExact(cs,"order by wbbm asc");
                // Cast throws if any returned element is not a MeasureRecord.
                csList =  list.Cast<MeasureRecord>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return csList;
        }


        /// <summary>
        /// 目录文件之其他项目
        /// </summary>
        public static void addQt(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // Copies other-item rows; unlike addQd and addCs, Title is stored whole, without
                // splitting.
                cmd.CommandText = "select * from h_ProjectQT";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    T_XM_QT qd = new T_XM_QT();
                    qd.Id = Guid.NewGuid().ToString("N");  //附件id
                    qd.Xmid = bdxx.Xmid; // 项目id
                    qd.Bdid = bdxx.Bdid; // 标段id
                    qd.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他


                    qd.Gclqd = gclqdid; //造价文件id
                    qd.Cgwjid = cgwjid; //采购文件Id
                    qd.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    qd.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    qd.Orgbm = (reader["dtTreeID"] == DBNull.Value) ? 0 : (int)reader["dtTreeID"];
                    // In this table Code is unboxed as short into Fylb, not read as text. DBNull
                    // gives 0, and any other stored type throws.
                    qd.Fylb = (reader["Code"] == DBNull.Value) ? (short)0 : (short)reader["Code"];
                    qd.Mc = (reader["Title"] == DBNull.Value) ? null : (string)reader["Title"];
                    qd.Nr = (reader["Content"] == DBNull.Value) ? null : (string)reader["Content"];
                    qd.Dw = (reader["Unit"] == DBNull.Value) ? null : (string)reader["Unit"];
                    // Number, dResult, dExpress and dRate are copied as read. Je is not recomputed
                    // from the base and rate.
                    qd.Sl = getDouble(reader, "Number");
                    qd.Je = getDouble(reader, "dResult");
                    qd.Jsjc = getDouble(reader, "dExpress");
                    qd.Fl = getDouble(reader, "dRate");
                    qd.Bz =(reader["Remark"] == DBNull.Value) ? null : (string)reader["Remark"];
                    // The row is queued on the caller's BaseDao.
                    baseDao.Add(qd);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 获取目录文件之其他项目
        /// </summary>
        public static List<T_XM_QT> listTbQt(BaseDao baseDao)
        {
            // Reads back the other-item rows, ordered by wbbm.
            List<T_XM_QT> qtList = new List<T_XM_QT>();
            try
            {
                T_XM_QT cs = new T_XM_QT();
                cs.Wjyt = 2;
                List<BasePo> list = baseDao.ListExact(cs,"order by wbbm asc");
                // Cast throws if any returned element is not a T_XM_QT.
                qtList = list.Cast<T_XM_QT>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return qtList;
        }


        /// <summary>
        /// 目录文件之定额
        /// </summary>
        public static void addDe(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // Copies quota rows with the same stamping as the other add* methods.
                cmd.CommandText = "select * from h_ProjectQuota";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    T_XM_DE qd = new T_XM_DE();
                    qd.Id = Guid.NewGuid().ToString("N");  //附件id
                    qd.Xmid = bdxx.Xmid; // 项目id
                    qd.Bdid = bdxx.Bdid; // 标段id
                    qd.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他


                    qd.Gclqd = gclqdid; //造价文件id
                    qd.Cgwjid = cgwjid; //采购文件Id
                    qd.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    qd.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    // bFlag must be stored as byte. DBNull gives 0.
                    qd.Delb = (reader["bFlag"] != DBNull.Value) ? (byte)reader["bFlag"] : 0;
                    // Code and Name must be text here.
                    qd.Debm = (reader["Code"] == DBNull.Value) ? null : (string)reader["Code"];
                    qd.Mc = (reader["Name"] == DBNull.Value) ? null : (string)reader["Name"];
                    qd.Dw = (reader["Unit"] == DBNull.Value) ? null : (string)reader["Unit"];
                    qd.Sl = getDouble(reader, "Number");
                    // AdjustR, AdjustC and AdjustJ fill the three adjustment coefficients, and the
                    // *_C columns fill the fee amounts. The two sets are stored side by side
                    // without combining them.
                    qd.Dergfxs = getDouble(reader, "AdjustR");
                    qd.Declfxs = getDouble(reader, "AdjustC");
                    qd.Dejxfxs = getDouble(reader, "AdjustJ");
                    qd.Rgf = getDouble(reader, "Rgf_C");
                    qd.Clf = getDouble(reader, "Clf_C");
                    qd.Jxf = getDouble(reader, "Jxf_C");
                    qd.Glf = getDouble(reader, "ChargeManager");
                    qd.Lr = getDouble(reader, "ChargeLR");
                    // Hj takes Price directly; nothing is summed from the fee components.
                    qd.Hj = getDouble(reader, "Price");  
                    baseDao.Add(qd);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 获取目录文件之定额
        /// </summary>
        public static List<T_XM_DE> listTbDe(BaseDao baseDao)
        {
            // Reads back the quota rows, ordered by wbbm.
            List<T_XM_DE> deList = new List<T_XM_DE>();
            try
            {
                T_XM_DE de = new T_XM_DE();
                de.Wjyt = 2;
                List<BasePo> list = baseDao.ListExact(de,"order by wbbm asc");
                // Cast throws if any returned element is not a T_XM_DE.
                deList = list.Cast<T_XM_DE>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return deList;
        }

        /// <summary>
        /// 目录之材料
        /// </summary>
        public static void addClb(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // Copies material rows with the same stamping and null handling as the other add*
                // methods.
                cmd.CommandText = "select * from h_Project_CLB";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    T_XM_CLB qd = new T_XM_CLB();
                    qd.Id = Guid.NewGuid().ToString("N");  //附件id
                    qd.Xmid = bdxx.Xmid; // 项目id
                    qd.Bdid = bdxx.Bdid; // 标段id
                    qd.Wjyt = 2; //文件用途为2是其他
                    qd.Gclqd = gclqdid; //造价文件id
                    qd.Cgwjid = cgwjid; //采购文件Id
                    qd.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    qd.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    // bFlag, bMain, MaterialKind and DoKind, like bTentative and bJFGY below, must
                    // be stored as byte. DBNull gives 0 for each.
                    qd.Cllb = (reader["bFlag"] != DBNull.Value) ? (byte)reader["bFlag"] : 0;
                    qd.Zcbz = (reader["bMain"] != DBNull.Value) ? (byte)reader["bMain"] : 0;
                    qd.Rcjlb = (reader["MaterialKind"] != DBNull.Value) ? (byte)reader["MaterialKind"] : 0; 
                    qd.Kind = (reader["DoKind"] != DBNull.Value) ? (byte)reader["DoKind"] : 0; 
                    // Code, jcName, jcGuage and jcUnit must be text; DBNull becomes null.
                    qd.Rcjbm = (reader["Code"] == DBNull.Value) ? null : (string)reader["Code"];
                    qd.Rcjmc = (reader["jcName"] == DBNull.Value) ? null : (string)reader["jcName"];
                    qd.Gg = (reader["jcGuage"] == DBNull.Value) ? null : (string)reader["jcGuage"];
                    qd.Dw = (reader["jcUnit"] == DBNull.Value) ? null : (string)reader["jcUnit"];
                    // Consumption, coefficient and quantity are copied as read. Nothing multiplies
                    // them together.
                    qd.Xhl = getDouble(reader, "Number_xh");
                    qd.Xs = getDouble(reader, "Coefficient");
                    qd.Gcl = getDouble(reader, "GCL");
                    qd.Zgjcl =(reader["bTentative"] != DBNull.Value) ? (byte)reader["bTentative"] : 0; 
                    qd.Jgcl = (reader["bJFGY"] != DBNull.Value) ? (byte)reader["bJFGY"] : 0; 
                    qd.Fxxs = getDouble(reader, "Fxxs"); ;
                    qd.Jzdj = getDouble(reader, "js_Price_jzj");
                    // Dj comes from Price_notax_ys, and Jzdj from js_Price_jzj.
                    qd.Dj = getDouble(reader, "Price_notax_ys");
                    baseDao.Add(qd);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 获取目录之材料
        /// </summary>
        public static List<T_XM_CLB> listTbClb(BaseDao baseDao)
        {
            // Reads back the material rows, ordered by wbbm.
            List<T_XM_CLB> clbList = new List<T_XM_CLB>();
            try
            {
                T_XM_CLB clb = new T_XM_CLB();
                clb.Wjyt = 2;
                List<BasePo> list = baseDao.ListExact(clb,"order by wbbm asc");
                // Cast throws if any returned element is not a T_XM_CLB.
                clbList = list.Cast<T_XM_CLB>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return clbList;
        }

        /// <summary>
        /// 目录文件之单位工程费汇总表
        /// </summary>
        public static void addDwgchz(BidInfo bdxx, string gclqdid, string cgwjid, OleDbConnection conn, BaseDao baseDao)
        {
            OleDbDataReader reader = null;
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // Copies the unit-project fee summary rows. Fylb is derived from the row's title
                // as well as its tjKind column.
                cmd.CommandText = "select * from h_ProjectCharge";
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    UnitProjectSummary qd = new UnitProjectSummary();
                    qd.Id = Guid.NewGuid().ToString("N");  //附件id
                    qd.Xmid = bdxx.Xmid; // 项目id
                    qd.Bdid = bdxx.Bdid; // 标段id
                    qd.Wjyt = 2; //文件用途为1是报价时的综合单价分析。为2是其他

                    qd.Gclqd = gclqdid; //造价文件id
                    qd.Cgwjid = cgwjid; //采购文件Id
                    qd.Wbbm = (reader["ID"] == DBNull.Value) ? 0 : (int)reader["ID"];
                    qd.Fwbbm = (reader["TreeID"] == DBNull.Value) ? 0 : (int)reader["TreeID"];
                    // dtTreeID is unboxed as int into Orgbm; DBNull gives 0.
                    qd.Orgbm = (reader["dtTreeID"] == DBNull.Value) ? 0 : (int)reader["dtTreeID"];
                   
                    // With a null or empty title, Mc and Fylb are left as the new object holds
                    // them. Rate, base, amount and sequence are still copied below.
                    string cgwjmc = (reader["Title"] == DBNull.Value) ? null : (string)reader["Title"];
                    if (!string.IsNullOrEmpty(cgwjmc))
                    {
                        qd.Mc = cgwjmc;
                        // A non-zero tjKind is written to Fylb first. Zero or NULL leaves Fylb
                        // untouched, and tjKind must be stored as short.
                        short fylb = (reader["tjKind"] == DBNull.Value) ? (short)0 : (short)reader["tjKind"];
                        if (fylb != 0)
                        {
                            qd.Fylb = fylb;
                        }
                        // Only ASCII spaces are removed before matching, so "分部分项 工程" still starts
                        // with "分部分项". Full-width and other whitespace characters stay in the
                        // string.
                        cgwjmc = cgwjmc.Replace(" ", "");
                        // A keyword match overrides any tjKind value. The checks run in order and
                        // the first match wins; the three Contains tests precede the later
                        // StartsWith tests, so "措施项目人工费" gets 1001, not 1004. A title that matches
                        // no keyword keeps the tjKind-based value.
                        if (cgwjmc.StartsWith("分部分项"))
                        {
                            qd.Fylb = 1000;
                        }
                        else if (cgwjmc.Contains("人工费"))
                        {
                            qd.Fylb = 1001;
                        }
                        else if (cgwjmc.Contains("材料费"))
                        {
                            qd.Fylb = 1002;
                        }
                        else if (cgwjmc.Contains("机械费"))
                        {
                            qd.Fylb = 1003;
                        }
                        else if (cgwjmc.StartsWith("措施项目"))
                        {
                            qd.Fylb = 1004;
                        }
                        else if (cgwjmc.StartsWith("单价措施"))
                        {
                            qd.Fylb = 1005;
                        }
                        else if (cgwjmc.StartsWith("总价措施"))
                        {
                            qd.Fylb = 1006;
                        }
                        else if (cgwjmc.StartsWith("其他项目"))
                        {
                            qd.Fylb = 1007;
                        }
                        else if (cgwjmc.StartsWith("暂列金额"))
                        {
                            qd.Fylb = 1008;
                        }
                        else if (cgwjmc.StartsWith("专业工程"))
                        {
                            qd.Fylb = 1009;
                        }
                        else if (cgwjmc.StartsWith("计日工"))
                        {
                            qd.Fylb = 1010;
                        }
                        else if (cgwjmc.StartsWith("总承包服务费"))
                        {
                            qd.Fylb = 1011;
                        }

                    }
                    // Rate, base and amount are copied directly. Je is not recomputed from Js and
                    // Fl.
                    qd.Fl = getDouble(reader, "dRate");
                    qd.Js = getDouble(reader, "dResultExpress");
                    qd.Je = getDouble(reader, "Result");
                    // In this table Code is unboxed as short into Xlh; DBNull gives 0.
                    qd.Xlh =(reader["Code"] == DBNull.Value) ? (short)0 : (short)reader["Code"]; 

                    
                    // The row is queued on the caller's BaseDao.
                    baseDao.Add(qd);

                   
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// 获取目录文件之单位工程费汇总表
        /// </summary>
        public static List<UnitProjectSummary> listTbDwgchz(BaseDao baseDao)
        {
            // Reads back the fee summary rows, ordered by wbbm.
            List<UnitProjectSummary> dwgchzList = new List<UnitProjectSummary>();
            try
            {
                UnitProjectSummary dwgchz = new UnitProjectSummary();
                dwgchz.Wjyt = 2;
                List<BasePo> list = baseDao.ListExact(dwgchz,"order by wbbm asc");
                // Cast throws if any returned element is not a UnitProjectSummary.
                dwgchzList = list.Cast<UnitProjectSummary>().ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return dwgchzList;
        }

        /// <summary>
        /// Looks up the cost-file record using file use 2, the same value the add* methods write.
        /// </summary>
        public static QuantityListRecord getTbGclqd(BaseDao baseDao)
        {
            QuantityListRecord gclqd = new QuantityListRecord();
            try
            {
                gclqd.Wjyt = 2;   
                // The seeded example is replaced by the query result. A null result from
                // QueryExact is returned as null.
                gclqd = (QuantityListRecord)baseDao.QueryExact(gclqd);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return gclqd;
        }

        /// <summary>
        /// 通过id查询目录对象
        /// </summary>
        public static TenderCatalog getTbmlByKey(String id, BaseDao baseDao)
        {
            // Looks a catalog up by Id through ListExact, using an example with only Id set.
            TenderCatalog tbml = new TenderCatalog();
            try
            {
                tbml.Id =id;
                // Only the Id is set on the example, so no file-use or other field narrows the
                // match.
                List<BasePo> tbmls =baseDao.ListExact(tbml);
                // The first match is taken and any others are ignored. With no match, indexing [0]
                // throws ArgumentOutOfRangeException, which reaches the caller as a plain
                // Exception with that message.
                tbml = (TenderCatalog)tbmls[0];
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return tbml;
        }

    }
}
