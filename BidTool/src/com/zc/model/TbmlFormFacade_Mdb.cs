/*
 * ImportMdb first checks that the file is writable, that section and purchase-file info exist, and
 * that the runtime is not Mono. It then copies the file under a new GUID name into
 * MisConstants.xywjPath and opens the source file through the ACE OLE DB provider. The add*
 * helpers read its tables under one new list id, followed by a QuantityListRecord, the catalog
 * entry's Wcjd set to 1 and the attachment pointed at the copy, all in one baseDao transaction
 * committed at the end.
 */
using System;
using System.Data.OleDb;
using System.IO;
using com.zc.common;
using Setup.Dto;

namespace com.zc.model
{
    partial class TbmlFormFacade
    {
        /// <summary>
        /// 解析计价软件导出的工程量清单（Access文件）：h_Project* 表入库
        /// </summary>
        public static void ImportMdb(string filePath, TenderCatalogAttachment tbmlfj)
        {
            if (isFileReadOnly(filePath))
            {
                throw new Exception("解析工程量清单，文件属性是只读，请确认！");
            }
            BidInfo bdxx = MainFormFacade.getBdxx();
            if (bdxx == null)
            {
                throw new Exception("解析工程量清单，标段信息不存在，请确认！");
            }
            PurchaseFile cgwj = MainFormFacade.getCgwj();
            if (cgwj == null)
            {
                throw new Exception("解析工程量清单，采购文件信息不存在，请确认！");
            }
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono的OleDbConnection构造即抛错，其终结器再抛错会结束程序：不创建
                throw new Exception("解析工程量清单，本机的OleDb未实现（OleDb is not implemented.），无法读取Access文件，请确认！");
            }
            string xywj = Guid.NewGuid().ToString("N");
            string xywjFile = MisConstants.xywjPath + xywj + ".mdb";
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            OleDbConnection conn = null;
            try
            {
                // Overwrites any file of that name; if the copy throws, the catch still tries to
                // delete xywjFile before rethrowing.
                File.Copy(filePath, xywjFile, true);
                conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath);
                conn.Open();
                // The seven add* helpers and the QuantityListRecord below all get this id, tying
                // the imported rows to one list; each helper is handed the same conn and baseDao.
                string gclqdid = Guid.NewGuid().ToString("N");
                addOrg(bdxx, gclqdid, cgwj.Id, conn, baseDao);
                addQd(bdxx, gclqdid, cgwj.Id, conn, baseDao);
                addCs(bdxx, gclqdid, cgwj.Id, conn, baseDao);
                addQt(bdxx, gclqdid, cgwj.Id, conn, baseDao);
                addDe(bdxx, gclqdid, cgwj.Id, conn, baseDao);
                addClb(bdxx, gclqdid, cgwj.Id, conn, baseDao);
                addDwgchz(bdxx, gclqdid, cgwj.Id, conn, baseDao);

                QuantityListRecord gclqd = new QuantityListRecord();
                gclqd.Id = gclqdid;
                gclqd.Xmid = bdxx.Xmid;
                gclqd.Bdid = bdxx.Bdid;
                gclqd.Cgwjid = cgwj.Id;
                gclqd.Wjyt = 2;
                gclqd.Cjsj = DateUtil.getTime14();
                baseDao.Add(gclqd);

                TenderCatalog tbml = new TenderCatalog();
                tbml.Id = tbmlfj.Tbmlid;
                // Reloads the stored catalog row by id; if no row exists and Query returns null,
                // the next line throws and the whole import is rolled back.
                tbml = (TenderCatalog)baseDao.Query(tbml);
                tbml.Wcjd = 1;
                baseDao.Mod(tbml);

                tbmlfj.Xywj = xywj;
                tbmlfj.Tbwjlx = "mdb";
                baseDao.Mod(tbmlfj);
                baseDao.Commit();
            }
            catch (Exception e)
            {
                // Undoes the uncommitted writes and removes the copy, so a failed import leaves
                // neither rows nor file; callers get a plain Exception with only the message.
                baseDao.Rollback();
                FileUtil.deleteFile(xywjFile);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
                baseDao.Close();
            }
        }
    }
}
