/*
 * Imports a bid bill-of-quantities XML file in the Shanghai format into the database for the
 * current bid section and purchase file, then marks the related tender catalog entry as parsed.
 * upGclqd_Shanghai first checks the file and the session context. It copies the file under a new
 * id, deserializes it into ShanghaiBillFile and walks project, single projects, unit projects and
 * their sections, writing rows through one BaseDao. Seven local counters number the rows of each
 * record kind, and Fwbbm and Orgbm link the rows into trees. Parent rows are summed from their
 * children and added after them. One Commit ends the import; any exception rolls back, deletes the
 * copy and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using com.zc.common;
using Setup.Dto;
using com.zc.dto.shanghai;

namespace com.zc.model
{
    partial class TbmlFormFacade
    {
        /// <summary>
        /// 解析工程量清单文件，上传招标文件
        /// </summary>
        /// <param name="filePath">文件绝对路径</param>
        /// <param name="tbmlfj"></param>
        public static void upGclqd_Shanghai(string filePath, TenderCatalogAttachment tbmlfj)
        {
            // 判断文件属性
            if (isFileReadOnly(filePath))
            {
                // isFileReadOnly, from elsewhere in this partial class, is checked before anything
                // else. A read-only file is rejected before any bid section lookup, connection or
                // file copy. The exception leaves the method directly because the try block has
                // not been entered yet, so there is nothing to roll back or delete.
                throw new Exception("解析工程量清单，文件属性是只读，请确认！");
            }

            // The current bid section supplies Xmid and Bdid, and every row written below carries
            // both. A null section stops the import here, still outside the try, so no connection
            // has been opened and no file has been copied.
            BidInfo bdxx = MainFormFacade.getBdxx();
            if (bdxx == null)
            {
                throw new Exception("解析工程量清单，标段信息不存在，请确认！");
            }

            // The current purchase file must exist as well. Its Id is stamped as Cgwjid on the
            // header row and on every detail row, so all rows of one import are tied to the same
            // purchase file.
            PurchaseFile cgwj = MainFormFacade.getCgwj();
            if (cgwj == null)
            {
                throw new Exception("解析工程量清单，采购文件信息不存在，请确认！");
            }
            String cgwjid = cgwj.Id;

            // One fresh id, 32 hex digits with no hyphens because of format "N", has four roles.
            // It names the copied file, it is the Id of the QuantityListRecord header, it is the
            // Gclqd value on every detail row, and it is written back to the attachment as Xywj at
            // the end.
            String gclqdxywjid = Guid.NewGuid().ToString("N");
            // The copy path is a plain string concatenation of MisConstants.xywjPath, the id and
            // ".tbqd". No separator is inserted, so the value of xywjPath decides whether the file
            // lands inside that folder or next to it with a prefixed name.
            String xywjFile = MisConstants.xywjPath + gclqdxywjid + ".tbqd";

            // One BaseDao over one connection carries every Add and Mod in this import. The Commit
            // at the end, or the Rollback in the catch, therefore covers the header, all detail
            // rows and both catalog updates together. Close in the finally block runs on both
            // paths.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                // The temp directory is created if it is missing. The catch block checks for this
                // same directory before it deletes the copied file.
                if (!Directory.Exists(MisConstants.tempPath))
                {
                    Directory.CreateDirectory(MisConstants.tempPath);
                }
                // The copy is made before the file is parsed or validated, and overwrite is
                // enabled. Any failure from here on, including a failed copy, reaches the catch,
                // which rolls back and removes the copy.
                File.Copy(filePath, xywjFile, true);

                // Deserialization reads the caller's original path, not the copy. The as cast
                // gives null both when nothing is read and when the result is another type. Either
                // case raises the missing-file message inside the try, so the copy is cleaned up.
                ShanghaiBillFile shsgclqddzwj = XmlUtil.DeserializeByFile(typeof(ShanghaiBillFile), filePath) as ShanghaiBillFile;
                if (shsgclqddzwj == null)
                {
                    throw new Exception("解析工程量清单，上海市工程量清单电子文件信息不存在，请确认！");
                }

                // Seven numbering sequences each start at 0 and are pre-incremented, so the first
                // row of each kind gets 1. wbbm numbers T_XM_ORG nodes, be_wbbm material rows,
                // de_wbbm quota rows, qd_wbbm list items, cs_wbbm measure records, qt_wbbm
                // other-item rows and dwghz_wbbm summary rows. Fwbbm usually holds a number from
                // the same sequence, Orgbm points into the wbbm sequence, and -1 marks a root.
                int wbbm = 0;
                int be_wbbm = 0;
                int de_wbbm = 0;
                int qd_wbbm = 0;
                int cs_wbbm = 0;
                int qt_wbbm = 0;
                int dwghz_wbbm = 0;

                //投标工程量清单
                int wjyt = 2;
                // Cjsj is the import time from DateUtil.getTime14. It is assigned only to the
                // header row; the detail rows below get no creation time here.
                long cjsj = DateUtil.getTime14();
                String tbmlfjid = Guid.NewGuid().ToString("N");
                String xmid = bdxx.Xmid;
                String bdid = bdxx.Bdid;
                // The header row for this import takes the shared id as its Id. It also receives
                // the preparer, preparation time, bidder and optional vendor and MAC fields read
                // from the bid-list metadata further down.
                QuantityListRecord gclqd = new QuantityListRecord();
                gclqd.Id = gclqdxywjid;
                gclqd.Xmid = xmid;
                gclqd.Cgwjid = cgwjid;
                gclqd.Bdid = bdid;
                gclqd.Wjyt = wjyt;
                gclqd.Cjsj = cjsj;

                //01[正文]
                DocumentBody zw = shsgclqddzwj.Body;
                // The checks run in a fixed order: body, project basic info, list properties, file
                // type, then bid-list metadata. The first missing part decides which message the
                // user sees. All of these checks sit inside the try, so each failure also triggers
                // the rollback and the deletion of the copy.
                if (zw == null)
                {
                    throw new Exception("解析工程量清单，正文信息不存在，请确认！");
                }

                //项目基本信息
                ProjectBasicInfo xmjbxx = zw.ProjectBasicInfo;
                if (xmjbxx == null)
                {
                    throw new Exception("解析工程量清单，项目基本信息不存在，请确认！");
                }

                //清单文件编制属性
                BillFileProperties qdwjbzsx = zw.ListFileProperties;
                if (qdwjbzsx == null)
                {
                    throw new Exception("解析工程量清单，清单文件编制属性信息不存在，请确认！");
                }
                // FileType must equal TBQD, ignoring case under the current culture, so "tbqd" or
                // "Tbqd" pass. Any other value, including null, makes the instance Equals return
                // false and raises the wrong-format message. This check runs only after the body
                // and list properties exist.
                if (!"TBQD".Equals(shsgclqddzwj.FileType, StringComparison.CurrentCultureIgnoreCase))
                {   //文件类型错误
                    throw new Exception("解析工程量清单，工程量清单格式不正确，请确认！");
                }

                //投标清单编制信息
                BidListInfo tbqdbzxx = qdwjbzsx.BidBillMeta;
                if (tbqdbzxx == null)
                {
                    throw new Exception("解析工程量清单，投标清单编制信息不存在，请确认！");
                }

                // Preparer, preparation time and bidder are copied as given, with no validation or
                // conversion.
                gclqd.Bzr = tbqdbzxx.Preparer;
                gclqd.Bzrq = tbqdbzxx.PreparedTime;
                gclqd.Tbr = tbqdbzxx.Bidder;
                // Creation info is optional. When it is absent, Rjgsmc and Mac are simply not
                // assigned and the import continues.
                FileCreationInfo wjcjxx = tbqdbzxx.CreationInfo;
                if (wjcjxx != null)
                {
                    gclqd.Rjgsmc = wjcjxx.CreatingSoftwareVendor;
                    gclqd.Mac = wjcjxx.MacAddress;
                }
                // The header row is added before any detail row, so it belongs to the same unit of
                // work. Any later exception undoes it together with the details.
                baseDao.Add(gclqd);

                //[工程量清单]
                BillOfQuantities shsgclqd = zw.BillOfQuantities;
                // The bill of quantities is required. Its absence is found only after the header
                // Add, and the catch's Rollback then undoes that header.
                if (shsgclqd == null)
                {
                    throw new Exception("解析工程量清单，工程量清单信息不存在，请确认！");
                }

                // wjzj gathers material provisional-price totals from every unit project, through
                // each single project's total, and from the project-level other items. It is used
                // only for gc_org.Clzgj, set just before gc_org is added at the very end.
                double wjzj = 0;

                //工程项目
                T_XM_ORG gc_org = new T_XM_ORG();
                // The project node is created and numbered first, so each single project and
                // project-level section can point to it. It is added last, once wjzj is complete.
                // Its cost fields come from the file's own project totals, not from sums of the
                // rows written below.
                gc_org.Id = Guid.NewGuid().ToString("N");
                gc_org.Xmid = xmid;
                gc_org.Cgwjid = cgwjid;
                gc_org.Bdid = bdid;
                gc_org.Wjyt = wjyt;
                // Mllb gives the node's level. This method uses 0 for the project, 1 for single
                // projects and project-level sections, 2 for unit projects and single-level
                // sections, and 3 for specialty lists.
                gc_org.Mllb = 0;//工程项目
                gc_org.Mlmc = xmjbxx.ProjectName;
                // Zzj is copied from GrandTotal as given. It is not recomputed from the single
                // projects.
                gc_org.Zzj = shsgclqd.GrandTotal;   //项目总价
                double aqwmsgcsxmhj = shsgclqd.SafetyMeasuresTotal;
                // The safety-measures total is used unless it is exactly 0 or double.MaxValue;
                // otherwise the safety-protection total is taken. For example, SafetyMeasuresTotal
                // 0 with SafetyProtectionMeasuresTotal 12000 gives Aqwmf 12000, while
                // SafetyMeasuresTotal 8000 gives 8000 whatever the other value is.
                if (aqwmsgcsxmhj != 0 && aqwmsgcsxmhj != double.MaxValue)
                {
                    gc_org.Aqwmf = aqwmsgcsxmhj;
                }
                else
                {
                    gc_org.Aqwmf = shsgclqd.SafetyProtectionMeasuresTotal;
                }

                // Measures, itemized, other-item and fee totals on the project node are copied
                // from the file's project totals, as given.
                gc_org.Csxmfy = shsgclqd.MeasuresTotal;   //项目措施费合计
                gc_org.Qdxmfy = shsgclqd.ItemizedTotal;   //清单项目费合计
                gc_org.Qtxmfy = shsgclqd.OtherItemsTotal;   //其他项目费合计
                gc_org.Gf = shsgclqd.FeeItemsTotal;       //规费项目费合计
                double zzsxmhj = shsgclqd.VatTotal;    //增值税项目费合计
                // Tax selection follows the same rule as the safety fee. VatTotal is used unless
                // it is 0 or double.MaxValue, in which case TaxItemsTotal is taken. For example,
                // VatTotal 0 with TaxItemsTotal 3400 gives Sj 3400.
                if (zzsxmhj != 0 && zzsxmhj != double.MaxValue)
                {
                    gc_org.Sj = zzsxmhj;
                }
                else
                {
                    gc_org.Sj = shsgclqd.TaxItemsTotal;  //税金项目费合计
                }

                // Fwbbm -1 makes the project node the root of the org tree. The pre-increment on
                // the next line gives it Wbbm 1, because nothing has been numbered yet.
                gc_org.Fwbbm = -1;
                gc_org.Wbbm = ++wbbm;
                gc_org.Gclqd = gclqdxywjid;

                //[单项工程]
                List<SingleProject> listDxgc = shsgclqd.SingleProjects;
                // Every loop in this method tests for a null list in its own condition. A
                // collection missing from the file therefore yields no rows at that level instead
                // of an exception, and the totals that depend on it stay 0.
                for (int i = 0; listDxgc != null && i < listDxgc.Count; i++)
                {
                    SingleProject dxgc = listDxgc[i];
                    // One level-1 node per single project, under the project node. Its cost fields
                    // are filled only after its unit projects and its own sections have been read,
                    // so it is added at the end of this iteration.
                    T_XM_ORG dx_org = new T_XM_ORG();
                    dx_org.Id = Guid.NewGuid().ToString("N");
                    dx_org.Xmid = xmid;
                    dx_org.Cgwjid = cgwjid;
                    dx_org.Bdid = bdid;
                    dx_org.Wjyt = wjyt;
                    dx_org.Mllb = 1;//单项工程级别
                    dx_org.Mlmc = dxgc.SingleProjectName;
                    dx_org.Fwbbm = gc_org.Wbbm;
                    // wbbm_dx keeps the single project's number because several later nodes must
                    // point to it after wbbm has moved on: its unit projects and its own measure,
                    // other-item, fee, tax and VAT nodes. With gc_org at 1, the first single
                    // project gets 2 and its first unit project 3.
                    long wbbm_dx = ++wbbm;
                    dx_org.Wbbm = wbbm_dx;
                    dx_org.Gclqd = gclqdxywjid;

                    //[单位工程]
                    List<UnitProject> listDwgc = dxgc.listDwgc;
                    // These ten totals belong to the single project and start at 0 for each one.
                    // Each unit project adds its per-unit totals into them. The single project's
                    // own sections below add to several of them before they are copied onto
                    // dx_org.
                    double dwgcqdfy_dx = 0;
                    double dwgccsfy_dx = 0;
                    double dwgcqtfy_dx = 0;
                    double dwgcgf_dx = 0;
                    double dwgcsj_dx = 0;
                    double dwgczlje_dx = 0;
                    double dwgczgj_dx = 0;
                    double dwgczygczgj_dx = 0;
                    double dwgcclzgj_dx = 0;
                    double dwgczj_dx = 0;
                    // Unit projects are optional. Without any, the single project's totals come
                    // only from its own sections.
                    for (int j = 0; listDwgc != null && j < listDwgc.Count; j++)
                    {
                        UnitProject dwgc = listDwgc[j];
                        // Per-unit totals, reset for each unit project. They feed the unit summary
                        // rows, the fields of dw_org and the single-project totals above. They
                        // start at 0, so a unit with no sections still gets its rows, with zero
                        // amounts.
                        double dwgcqdfy = 0;
                        double dwgccsfy = 0;
                        double dwgcqtfy = 0;
                        double dwgcgf = 0;
                        double dwgcsj = 0;
                        double dwgczlje = 0;
                        double dwgczgj = 0;
                        double dwgczygczgj = 0;
                        double dwgcclzgj = 0;
                        double dwgczj = 0;

                        // A level-2 node for the unit project. It is numbered now, before its
                        // specialty lists, so with single project 2 this unit becomes 3 and its
                        // first specialty list 4. It is added only after all of its sections are
                        // summed.
                        T_XM_ORG dw_org = new T_XM_ORG();
                        dw_org.Id = Guid.NewGuid().ToString("N");
                        dw_org.Xmid = xmid;
                        dw_org.Cgwjid = cgwjid;
                        dw_org.Bdid = bdid;
                        dw_org.Wjyt = wjyt;
                        dw_org.Mllb = 2;//单位工程
                        dw_org.Mlmc = dwgc.UnitProjectName;
                        // A unit node points to its single project through wbbm_dx, not through
                        // dx_org.Wbbm read later, though both hold the same number.
                        dw_org.Fwbbm = wbbm_dx;
                        dw_org.Wbbm = ++wbbm;
                        dw_org.Gclqd = gclqdxywjid;

                        //分部分项
                        DivisionalItems fbfx = dwgc.ItemizedItems;
                        // Itemized work is optional. Without it dwgcqdfy stays 0, and the unit's
                        // itemized summary row and Qdxmfy show 0.
                        if (fbfx != null)
                        {
                            //[单位工程-专业工程清单]
                            List<SpecialtyItemList> listZygcqd = fbfx.SpecialtyBillItems;
                            // Each specialty list becomes a level-3 node under the unit. Its
                            // number comes from wbbm right after the previous node, so with unit 3
                            // the lists become 4, 5 and so on.
                            for (int k = 0; listZygcqd != null && k < listZygcqd.Count; k++)
                            {
                                SpecialtyItemList zygcqd = listZygcqd[k];
                                // The specialty node's amount is the sum of its list items'
                                // TotalPrice, not a total read from the file. For that reason it
                                // is added only after the loop over its items.
                                T_XM_ORG org = new T_XM_ORG();
                                org.Id = Guid.NewGuid().ToString("N");
                                org.Xmid = xmid;
                                org.Cgwjid = cgwjid;
                                org.Bdid = bdid;
                                org.Wjyt = wjyt;
                                org.Mllb = 3;//分部工程[专业工程]
                                org.Mlmc = zygcqd.ListName;
                                org.Fwbbm = dw_org.Wbbm;
                                long org_wbbm = ++wbbm;
                                org.Wbbm = org_wbbm;
                                org.Gclqd = gclqdxywjid;

                                // org_zj sums TotalPrice over this specialty list's items and is
                                // reset for each list.
                                double org_zj = 0;
                                // 清单项目
                                List<BillItemSubitem> listQdxzm = zygcqd.ListSubItems;
                                // List items are optional. A specialty list with none is still
                                // stored, with amount 0.
                                for (int l = 0; listQdxzm != null && l < listQdxzm.Count; l++)
                                {
                                    BillItemSubitem qdxzm = listQdxzm[l];
                                    // A list item row uses its own qd_wbbm sequence for Wbbm. Its
                                    // Fwbbm is the specialty node's number from the org sequence.
                                    ListItem qd = new ListItem();
                                    qd.Id = Guid.NewGuid().ToString("N");
                                    qd.Xmid = xmid;
                                    qd.Cgwjid = cgwjid;
                                    qd.Bdid = bdid;
                                    qd.Gclqd = gclqdxywjid;
                                    qd.Wjyt = wjyt;
                                    // qd_wbbm keeps counting across all specialty lists, all units
                                    // and all single projects. The unit-price measure items at
                                    // each level draw from it too, so item numbers are unique
                                    // within one import but not contiguous within one list.
                                    qd.Wbbm = ++qd_wbbm;
                                    qd.Fwbbm = org.Wbbm;
                                    qd.Qdbm = qdxzm.ItemCode;
                                    // Qdlb 0 marks itemized work. The unit-price measure items
                                    // below are stored with Qdlb 3.
                                    qd.Qdlb = 0;
                                    qd.Qdmc = qdxzm.ItemName;
                                    qd.Dw = qdxzm.Unit;
                                    qd.Gcl = qdxzm.Quantity;

                                    // Unit price and total are both taken from the file. Zhhj is
                                    // not recomputed as Quantity times UnitPrice, and the
                                    // specialty sum below uses the file's TotalPrice.
                                    qd.Zhdj = qdxzm.UnitPrice;
                                    double q_qdzhj = qdxzm.TotalPrice;
                                    qd.Zhhj = q_qdzhj;

                                    // 项目特征(含项目特征名称及项目特征描述)   项目特征比较特殊，项目特征名称在项目特征名称(xmtzmc)中，
                                    // 项目特征描述在项目特征内容(Xmtznr)中，两者组合使用
                                    List<FeatureDescription> listXmtzms = qdxzm.listXmtzms;
                                    // The feature text gives each feature one entry: its 1-based
                                    // index, a dot and the name, then a full-width colon and the
                                    // content when the content is non-empty, then a space. For
                                    // example, features (Type, C30) and (Thickness, empty) give
                                    // "1.Type：C30 2.Thickness ", trailing space included. No
                                    // features give an empty string.
                                    String xmtz = "";
                                    StringBuilder xx = null;
                                    for (int xz = 0; listXmtzms != null && xz < listXmtzms.Count; xz++)
                                    {
                                        FeatureDescription xmtzm = listXmtzms[xz];
                                        xx = new StringBuilder();
                                        xx.Append(xz + 1).Append(".").Append(xmtzm.FeatureName);
                                        String xmtznr = xmtzm.FeatureContent;
                                        if (!string.IsNullOrEmpty(xmtznr))
                                        {
                                            xx.Append("：").Append(xmtznr);
                                        }
                                        xx.Append(" ");
                                        xmtz = xmtz + xx.ToString();
                                    }

                                    // 工程内容(描述内容及描述说明)
                                    String gcnr = "";
                                    // Work contents use the same numbered format with Description
                                    // and Explanation. Their numbering restarts at 1, independent
                                    // of the feature list.
                                    List<ProjectContent> listGcnr = qdxzm.WorkContents;
                                    for (int xz = 0; listGcnr != null && xz < listGcnr.Count; xz++)
                                    {
                                        ProjectContent xmgc = listGcnr[xz];
                                        xx = new StringBuilder();
                                        xx.Append(xz + 1).Append(".").Append(xmgc.Description);
                                        String gcnrsm = xmgc.Explanation;
                                        if (!string.IsNullOrEmpty(gcnrsm))
                                        {
                                            xx.Append("：").Append(gcnrsm);
                                        }
                                        xx.Append(" ");
                                        gcnr = gcnr + xx.ToString();
                                    }
                                    // Both texts are set before the Add, so the stored row holds
                                    // the complete feature and work-content strings.
                                    qd.Xmtz = xmtz;
                                    qd.Gcnr = gcnr;
                                    // The item is added before its quota rows, which only need
                                    // qd.Wbbm. That number was already assigned when the item was
                                    // numbered.
                                    baseDao.Add(qd);

                                    // Only the file's TotalPrice is summed here. The quota and
                                    // material rows below do not change the specialty total.
                                    org_zj = org_zj + q_qdzhj;

                                    // 综合单价分析
                                    UnitPriceAnalysisDetail zhdjfxmx = qdxzm.UnitPriceAnalysis;
                                    // Unit-price analysis is optional at two levels, the analysis
                                    // and its composition. Either missing part only skips the
                                    // quota rows. Materials depend only on the analysis being
                                    // present.
                                    if (zhdjfxmx != null)
                                    {
                                        UnitPriceComposition zhdjzc = zhdjfxmx.UnitPriceComposition;
                                        if (zhdjzc != null)
                                        {
                                            // 子目[定额]
                                            List<UnitPriceCompositionDetail> listZhdjzcmx = zhdjzc.Details;
                                            // Each composition detail becomes one quota row. The
                                            // de_wbbm sequence is shared across every list item in
                                            // the file, including unit-price measure items.
                                            for (int xz = 0; listZhdjzcmx != null && xz < listZhdjzcmx.Count; xz++)
                                            {
                                                UnitPriceCompositionDetail zhdjzcmx = listZhdjzcmx[xz];
                                                T_XM_DE de = new T_XM_DE();
                                                de.Id = Guid.NewGuid().ToString("N");
                                                de.Xmid = xmid;
                                                de.Cgwjid = cgwjid;
                                                de.Bdid = bdid;
                                                de.Wjyt = wjyt;
                                                // Quota rows hang under their list item through
                                                // Fwbbm = qd.Wbbm, a number from the list-item
                                                // sequence.
                                                de.Wbbm = ++de_wbbm;
                                                de.Fwbbm = qd.Wbbm;
                                                de.Delb = 2;//2子目
                                                de.Debm = zhdjzcmx.QuotaCode;
                                                de.Mc = zhdjzcmx.QuotaName;
                                                de.Dw = zhdjzcmx.QuotaUnit;
                                                de.Sl = zhdjzcmx.Quantity;
                                                double zhzc_rgf = zhdjzcmx.LaborFee;
                                                double zhzc_clf = zhdjzcmx.MaterialFee;
                                                double zhzc_jxf = zhdjzcmx.MachineFee;
                                                double zhzc_glf = zhdjzcmx.ManagementAndProfit;
                                                de.Rgf = zhzc_rgf;
                                                de.Clf = zhzc_clf;
                                                de.Jxf = zhzc_jxf;
                                                de.Glf = zhzc_glf;
                                                // Management and profit come as one figure stored in
                                                // Glf, so Lr is set to 0. Dj is the sum of the four
                                                // fees: labor 10, material 50, machine 5 and
                                                // management-and-profit 3 give Dj 68.
                                                de.Lr = 0;
                                                de.Dj = zhzc_rgf + zhzc_clf + zhzc_jxf + zhzc_glf;
                                                // Hj takes the file's Total as is; it is not Dj
                                                // times Sl.
                                                double zhdjzc_hj = zhdjzcmx.Total;
                                                de.Hj = zhdjzc_hj;
                                                de.Gclqd = gclqdxywjid;
                                                baseDao.Add(de);
                                            }
                                        }

                                        // Main labor, material and machine details are read only
                                        // for itemized list items in this block. The unit-price
                                        // measure items below read only the composition.
                                        LaborMaterialMachineDetail rcjmx = zhdjfxmx.LaborMaterialMachineDetail;
                                        if (rcjmx != null)
                                        {
                                            List<MainLaborMaterialDetail> listZyrcj = rcjmx.MainResourceDetails;
                                            for (int xz = 0; listZyrcj != null && xz < listZyrcj.Count; xz++)
                                            {
                                                MainLaborMaterialDetail zyrcj = listZyrcj[xz];
                                                // Each main-resource detail becomes one material row
                                                // numbered from be_wbbm. That sequence counts across
                                                // the whole file.
                                                T_XM_CLB clb = new T_XM_CLB();
                                                clb.Id = Guid.NewGuid().ToString("N");
                                                clb.Xmid = xmid;
                                                clb.Cgwjid = cgwjid;
                                                clb.Bdid = bdid;
                                                clb.Wjyt = wjyt;
                                                clb.Wbbm = ++be_wbbm;
                                                // Material rows hang under the unit project's org
                                                // number, not under the list item or the specialty
                                                // list. All main resources of one unit therefore
                                                // share one parent, and the same resource used by
                                                // two items is stored twice.
                                                clb.Fwbbm = dw_org.Wbbm;
                                                clb.Cllb = 1;
                                                clb.Zcbz = 1;
                                                String lb = zyrcj.Category;
                                                // The category text sets Rcjlb and Kind. Labor gives
                                                // 0, material 10 and machinery 20, each with Kind 0.
                                                // Equipment shares Rcjlb 10 with material but gets
                                                // Kind 3. Any other text, including null, sets only
                                                // Kind 0 and leaves Rcjlb unassigned. The match is
                                                // exact, so text with extra spaces falls into that
                                                // last case.
                                                if ("人工".Equals(lb))
                                                {
                                                    clb.Rcjlb = 0;
                                                    clb.Kind = 0;
                                                }
                                                else if ("材料".Equals(lb))
                                                {
                                                    clb.Rcjlb = 10;
                                                    clb.Kind = 0;
                                                }
                                                else if ("机械".Equals(lb))
                                                {
                                                    clb.Rcjlb = 20;
                                                    clb.Kind = 0;
                                                }
                                                else if ("设备".Equals(lb))
                                                {
                                                    clb.Rcjlb = 10;
                                                    clb.Kind = 3;
                                                }
                                                else
                                                {
                                                    clb.Kind = 0;
                                                }
                                                // Code, name, specification, unit, quantity, unit
                                                // price and total are copied as given. Hj is not
                                                // recomputed from Sl and Dj.
                                                clb.Rcjbm = zyrcj.MaterialCode;
                                                clb.Rcjmc = zyrcj.Name;
                                                clb.Gg = zyrcj.Specification;
                                                clb.Dw = zyrcj.Unit;
                                                clb.Sl = zyrcj.Quantity;
                                                clb.Dj = zyrcj.UnitPrice;
                                                clb.Hj = zyrcj.TotalPrice;
                                                clb.Gclqd = gclqdxywjid;
                                                baseDao.Add(clb);
                                            }
                                        }
                                    }
                                }
                                // The specialty total joins the unit's itemized total. With two
                                // specialty lists of 300 and 200, dwgcqdfy ends at 500, which
                                // becomes the unit's itemized summary amount and dw_org.Qdxmfy.
                                dwgcqdfy = dwgcqdfy + org_zj;
                                org.Qdxmfy = org_zj;
                                org.Zzj = org_zj;
                                // The specialty node is added only now, after all its items, quota
                                // rows and materials, because its Qdxmfy and Zzj depend on org_zj.
                                baseDao.Add(org);
                            }
                        }

                        //单位工程下-措施项目
                        UnitProjectMeasures dwgccsxm = dwgc.MeasureItems;
                        // Measures for this unit are optional. Without them dwgccsfy stays 0 and
                        // no measure records are written.
                        if (dwgccsxm != null)
                        {
                            // Three headers are created up front with consecutive cs_wbbm numbers:
                            // the measure root with Fwbbm -1, then its safety and other-measure
                            // children. All detail rows below point at these numbers. The headers
                            // themselves are added only after their sums are known.
                            MeasureRecord xmcs_dwgc = new MeasureRecord();
                            xmcs_dwgc.Id = Guid.NewGuid().ToString("N");
                            xmcs_dwgc.Xmid = xmid;
                            xmcs_dwgc.Cgwjid = cgwjid;
                            xmcs_dwgc.Bdid = bdid;
                            xmcs_dwgc.Gclqd = gclqdxywjid;
                            xmcs_dwgc.Wjyt = wjyt;
                            xmcs_dwgc.Wbbm = ++cs_wbbm;
                            xmcs_dwgc.Fwbbm = -1;
                            // Orgbm links the measure root to the unit node in the org sequence.
                            // Every measure row of this unit carries the same Orgbm.
                            xmcs_dwgc.Orgbm = dw_org.Wbbm;
                            xmcs_dwgc.Mc = "措施项目清单";
                            xmcs_dwgc.Gclqd = gclqdxywjid;

                            //安全文明施工措施项目
                            MeasureRecord csxm_aqwm = new MeasureRecord();
                            csxm_aqwm.Id = Guid.NewGuid().ToString("N");
                            csxm_aqwm.Xmid = xmid;
                            csxm_aqwm.Cgwjid = cgwjid;
                            csxm_aqwm.Bdid = bdid;
                            csxm_aqwm.Gclqd = gclqdxywjid;
                            csxm_aqwm.Wjyt = wjyt;
                            csxm_aqwm.Wbbm = ++cs_wbbm;
                            csxm_aqwm.Fwbbm = xmcs_dwgc.Wbbm;
                            csxm_aqwm.Orgbm = dw_org.Wbbm;
                            csxm_aqwm.Mc = "安全文明施工措施项目";
                            csxm_aqwm.Gclqd = gclqdxywjid;

                            //其他措施项目
                            MeasureRecord csxm_qt = new MeasureRecord();
                            csxm_qt.Id = Guid.NewGuid().ToString("N");
                            csxm_qt.Xmid = xmid;
                            csxm_qt.Cgwjid = cgwjid;
                            csxm_qt.Bdid = bdid;
                            csxm_qt.Gclqd = gclqdxywjid;
                            csxm_qt.Wjyt = wjyt;
                            csxm_qt.Wbbm = ++cs_wbbm;
                            csxm_qt.Fwbbm = xmcs_dwgc.Wbbm;
                            csxm_qt.Orgbm = dw_org.Wbbm;
                            csxm_qt.Mc = "其他措施项目";
                            csxm_qt.Gclqd = gclqdxywjid;

                            double zhhj_qt_zjcs = 0;
                            double zhhj_qt_qtcsxm = 0;
                            // Lump-sum measures are optional. When they are missing, both sums
                            // stay 0, but the safety and other headers are still added with amount
                            // 0.
                            LumpSumMeasures zjcs = dwgccsxm.LumpSum;
                            if (zjcs != null)
                            {
                                SafetyCivilizedMeasures zfcsxm = zjcs.SafetyProtectionMeasures;
                                SafetyMeasures aqwmsgcsxm = zjcs.SafeCivilizedMeasures;
                                List<LumpSumMeasureItem> listZjcsxmzmqd = null;
                                // When both safety collections exist, SafetyProtectionMeasures is
                                // used and SafeCivilizedMeasures is ignored. The second one is
                                // read only when the first is null.
                                if (zfcsxm != null)
                                {
                                    listZjcsxmzmqd = zfcsxm.LumpSumMeasureItems;
                                }
                                else if (aqwmsgcsxm != null)
                                {
                                    listZjcsxmzmqd = aqwmsgcsxm.LumpSumItems;
                                }

                                // Each top-level lump-sum item becomes one record under the safety
                                // header.
                                for (int ii = 0; listZjcsxmzmqd != null && ii < listZjcsxmzmqd.Count; ii++)
                                {
                                    LumpSumMeasureItem zjcsxmzmqd = listZjcsxmzmqd[ii];

                                    //安全文明施工费
                                    MeasureRecord unqd = new MeasureRecord();
                                    unqd.Id = Guid.NewGuid().ToString("N");
                                    unqd.Xmid = xmid;
                                    unqd.Cgwjid = cgwjid;
                                    unqd.Bdid = bdid;
                                    unqd.Gclqd = gclqdxywjid;
                                    unqd.Wjyt = wjyt;
                                    unqd.Wbbm = ++cs_wbbm;
                                    unqd.Fwbbm = csxm_aqwm.Wbbm;
                                    unqd.Orgbm = dw_org.Wbbm;
                                    unqd.Gclqd = gclqdxywjid;
                                    unqd.Mc = zjcsxmzmqd.ItemName;
                                    unqd.Dw = zjcsxmzmqd.MeasureUnit;
                                    unqd.Jsgz = zjcsxmzmqd.CalculationBasis;
                                    // The file's fee rate is divided by 100 before it is stored in
                                    // Fl.
                                    unqd.Fl = zjcsxmzmqd.FeeRate / 100;
                                    double hjje_qt_zjcsxmzm_qd = zjcsxmzmqd.TotalAmount;  //工程量清单的合计金额
                                    // Only top-level lump-sum items add to the safety sum. Their
                                    // sub-items below are stored but not summed, so the header
                                    // amount counts the top-level TotalAmount values once.
                                    zhhj_qt_zjcs = zhhj_qt_zjcs + hjje_qt_zjcsxmzm_qd;
                                    unqd.Zhhj = hjje_qt_zjcsxmzm_qd;
                                    baseDao.Add(unqd);

                                    // Sub-items hang under their parent item through unqd.Wbbm and
                                    // share the unit's Orgbm. Their amounts are kept only on their
                                    // own rows.
                                    List<LumpSumMeasureItem> listzjcsxmzmQdqd = zjcsxmzmqd.SubItems;
                                    for (int iii = 0; listzjcsxmzmQdqd != null && iii < listzjcsxmzmQdqd.Count; iii++)
                                    {
                                        LumpSumMeasureItem zjcsxmzmqdqd = listzjcsxmzmQdqd[iii];
                                        MeasureRecord csxmQdqd = new MeasureRecord();
                                        csxmQdqd.Id = Guid.NewGuid().ToString("N");
                                        csxmQdqd.Xmid = xmid;
                                        csxmQdqd.Cgwjid = cgwjid;
                                        csxmQdqd.Bdid = bdid;
                                        csxmQdqd.Gclqd = gclqdxywjid;
                                        csxmQdqd.Wjyt = wjyt;
                                        csxmQdqd.Wbbm = ++cs_wbbm;
                                        csxmQdqd.Fwbbm = unqd.Wbbm;
                                        csxmQdqd.Orgbm = dw_org.Wbbm;
                                        csxmQdqd.Gclqd = gclqdxywjid;
                                        csxmQdqd.Mc = zjcsxmzmqdqd.ItemName;
                                        csxmQdqd.Dw = zjcsxmzmqdqd.MeasureUnit;
                                        csxmQdqd.Jsgz = zjcsxmzmqdqd.CalculationBasis;
                                        csxmQdqd.Fl = zjcsxmzmqdqd.FeeRate / 100;
                                        csxmQdqd.Zhhj = zjcsxmzmqdqd.TotalAmount;
                                        baseDao.Add(csxmQdqd);
                                    }
                                }

                                // Other measures sit inside the lump-sum block, so they are read
                                // only when the lump-sum part exists.
                                OtherMeasures qtcsxm = zjcs.OtherMeasures;
                                if (qtcsxm != null)
                                {
                                    // Each top-level other measure becomes one record under the
                                    // other-measure header.
                                    List<TotalPriceMeasure> listZjcszm = qtcsxm.MeasureItems;
                                    for (int ii = 0; listZjcszm != null && ii < listZjcszm.Count; ii++)
                                    {
                                        TotalPriceMeasure zjcszm = listZjcszm[ii];
                                        //其他措施项目
                                        MeasureRecord unqd = new MeasureRecord();
                                        unqd.Id = Guid.NewGuid().ToString("N");
                                        unqd.Xmid = xmid;
                                        unqd.Cgwjid = cgwjid;
                                        unqd.Bdid = bdid;
                                        unqd.Gclqd = gclqdxywjid;
                                        unqd.Wjyt = wjyt;
                                        unqd.Wbbm = ++cs_wbbm;
                                        unqd.Fwbbm = csxm_qt.Wbbm;
                                        unqd.Orgbm = dw_org.Wbbm;
                                        unqd.Gclqd = gclqdxywjid;
                                        unqd.Mc = zjcszm.ItemTitle;
                                        unqd.Dw = zjcszm.MeasureUnit;
                                        unqd.Jsgz = zjcszm.CalculationBase;
                                        unqd.Fl = zjcszm.FeeRate / 100;
                                        double hjje_qt_zj_csxm = zjcszm.SubtotalAmount;  //工程量清单的合计金额
                                        // SubtotalAmount of each top-level other measure goes into
                                        // the other-measure sum. For example, entries of 1200 and
                                        // 800 give 2000 on the header.
                                        zhhj_qt_qtcsxm = zhhj_qt_qtcsxm + hjje_qt_zj_csxm;
                                        unqd.Zhhj = hjje_qt_zj_csxm;
                                        baseDao.Add(unqd);

                                        // Sub-items of other measures are stored under their
                                        // parent's cs_wbbm number but are not added to any sum.
                                        List<TotalPriceMeasure> listQtqd = zjcszm.SubItems;
                                        for (int iii = 0; listQtqd != null && iii < listQtqd.Count; iii++)
                                        {
                                            TotalPriceMeasure zjcszmQtqd = listQtqd[iii];
                                            MeasureRecord csxmQtqd = new MeasureRecord();
                                            csxmQtqd.Id = Guid.NewGuid().ToString("N");
                                            csxmQtqd.Xmid = xmid;
                                            csxmQtqd.Cgwjid = cgwjid;
                                            csxmQtqd.Bdid = bdid;
                                            csxmQtqd.Gclqd = gclqdxywjid;
                                            csxmQtqd.Wjyt = wjyt;
                                            csxmQtqd.Wbbm = ++cs_wbbm;
                                            csxmQtqd.Fwbbm = unqd.Wbbm;
                                            csxmQtqd.Orgbm = dw_org.Wbbm;
                                            csxmQtqd.Gclqd = gclqdxywjid;
                                            csxmQtqd.Mc = zjcszmQtqd.ItemTitle;
                                            csxmQtqd.Dw = zjcszmQtqd.MeasureUnit;
                                            csxmQtqd.Jsgz = zjcszmQtqd.CalculationBase;
                                            csxmQtqd.Fl = zjcszmQtqd.FeeRate / 100;
                                            csxmQtqd.Zhhj = zjcszmQtqd.SubtotalAmount;
                                            baseDao.Add(csxmQtqd);
                                        }
                                    }
                                }
                            }

                            //单价措施
                            double zhhj_qt_djcs = 0;
                            // Unit-price measures are optional. Their total is kept separately in
                            // zhhj_qt_djcs and counted only in the measure root's amount.
                            UnitPriceMeasures djcs = dwgccsxm.UnitPrice;
                            if (djcs != null)
                            {
                                // Unit-price measure items are grouped by specialty list in the
                                // file. No node is created for the specialty list; each item is
                                // stored directly.
                                List<UnitMeasureSpecialtyList> listDjcsxmzygcqd = djcs.UnitPriceMeasureList;
                                for (int ii = 0; listDjcsxmzygcqd != null && ii < listDjcsxmzygcqd.Count; ii++)
                                {
                                    UnitMeasureSpecialtyList zygcqd = listDjcsxmzygcqd[ii];
                                    List<BillItemSubitem> listQdxzm = zygcqd.ListSubItems;
                                    for (int jj = 0; listQdxzm != null && jj < listQdxzm.Count; jj++)
                                    {
                                        BillItemSubitem qdxzm = listQdxzm[jj];
                                        // A unit-price measure item becomes a list item row, just
                                        // like itemized work.
                                        ListItem qd = new ListItem();
                                        qd.Id = Guid.NewGuid().ToString("N");
                                        qd.Xmid = xmid;
                                        qd.Cgwjid = cgwjid;
                                        qd.Bdid = bdid;
                                        qd.Gclqd = gclqdxywjid;
                                        qd.Wjyt = wjyt;
                                        // The item takes its Wbbm from the shared qd_wbbm
                                        // sequence. Its Fwbbm is the measure root's cs_wbbm
                                        // number, so its parent is found among measure records
                                        // rather than org nodes.
                                        qd.Wbbm = ++qd_wbbm;
                                        qd.Fwbbm = xmcs_dwgc.Wbbm;
                                        // Qdlb 3 separates unit-price measure items from itemized
                                        // items, which are stored with Qdlb 0 under a specialty
                                        // node.
                                        qd.Qdlb = 3;
                                        qd.Qdbm = qdxzm.ItemCode;
                                        qd.Qdmc = qdxzm.ItemName;
                                        qd.Dw = qdxzm.Unit;
                                        qd.Gcl = qdxzm.Quantity;

                                        qd.Zhdj = qdxzm.UnitPrice;
                                        double q_qdzhj = qdxzm.TotalPrice;
                                        // Each item's TotalPrice adds to zhhj_qt_djcs. The measure
                                        // root is the only header that includes it.
                                        zhhj_qt_djcs = zhhj_qt_djcs + q_qdzhj;
                                        qd.Zhhj = q_qdzhj;

                                        // 项目特征(含项目特征名称及项目特征描述)   项目特征比较特殊，项目特征名称在项目特征名称(xmtzmc)中，
                                        // 项目特征描述在项目特征内容(Xmtznr)中，两者组合使用
                                        List<FeatureDescription> listXmtzms = qdxzm.listXmtzms;
                                        String xmtz = "";
                                        StringBuilder xx = null;
                                        for (int xz = 0; listXmtzms != null && xz < listXmtzms.Count; xz++)
                                        {
                                            FeatureDescription xmtzm = listXmtzms[xz];
                                            xx = new StringBuilder();
                                            xx.Append(xz + 1).Append(".").Append(xmtzm.FeatureName);
                                            String xmtznr = xmtzm.FeatureContent;
                                            if (!string.IsNullOrEmpty(xmtznr))
                                            {
                                                xx.Append("：").Append(xmtznr);
                                            }
                                            xx.Append(" ");
                                            xmtz = xmtz + xx.ToString();
                                        }

                                        // 工程内容(描述内容及描述说明)
                                        String gcnr = "";
                                        List<ProjectContent> listGcnr = qdxzm.WorkContents;
                                        for (int xz = 0; listGcnr != null && xz < listGcnr.Count; xz++)
                                        {
                                            ProjectContent xmgc = listGcnr[xz];
                                            xx = new StringBuilder();
                                            xx.Append(xz + 1).Append(".").Append(xmgc.Description);
                                            String gcnrsm = xmgc.Explanation;
                                            if (!string.IsNullOrEmpty(gcnrsm))
                                            {
                                                xx.Append("：").Append(gcnrsm);
                                            }
                                            xx.Append(" ");
                                            gcnr = gcnr + xx.ToString();
                                        }
                                        qd.Xmtz = xmtz;
                                        qd.Gcnr = gcnr;
                                        baseDao.Add(qd);

                                        // 综合单价分析
                                        UnitPriceAnalysisDetail zhdjfxmx = qdxzm.UnitPriceAnalysis;
                                        // Quota rows for measure items are built exactly as for
                                        // itemized items and hang under this item's qd.Wbbm.
                                        // Main-resource details are not read here.
                                        if (zhdjfxmx != null)
                                        {
                                            UnitPriceComposition zhdjzc = zhdjfxmx.UnitPriceComposition;
                                            if (zhdjzc != null)
                                            {
                                                // 子目[定额]
                                                List<UnitPriceCompositionDetail> listZhdjzcmx = zhdjzc.Details;
                                                for (int xz = 0; listZhdjzcmx != null && xz < listZhdjzcmx.Count; xz++)
                                                {
                                                    UnitPriceCompositionDetail zhdjzcmx = listZhdjzcmx[xz];
                                                    T_XM_DE de = new T_XM_DE();
                                                    de.Id = Guid.NewGuid().ToString("N");
                                                    de.Xmid = xmid;
                                                    de.Cgwjid = cgwjid;
                                                    de.Bdid = bdid;
                                                    de.Wjyt = wjyt;
                                                    de.Wbbm = ++de_wbbm;
                                                    de.Fwbbm = qd.Wbbm;
                                                    de.Delb = 2;//2子目
                                                    de.Debm = zhdjzcmx.QuotaCode;
                                                    de.Mc = zhdjzcmx.QuotaName;
                                                    de.Dw = zhdjzcmx.QuotaUnit;
                                                    de.Sl = zhdjzcmx.Quantity;
                                                    double zhzc_rgf = zhdjzcmx.LaborFee;
                                                    double zhzc_clf = zhdjzcmx.MaterialFee;
                                                    double zhzc_jxf = zhdjzcmx.MachineFee;
                                                    double zhzc_glf = zhdjzcmx.ManagementAndProfit;
                                                    de.Rgf = zhzc_rgf;
                                                    de.Clf = zhzc_clf;
                                                    de.Jxf = zhzc_jxf;
                                                    de.Glf = zhzc_glf;
                                                    de.Lr = 0;
                                                    de.Dj = zhzc_rgf + zhzc_clf + zhzc_jxf + zhzc_glf;
                                                    double zhdjzc_hj = zhdjzcmx.Total;
                                                    de.Hj = zhdjzc_hj;
                                                    de.Gclqd = gclqdxywjid;
                                                    baseDao.Add(de);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The measure root's amount is the sum of three parts: lump-sum
                            // safety, other measures and unit-price measures. For example, 5000 +
                            // 2000 + 8000 = 15000, and that figure also becomes the unit's measure
                            // cost.
                            double csxm_qd_hj = zhhj_qt_zjcs + zhhj_qt_qtcsxm + zhhj_qt_djcs;
                            dwgccsfy = dwgccsfy + csxm_qd_hj;
                            xmcs_dwgc.Zhhj = csxm_qd_hj;
                            // Order of Adds at this level: detail rows first, then the root, then
                            // its safety and other children, each with its own sum.
                            baseDao.Add(xmcs_dwgc);
                            //安全文明施工
                            csxm_aqwm.Zhhj = zhhj_qt_zjcs;
                            // The safety header holds only top-level lump-sum amounts, and the
                            // other header only other-measure amounts. Unit-price measures appear
                            // on neither header, only on the root.
                            baseDao.Add(csxm_aqwm);
                            //其他措施项目
                            csxm_qt.Zhhj = zhhj_qt_qtcsxm;
                            baseDao.Add(csxm_qt);
                        }

                        // 其他项目清单
                        UnitProjectOtherItems dwgcqtxm = dwgc.OtherItems;
                        // Other items for this unit are optional. Without them dwgcqtfy, dwgczgj,
                        // dwgczygczgj, dwgcclzgj and dwgczlje stay 0.
                        if (dwgcqtxm != null)
                        {
                            // The other-items root takes the next qt_wbbm number, with Fylb 20 and
                            // Fwbbm -1. Each category present below adds one header under it, with
                            // Fylb 21, 23, 24, 30 or 40, and one detail row per entry under that
                            // header.
                            T_XM_QT dwgcqtxm_qt = new T_XM_QT();
                            dwgcqtxm_qt.Id = Guid.NewGuid().ToString("N");
                            dwgcqtxm_qt.Xmid = xmid;
                            dwgcqtxm_qt.Cgwjid = cgwjid;
                            dwgcqtxm_qt.Bdid = bdid;
                            dwgcqtxm_qt.Wjyt = wjyt;
                            // The root is numbered before any category header. The headers
                            // therefore point at a number that exists even though the root is
                            // added last.
                            dwgcqtxm_qt.Wbbm = ++qt_wbbm;
                            dwgcqtxm_qt.Fwbbm = -1;
                            dwgcqtxm_qt.Fylb = 20;
                            dwgcqtxm_qt.Orgbm = dw_org.Wbbm;
                            dwgcqtxm_qt.Mc = "其他项目";
                            dwgcqtxm_qt.Gclqd = gclqdxywjid;

                            // Provisional sums: the header is numbered, its entries are added with
                            // their own amounts, then the header is added with their sum.
                            ProvisionalSumList zlje = dwgcqtxm.ProvisionalSum;  //暂列金额
                            if (zlje != null)
                            {
                                T_XM_QT qt = new T_XM_QT();
                                qt.Id = Guid.NewGuid().ToString("N");
                                qt.Xmid = xmid;
                                qt.Cgwjid = cgwjid;
                                qt.Bdid = bdid;
                                qt.Wjyt = wjyt;
                                qt.Wbbm = ++qt_wbbm;
                                qt.Fwbbm = dwgcqtxm_qt.Wbbm;
                                qt.Orgbm = dw_org.Wbbm;
                                qt.Mc = "暂列金额";
                                qt.Fylb = 21;   //暂列金额
                                qt.Gclqd = gclqdxywjid;

                                // Entries missing from the file give a provisional header with
                                // amount 0.
                                List<ProvisionalSumDetail> zlje_qt_listZljemx = zlje.listZljemx;
                                for (int ii = 0; zlje_qt_listZljemx != null && ii < zlje_qt_listZljemx.Count; ii++)
                                {
                                    ProvisionalSumDetail zljemx = zlje_qt_listZljemx[ii];
                                    T_XM_QT m = new T_XM_QT();
                                    m.Id = Guid.NewGuid().ToString("N");
                                    m.Xmid = xmid;
                                    m.Cgwjid = cgwjid;
                                    m.Bdid = bdid;
                                    m.Wjyt = wjyt;
                                    m.Wbbm = ++qt_wbbm;
                                    m.Fwbbm = qt.Wbbm;
                                    m.Orgbm = dw_org.Wbbm;
                                    m.Mc = zljemx.ItemName;
                                    m.Dw = zljemx.Unit;
                                    double je_qt_zlje_mx = zljemx.Amount;
                                    // dwgczlje sums the provisional entries. It is added to the
                                    // unit's other-items total after the loop and is stored on
                                    // dw_org as Zlje.
                                    dwgczlje = dwgczlje + je_qt_zlje_mx;
                                    m.Je = je_qt_zlje_mx;
                                    m.Bz = zljemx.Remarks;
                                    m.Fylb = 21;   //暂列金额
                                    m.Gclqd = gclqdxywjid;
                                    baseDao.Add(m);
                                }

                                // The provisional total is added to dwgcqtfy only once, after all
                                // entries are summed.
                                dwgcqtfy = dwgcqtfy + dwgczlje;
                                qt.Je = dwgczlje;
                                baseDao.Add(qt);
                            }

                            // Provisional prices contain two optional groups, materials and
                            // specialty work. Each group present gets its own header under the
                            // root.
                            EstimateInfo zgj = dwgcqtxm.ProvisionalPrice;
                            if (zgj != null)
                            {
                                // The material group is read only when the estimate block exists;
                                // a missing estimate block skips both groups.
                                MaterialEstimate clzgj = zgj.MaterialEstimates;
                                if (clzgj != null)
                                {
                                    // zhj_dwgc_clzgj is local to this group and sums the material
                                    // entries' TotalPrice.
                                    double zhj_dwgc_clzgj = 0;
                                    //材料暂估价
                                    T_XM_QT qt = new T_XM_QT();
                                    qt.Id = Guid.NewGuid().ToString("N");
                                    qt.Xmid = xmid;
                                    qt.Cgwjid = cgwjid;
                                    qt.Bdid = bdid;
                                    qt.Wjyt = wjyt;
                                    qt.Wbbm = ++qt_wbbm;
                                    qt.Fwbbm = dwgcqtxm_qt.Wbbm;
                                    qt.Orgbm = dw_org.Wbbm;
                                    qt.Mc = "材料暂估价";
                                    qt.Fylb = 23;   //材料暂估价
                                    qt.Gclqd = gclqdxywjid;

                                    // Each material entry stores specification, unit and unit
                                    // price with the file's total. Je is not recomputed.
                                    List<MaterialEstimateDetail> listClzgjmx = clzgj.EstimateDetails;
                                    for (int ii = 0; listClzgjmx != null && ii < listClzgjmx.Count; ii++)
                                    {
                                        MaterialEstimateDetail clzgjmx = listClzgjmx[ii];
                                        T_XM_QT m = new T_XM_QT();
                                        m.Id = Guid.NewGuid().ToString("N");
                                        m.Xmid = xmid;
                                        m.Cgwjid = cgwjid;
                                        m.Bdid = bdid;
                                        m.Wjyt = wjyt;
                                        m.Wbbm = ++qt_wbbm;
                                        m.Fwbbm = qt.Wbbm;
                                        m.Orgbm = dw_org.Wbbm;
                                        m.Mc = clzgjmx.Name;
                                        m.Ggxh = clzgjmx.Specification;
                                        m.Dw = clzgjmx.Unit;
                                        m.Dj = clzgjmx.UnitPrice;
                                        double je_qt_lzgj = clzgjmx.TotalPrice;
                                        // For example, entries of 250 and 150 give a material
                                        // header of 400.
                                        zhj_dwgc_clzgj = zhj_dwgc_clzgj + je_qt_lzgj;
                                        m.Je = je_qt_lzgj;
                                        m.Fylb = 23;   //材料暂估价
                                        m.Gclqd = gclqdxywjid;
                                        baseDao.Add(m);
                                    }

                                    // The material total is counted three times: in the unit's
                                    // other items, in its total provisional price Zgj and in its
                                    // material provisional price Clzgj. Clzgj then flows into the
                                    // single project and wjzj.
                                    dwgcqtfy = dwgcqtfy + zhj_dwgc_clzgj;
                                    dwgczgj = dwgczgj + zhj_dwgc_clzgj;
                                    dwgcclzgj = dwgcclzgj + zhj_dwgc_clzgj;
                                    qt.Je = zhj_dwgc_clzgj;
                                    baseDao.Add(qt);
                                }

                                // Specialty provisional prices get their own header with Fylb 24,
                                // numbered after the material header when both exist.
                                SpecialProjectProvisionalPrice zygczgj = zgj.ProfessionalEstimates;
                                if (zygczgj != null)
                                {
                                    //专业工程暂估价
                                    T_XM_QT qt = new T_XM_QT();
                                    qt.Id = Guid.NewGuid().ToString("N");
                                    qt.Xmid = xmid;
                                    qt.Cgwjid = cgwjid;
                                    qt.Bdid = bdid;
                                    qt.Wjyt = wjyt;
                                    qt.Wbbm = ++qt_wbbm;
                                    qt.Fwbbm = dwgcqtxm_qt.Wbbm;
                                    qt.Orgbm = dw_org.Wbbm;
                                    qt.Mc = "专业工程暂估价";
                                    qt.Fylb = 24;   //专业工程暂估价
                                    qt.Gclqd = gclqdxywjid;

                                    // Specialty entries carry only a name and an amount.
                                    List<SpecialtyProvisionalItem> listZygczgjmx = zygczgj.SpecialProjectItems;
                                    for (int ii = 0; listZygczgjmx != null && ii < listZygczgjmx.Count; ii++)
                                    {
                                        SpecialtyProvisionalItem zygczgjmx = listZygczgjmx[ii];
                                        T_XM_QT m = new T_XM_QT();
                                        m.Id = Guid.NewGuid().ToString("N");
                                        m.Xmid = xmid;
                                        m.Cgwjid = cgwjid;
                                        m.Bdid = bdid;
                                        m.Wjyt = wjyt;
                                        m.Wbbm = ++qt_wbbm;
                                        m.Fwbbm = qt.Wbbm;
                                        m.Orgbm = dw_org.Wbbm;
                                        m.Mc = zygczgjmx.ItemName;
                                        double je_qt_zygclzgj = zygczgjmx.TotalPrice;
                                        // Specialty amounts go straight into the per-unit
                                        // dwgczygczgj, which then serves as this header's sum.
                                        dwgczygczgj = dwgczygczgj + je_qt_zygclzgj;
                                        m.Je = je_qt_zygclzgj;
                                        m.Fylb = 24;   //专业工程暂估价
                                        m.Gclqd = gclqdxywjid;
                                        baseDao.Add(m);
                                    }

                                    // The specialty total is added to both the other-items total
                                    // and Zgj, but not to the material total Clzgj.
                                    dwgcqtfy = dwgcqtfy + dwgczygczgj;
                                    dwgczgj = dwgczgj + dwgczygczgj;
                                    qt.Je = dwgczygczgj;
                                    baseDao.Add(qt);
                                }
                            }

                            // Daywork gets a header with Fylb 30. Its entries record quantity,
                            // unit, unit price and resource code.
                            DayworkList jrg = dwgcqtxm.Daywork;
                            if (jrg != null)
                            {
                                double zhj_dwgc_jrg = 0;
                                //计日工
                                T_XM_QT qt = new T_XM_QT();
                                qt.Id = Guid.NewGuid().ToString("N");
                                qt.Xmid = xmid;
                                qt.Cgwjid = cgwjid;
                                qt.Bdid = bdid;
                                qt.Wjyt = wjyt;
                                qt.Wbbm = ++qt_wbbm;
                                qt.Fwbbm = dwgcqtxm_qt.Wbbm;
                                qt.Orgbm = dw_org.Wbbm;
                                qt.Mc = "计日工";
                                qt.Fylb = 30;   //计日工
                                qt.Gclqd = gclqdxywjid;

                                // Each daywork line becomes one detail row under the daywork
                                // header.
                                List<DayworkDetail> listJrgmx = jrg.listJrgmx;
                                for (int ii = 0; listJrgmx != null && ii < listJrgmx.Count; ii++)
                                {
                                    DayworkDetail jrgmx = listJrgmx[ii];
                                    T_XM_QT m = new T_XM_QT();
                                    m.Id = Guid.NewGuid().ToString("N");
                                    m.Xmid = xmid;
                                    m.Cgwjid = cgwjid;
                                    m.Bdid = bdid;
                                    m.Wjyt = wjyt;
                                    m.Wbbm = ++qt_wbbm;
                                    m.Fwbbm = qt.Wbbm;
                                    m.Orgbm = dw_org.Wbbm;
                                    m.Mc = jrgmx.Name;
                                    m.Sl = jrgmx.Quantity;
                                    m.Dw = jrgmx.Unit;
                                    m.Dj = jrgmx.UnitPrice;
                                    // The file's resource code is stored in Rcjid as is.
                                    m.Rcjid = jrgmx.ResourceCode;  //人材机编码
                                    // Je takes the file's Total as is, not Quantity times
                                    // UnitPrice. The header holds the sum of these totals.
                                    double je_qt_jrg = jrgmx.Total;
                                    zhj_dwgc_jrg = zhj_dwgc_jrg + je_qt_jrg;
                                    m.Je = je_qt_jrg;
                                    m.Fylb = 30;   //计日工
                                    m.Gclqd = gclqdxywjid;
                                    baseDao.Add(m);
                                }

                                dwgcqtfy = dwgcqtfy + zhj_dwgc_jrg;
                                qt.Je = zhj_dwgc_jrg;
                                baseDao.Add(qt);
                            }

                            // The general contractor service fee gets a header with Fylb 40. Its
                            // entries record content, rate and project value besides the amount.
                            GeneralContractingServiceFee zcbfwf = dwgcqtxm.ContractorServiceFee;  //总承包服务费
                            if (zcbfwf != null)
                            {
                                double zhj_dwgc_zcbfwf = 0;
                                //总承包服务费
                                T_XM_QT qt = new T_XM_QT();
                                qt.Id = Guid.NewGuid().ToString("N");
                                qt.Xmid = xmid;
                                qt.Cgwjid = cgwjid;
                                qt.Bdid = bdid;
                                qt.Wjyt = wjyt;
                                qt.Wbbm = ++qt_wbbm;
                                qt.Fwbbm = dwgcqtxm_qt.Wbbm;
                                qt.Orgbm = dw_org.Wbbm;
                                qt.Mc = "总承包服务费";
                                qt.Fylb = 40;   //总承包服务费
                                qt.Gclqd = gclqdxywjid;

                                // Each service fee entry becomes one detail row under the service
                                // fee header.
                                List<GeneralContractServiceFeeDetail> listZcbfwfmx = zcbfwf.ServiceFeeItems;
                                for (int ii = 0; listZcbfwfmx != null && ii < listZcbfwfmx.Count; ii++)
                                {
                                    GeneralContractServiceFeeDetail zcbfwfmx = listZcbfwfmx[ii];
                                    T_XM_QT m = new T_XM_QT();
                                    m.Id = Guid.NewGuid().ToString("N");
                                    m.Xmid = xmid;
                                    m.Cgwjid = cgwjid;
                                    m.Bdid = bdid;
                                    m.Wjyt = wjyt;
                                    m.Wbbm = ++qt_wbbm;
                                    m.Fwbbm = qt.Wbbm;
                                    m.Orgbm = dw_org.Wbbm;
                                    m.Mc = zcbfwfmx.ProjectName;
                                    m.Nr = zcbfwfmx.ServiceContent;
                                    // Rate is divided by 100 into Fl. Xmjz keeps the project value
                                    // the fee is based on, and Je is the file's Amount.
                                    m.Fl = zcbfwfmx.Rate / 100;
                                    m.Xmjz = zcbfwfmx.ProjectValue;
                                    double je_qt_zcbfwf = zcbfwfmx.Amount;
                                    zhj_dwgc_zcbfwf = zhj_dwgc_zcbfwf + je_qt_zcbfwf;
                                    m.Je = je_qt_zcbfwf;
                                    m.Fylb = 40;   //总承包服务费
                                    m.Gclqd = gclqdxywjid;
                                    baseDao.Add(m);
                                }

                                // The service fee total goes only into the other-items total.
                                dwgcqtfy = dwgcqtfy + zhj_dwgc_zcbfwf;
                                qt.Je = zhj_dwgc_zcbfwf;
                                baseDao.Add(qt);
                            }

                            // The root's amount is the unit's full other-items total. With
                            // provisional 1000, materials 400, specialty 600, daywork 200 and
                            // service fee 50, Je is 2250.
                            dwgcqtxm_qt.Je = dwgcqtfy;
                            baseDao.Add(dwgcqtxm_qt);
                        }

                        //单位工程汇总
                        UnitProjectSummary dwhz = new UnitProjectSummary();
                        // Unit summary rows use dwghz_wbbm. The root row has Fwbbm -1 and Gfsjbz 0
                        // and is added at once. Its number is kept in dwhz_id so its children can
                        // point to it.
                        dwhz.Id = Guid.NewGuid().ToString("N");
                        dwhz.Xmid = xmid;
                        dwhz.Cgwjid = cgwjid;
                        dwhz.Bdid = bdid;
                        dwhz.Wjyt = wjyt;
                        // dwghz_wbbm is not reset per unit, so each unit's summary rows follow the
                        // previous unit's.
                        dwhz.Wbbm = ++dwghz_wbbm;
                        dwhz.Fwbbm = -1;
                        dwhz.Orgbm = dw_org.Wbbm;
                        dwhz.Mc = "单位工程汇总";
                        dwhz.Gclqd = gclqdxywjid;
                        // Gfsjbz 0 on the root; the fee, tax and VAT rows below use 1.
                        dwhz.Gfsjbz = 0;
                        baseDao.Add(dwhz);
                        // dwhz_id is read after the Add; it is simply the Wbbm assigned just
                        // before.
                        long dwhz_id = dwhz.Wbbm;
                        // dwhz_xh numbers the children through Bh as "1", "2", "3" and so on,
                        // counting only sections that are written. If a unit has no tax section,
                        // its VAT row gets "5" instead of "6".
                        long dwhz_xh = 0;

                        UnitProjectSummary dwhz_fbfx = new UnitProjectSummary();
                        dwhz_fbfx.Id = Guid.NewGuid().ToString("N");
                        dwhz_fbfx.Xmid = xmid;
                        dwhz_fbfx.Cgwjid = cgwjid;
                        dwhz_fbfx.Bdid = bdid;
                        dwhz_fbfx.Wjyt = wjyt;
                        dwhz_fbfx.Wbbm = ++dwghz_wbbm;
                        dwhz_fbfx.Fwbbm = dwhz_id;
                        dwhz_fbfx.Orgbm = dw_org.Wbbm;
                        dwhz_fbfx.Mc = "分部分项";
                        dwhz_fbfx.Gclqd = gclqdxywjid;
                        // The itemized, measure and other-item rows are always written, with 0
                        // when the unit lacks that section. Fylb 1000, 1004 and 1007 tell them
                        // apart.
                        dwhz_fbfx.Je = dwgcqdfy;
                        dwhz_fbfx.Fylb = 1000;
                        // The pre-increment makes the itemized row Bh "1", the measure row "2" and
                        // the other-items row "3".
                        dwhz_fbfx.Bh = (++dwhz_xh).ToString();
                        baseDao.Add(dwhz_fbfx);

                        UnitProjectSummary dwhz_csxm = new UnitProjectSummary();
                        dwhz_csxm.Id = Guid.NewGuid().ToString("N");
                        dwhz_csxm.Xmid = xmid;
                        dwhz_csxm.Cgwjid = cgwjid;
                        dwhz_csxm.Bdid = bdid;
                        dwhz_csxm.Wjyt = wjyt;
                        dwhz_csxm.Wbbm = ++dwghz_wbbm;
                        dwhz_csxm.Fwbbm = dwhz_id;
                        dwhz_csxm.Orgbm = dw_org.Wbbm;
                        dwhz_csxm.Mc = "措施项目";
                        dwhz_csxm.Gclqd = gclqdxywjid;
                        dwhz_csxm.Je = dwgccsfy;
                        dwhz_csxm.Fylb = 1004;
                        dwhz_csxm.Bh = (++dwhz_xh).ToString();
                        baseDao.Add(dwhz_csxm);

                        UnitProjectSummary dwhz_qtxm = new UnitProjectSummary();
                        dwhz_qtxm.Id = Guid.NewGuid().ToString("N");
                        dwhz_qtxm.Xmid = xmid;
                        dwhz_qtxm.Cgwjid = cgwjid;
                        dwhz_qtxm.Bdid = bdid;
                        dwhz_qtxm.Wjyt = wjyt;
                        dwhz_qtxm.Wbbm = ++dwghz_wbbm;
                        dwhz_qtxm.Fwbbm = dwhz_id;
                        dwhz_qtxm.Orgbm = dw_org.Wbbm;
                        dwhz_qtxm.Mc = "其他项目";
                        dwhz_qtxm.Gclqd = gclqdxywjid;
                        dwhz_qtxm.Je = dwgcqtfy;
                        dwhz_qtxm.Fylb = 1007;
                        dwhz_qtxm.Bh = (++dwhz_xh).ToString();
                        baseDao.Add(dwhz_qtxm);

                        // 规费项目
                        UnitProjectFees gfxm_dwgc = dwgc.FeeItems;
                        // A fee section row is written only when the unit has fee items. It has
                        // Fylb 9 and Gfsjbz 1, and its Bh continues the running number.
                        if (gfxm_dwgc != null)
                        {
                            UnitProjectSummary dwhz_gf = new UnitProjectSummary();
                            dwhz_gf.Id = Guid.NewGuid().ToString("N");
                            dwhz_gf.Xmid = xmid;
                            dwhz_gf.Cgwjid = cgwjid;
                            dwhz_gf.Bdid = bdid;
                            dwhz_gf.Wjyt = wjyt;
                            dwhz_gf.Wbbm = ++dwghz_wbbm;
                            dwhz_gf.Fwbbm = dwhz.Wbbm;
                            dwhz_gf.Orgbm = dw_org.Wbbm;
                            dwhz_gf.Mc = "规费项目";
                            dwhz_gf.Gclqd = gclqdxywjid;
                            dwhz_gf.Gfsjbz = 1;
                            dwhz_gf.Fylb = 9;
                            // The fee section row is numbered here but added after its details,
                            // once dwgcgf is complete.
                            dwhz_gf.Bh = (++dwhz_xh).ToString();

                            List<FeeItemDetail> listGfxmmx = gfxm_dwgc.listGfxm;
                            for (int myi = 0; listGfxmmx != null && myi < listGfxmmx.Count; myi++)
                            {
                                FeeItemDetail gfxmmx_dwgc = listGfxmmx[myi];
                                // 规费项目明细
                                UnitProjectSummary gf_mxxm_dw = new UnitProjectSummary();
                                gf_mxxm_dw.Id = Guid.NewGuid().ToString("N");
                                gf_mxxm_dw.Xmid = xmid;
                                gf_mxxm_dw.Cgwjid = cgwjid;
                                gf_mxxm_dw.Bdid = bdid;
                                gf_mxxm_dw.Wjyt = wjyt;
                                gf_mxxm_dw.Wbbm = ++dwghz_wbbm;
                                gf_mxxm_dw.Fwbbm = dwhz_gf.Wbbm;
                                gf_mxxm_dw.Orgbm = dw_org.Wbbm;
                                // Fee detail rows take Bh from the file's ItemCode instead of the
                                // running number.
                                gf_mxxm_dw.Bh = gfxmmx_dwgc.ItemCode;  //序号
                                gf_mxxm_dw.Mc = gfxmmx_dwgc.ItemName;   //项目名称
                                gf_mxxm_dw.Jsjcbds = gfxmmx_dwgc.CalcBase;  // 计算基础表达式
                                // The file's rate is divided by 100 before it is stored in Fl.
                                gf_mxxm_dw.Fl = gfxmmx_dwgc.Rate / 100;	//(规费)费率
                                double hj_gf_dwmx = gfxmmx_dwgc.Amount;
                                // dwgcgf sums the fee details. It becomes the section amount,
                                // dw_org.Gf and part of the unit total.
                                dwgcgf = dwgcgf + hj_gf_dwmx;
                                gf_mxxm_dw.Je = hj_gf_dwmx;
                                gf_mxxm_dw.Gclqd = gclqdxywjid;
                                gf_mxxm_dw.Gfsjbz = 1;	//0-税金明细;1-规费明细
                                baseDao.Add(gf_mxxm_dw);
                            }

                            dwhz_gf.Je = dwgcgf;
                            baseDao.Add(dwhz_gf);
                        }

                        // 税金项目
                        UnitProjectTaxItems sjxm_dwgc = dwgc.TaxItems;
                        // A tax section row is written only when tax items exist. It has Fylb 10,
                        // Gfsjbz 1 and the next running Bh.
                        if (sjxm_dwgc != null)
                        {
                            UnitProjectSummary dwhz_sj = new UnitProjectSummary();
                            dwhz_sj.Id = Guid.NewGuid().ToString("N");
                            dwhz_sj.Xmid = xmid;
                            dwhz_sj.Cgwjid = cgwjid;
                            dwhz_sj.Bdid = bdid;
                            dwhz_sj.Wjyt = wjyt;
                            dwhz_sj.Wbbm = ++dwghz_wbbm;
                            dwhz_sj.Fwbbm = dwhz.Wbbm;
                            dwhz_sj.Orgbm = dw_org.Wbbm;
                            dwhz_sj.Mc = "税金项目";
                            dwhz_sj.Gclqd = gclqdxywjid;
                            dwhz_sj.Gfsjbz = 1;
                            dwhz_sj.Fylb = 10;
                            // The tax row's Bh depends on whether a fee row came before it: "5"
                            // with fees, "4" without.
                            dwhz_sj.Bh = (++dwhz_xh).ToString();

                            List<TaxItemDetail> listSjxmmx = sjxm_dwgc.listSjxm;
                            for (int mi = 0; listSjxmmx != null && mi < listSjxmmx.Count; mi++)
                            {
                                TaxItemDetail sjxmmx_dwgc = listSjxmmx[mi];
                                // 税金项目明细
                                UnitProjectSummary dwgc_sj_mx = new UnitProjectSummary();
                                dwgc_sj_mx.Id = Guid.NewGuid().ToString("N");
                                dwgc_sj_mx.Xmid = xmid;
                                dwgc_sj_mx.Cgwjid = cgwjid;
                                dwgc_sj_mx.Bdid = bdid;
                                dwgc_sj_mx.Wjyt = wjyt;
                                dwgc_sj_mx.Wbbm = ++dwghz_wbbm;
                                dwgc_sj_mx.Fwbbm = dwhz_sj.Wbbm;
                                dwgc_sj_mx.Orgbm = dw_org.Wbbm;
                                dwgc_sj_mx.Mc = sjxmmx_dwgc.ItemName;   //项目名称
                                dwgc_sj_mx.Jsjcbds = sjxmmx_dwgc.CalcBase;  // 计算基础表达式
                                dwgc_sj_mx.Fl = sjxmmx_dwgc.Rate / 100;	//费率
                                double hj_sj_dwmx = sjxmmx_dwgc.Amount;
                                // dwgcsj sums tax details. VAT details below add to the same
                                // variable, which ends up as dw_org.Sj.
                                dwgcsj = dwgcsj + hj_sj_dwmx;
                                dwgc_sj_mx.Je = hj_sj_dwmx;
                                dwgc_sj_mx.Gclqd = gclqdxywjid;
                                dwgc_sj_mx.Gfsjbz = 1;	//0-税金明细;1-规费明细
                                baseDao.Add(dwgc_sj_mx);
                            }

                            dwhz_sj.Je = dwgcsj;
                            baseDao.Add(dwhz_sj);
                        }

                        //单位工程下-增值税项目
                        UnitProjectVatItems dwgczzsxm = dwgc.VatItems;
                        // A VAT section row is written only when VAT items exist. It uses the same
                        // Fylb 10 and Gfsjbz 1 as the tax row, so Mc is what tells them apart.
                        if (dwgczzsxm != null)
                        {
                            UnitProjectSummary dwhz_zzs = new UnitProjectSummary();
                            dwhz_zzs.Id = Guid.NewGuid().ToString("N");
                            dwhz_zzs.Xmid = xmid;
                            dwhz_zzs.Cgwjid = cgwjid;
                            dwhz_zzs.Bdid = bdid;
                            dwhz_zzs.Wjyt = wjyt;
                            dwhz_zzs.Wbbm = ++dwghz_wbbm;
                            dwhz_zzs.Fwbbm = dwhz.Wbbm;
                            dwhz_zzs.Orgbm = dw_org.Wbbm;
                            dwhz_zzs.Mc = "增值税项目";
                            dwhz_zzs.Gclqd = gclqdxywjid;
                            dwhz_zzs.Gfsjbz = 1;
                            dwhz_zzs.Fylb = 10;
                            dwhz_zzs.Bh = (++dwhz_xh).ToString();

                            // VAT details are read from the unit's VatItems collection.
                            List<VatItemDetail> listZzsxmmx = dwgczzsxm.VatItems;
                            for (int mi = 0; listZzsxmmx != null && mi < listZzsxmmx.Count; mi++)
                            {
                                VatItemDetail zzsxmmx_dwgc = listZzsxmmx[mi];
                                // 增值税项目明细
                                UnitProjectSummary dwgc_zzs_mx = new UnitProjectSummary();
                                dwgc_zzs_mx.Id = Guid.NewGuid().ToString("N");
                                dwgc_zzs_mx.Xmid = xmid;
                                dwgc_zzs_mx.Cgwjid = cgwjid;
                                dwgc_zzs_mx.Bdid = bdid;
                                dwgc_zzs_mx.Wjyt = wjyt;
                                dwgc_zzs_mx.Wbbm = ++dwghz_wbbm;
                                dwgc_zzs_mx.Fwbbm = dwhz_zzs.Wbbm;
                                dwgc_zzs_mx.Orgbm = dw_org.Wbbm;
                                dwgc_zzs_mx.Mc = zzsxmmx_dwgc.Name;   //项目名称
                                dwgc_zzs_mx.Jsjcbds = zzsxmmx_dwgc.CalcBase;  // 计算基础表达式
                                dwgc_zzs_mx.Fl = zzsxmmx_dwgc.Rate / 100;	//费率
                                double hj_zzs_dwmx = zzsxmmx_dwgc.Amount;
                                dwgcsj = dwgcsj + hj_zzs_dwmx;
                                dwgc_zzs_mx.Je = hj_zzs_dwmx;
                                dwgc_zzs_mx.Gclqd = gclqdxywjid;
                                dwgc_zzs_mx.Gfsjbz = 1;	//0-税金明细;1-规费明细
                                baseDao.Add(dwgc_zzs_mx);
                            }

                            dwhz_zzs.Je = dwgcsj;
                            baseDao.Add(dwhz_zzs);
                        }

                        // After all sections of the unit are read, each per-unit total is added to
                        // the matching single-project total and stored on dw_org.
                        dwgcqdfy_dx = dwgcqdfy_dx + dwgcqdfy;
                        dw_org.Qdxmfy = dwgcqdfy;
                        dwgcqtfy_dx = dwgcqtfy_dx + dwgcqtfy;
                        dw_org.Qtxmfy = dwgcqtfy;
                        dwgccsfy_dx = dwgccsfy_dx + dwgccsfy;
                        dw_org.Csxmfy = dwgccsfy;
                        dwgcgf_dx = dwgcgf_dx + dwgcgf;
                        dw_org.Gf = dwgcgf;
                        dwgcsj_dx = dwgcsj_dx + dwgcsj;
                        dw_org.Sj = dwgcsj;
                        dwgczgj_dx = dwgczgj_dx + dwgczgj;
                        dw_org.Zgj = dwgczgj;
                        dwgczygczgj_dx = dwgczygczgj_dx + dwgczygczgj;
                        dw_org.Zygczgj = dwgczygczgj;
                        dwgcclzgj_dx = dwgcclzgj_dx + dwgcclzgj;
                        dw_org.Clzgj = dwgcclzgj;
                        dwgczlje_dx = dwgczlje_dx + dwgczlje;
                        dw_org.Zlje = dwgczlje;
                        // The unit total adds itemized, other-item, measure, fee and tax amounts.
                        // For example, 100 + 20 + 30 + 5 + 10 = 165. Provisional prices and
                        // provisional sums are already part of the other-items figure, so they are
                        // not added again.
                        dwgczj = dwgcqdfy + dwgcqtfy + dwgccsfy + dwgcgf + dwgcsj;
                        dwgczj_dx = dwgczj_dx + dwgczj;
                        dw_org.Zzj = dwgczj;
                        // The unit node is added last in the unit loop, once every one of its
                        // fields is set.
                        baseDao.Add(dw_org);
                    }

                    //单项工程合计
                    UnitProjectSummary dxghz = new UnitProjectSummary();
                    // The single-project summary root takes the next dwghz_wbbm after the last
                    // unit's summary rows. It has Fwbbm -1 and Gfsjbz 0 and is added at once.
                    dxghz.Id = Guid.NewGuid().ToString("N");
                    dxghz.Xmid = xmid;
                    dxghz.Cgwjid = cgwjid;
                    dxghz.Bdid = bdid;
                    dxghz.Wjyt = wjyt;
                    // The root is numbered only after all of this single project's units, so its
                    // number is higher than any of their summary rows.
                    dxghz.Wbbm = ++dwghz_wbbm;
                    dxghz.Fwbbm = -1;
                    dxghz.Orgbm = dx_org.Wbbm;
                    dxghz.Mc = "单项工程汇总";
                    dxghz.Gclqd = gclqdxywjid;
                    dxghz.Gfsjbz = 0;
                    baseDao.Add(dxghz);
                    // dxghz_wbbm keeps the root's number so that the measure, other-item, fee, tax
                    // and VAT summary rows of this single project can point to it.
                    long dxghz_wbbm = dxghz.Wbbm;

                    //单项工程下-措施项目
                    UnitProjectMeasures2 dxgccsxm = dxgc.MeasureItems;
                    // Single-project measures are optional. When present, they get their own
                    // level-2 org node under the single project, numbered after all its unit
                    // nodes.
                    if (dxgccsxm != null)
                    {
                        T_XM_ORG xm_org_qtxm_csxm = new T_XM_ORG();
                        xm_org_qtxm_csxm.Id = Guid.NewGuid().ToString("N");
                        xm_org_qtxm_csxm.Xmid = xmid;
                        xm_org_qtxm_csxm.Cgwjid = cgwjid;
                        xm_org_qtxm_csxm.Bdid = bdid;
                        xm_org_qtxm_csxm.Wjyt = wjyt;
                        // Level 2 is shared with unit nodes. Mlsbm marks this node as a section
                        // rather than a unit project.
                        xm_org_qtxm_csxm.Mllb = 2;//其他项目、措施项目、规费项目
                        xm_org_qtxm_csxm.Mlmc = "单项工程-措施项目";
                        xm_org_qtxm_csxm.Fwbbm = wbbm_dx;
                        xm_org_qtxm_csxm.Wbbm = ++wbbm;
                        xm_org_qtxm_csxm.Gclqd = gclqdxywjid;
                        // Mlsbm "60" identifies single-project measures; other items use "50",
                        // fees "70", and tax and VAT both "80".
                        xm_org_qtxm_csxm.Mlsbm = "60"; //安全技术文明措施项目
                        // dxcs_orgbm keeps this node's number for the measure root and the summary
                        // row below.
                        long dxcs_orgbm = xm_org_qtxm_csxm.Wbbm;

                        MeasureRecord xmcs_dwgc = new MeasureRecord();
                        xmcs_dwgc.Id = Guid.NewGuid().ToString("N");
                        xmcs_dwgc.Xmid = xmid;
                        xmcs_dwgc.Cgwjid = cgwjid;
                        xmcs_dwgc.Bdid = bdid;
                        xmcs_dwgc.Gclqd = gclqdxywjid;
                        xmcs_dwgc.Wjyt = wjyt;
                        xmcs_dwgc.Wbbm = ++cs_wbbm;
                        // The measure root for this single project follows the same three-header
                        // pattern as at unit level: a root with Fwbbm -1 and two children, all
                        // numbered before the details.
                        xmcs_dwgc.Fwbbm = -1;
                        xmcs_dwgc.Orgbm = dxcs_orgbm;
                        xmcs_dwgc.Mc = "措施项目清单";
                        xmcs_dwgc.Gclqd = gclqdxywjid;

                        //安全文明施工措施项目
                        MeasureRecord csxm_aqwm = new MeasureRecord();
                        csxm_aqwm.Id = Guid.NewGuid().ToString("N");
                        csxm_aqwm.Xmid = xmid;
                        csxm_aqwm.Cgwjid = cgwjid;
                        csxm_aqwm.Bdid = bdid;
                        csxm_aqwm.Gclqd = gclqdxywjid;
                        csxm_aqwm.Wjyt = wjyt;
                        csxm_aqwm.Wbbm = ++cs_wbbm;
                        csxm_aqwm.Fwbbm = xmcs_dwgc.Wbbm;
                        csxm_aqwm.Orgbm = wbbm_dx;
                        csxm_aqwm.Mc = "安全文明施工措施项目";
                        csxm_aqwm.Gclqd = gclqdxywjid;

                        //其他措施项目
                        MeasureRecord csxm_qt = new MeasureRecord();
                        csxm_qt.Id = Guid.NewGuid().ToString("N");
                        csxm_qt.Xmid = xmid;
                        csxm_qt.Cgwjid = cgwjid;
                        csxm_qt.Bdid = bdid;
                        csxm_qt.Gclqd = gclqdxywjid;
                        csxm_qt.Wjyt = wjyt;
                        csxm_qt.Wbbm = ++cs_wbbm;
                        csxm_qt.Fwbbm = xmcs_dwgc.Wbbm;
                        csxm_qt.Orgbm = wbbm_dx;
                        csxm_qt.Mc = "其他措施项目";
                        csxm_qt.Gclqd = gclqdxywjid;

                        double zhhj_qt_zjcs = 0;
                        double zhhj_qt_qtcsxm = 0;
                        // Lump-sum measures are read through the LumpSumMeasures property here,
                        // instead of LumpSum at unit level. The preference for
                        // SafetyProtectionMeasures over SafeCivilizedMeasures is the same.
                        LumpSumMeasures zjcs = dxgccsxm.LumpSumMeasures;
                        if (zjcs != null)
                        {
                            SafetyCivilizedMeasures zfcsxm = zjcs.SafetyProtectionMeasures;
                            SafetyMeasures aqwmsgcsxm = zjcs.SafeCivilizedMeasures;
                            List<LumpSumMeasureItem> listZjcsxmzmqd = null;
                            if (zfcsxm != null)
                            {
                                listZjcsxmzmqd = zfcsxm.LumpSumMeasureItems;
                            }
                            else if (aqwmsgcsxm != null)
                            {
                                listZjcsxmzmqd = aqwmsgcsxm.LumpSumItems;
                            }

                            // Top-level lump-sum items and their sub-items are stored as at unit
                            // level. Only the top-level amounts are summed into zhhj_qt_zjcs.
                            for (int ii = 0; listZjcsxmzmqd != null && ii < listZjcsxmzmqd.Count; ii++)
                            {
                                LumpSumMeasureItem zjcsxmzmqd = listZjcsxmzmqd[ii];

                                //安全文明施工费
                                MeasureRecord unqd = new MeasureRecord();
                                unqd.Id = Guid.NewGuid().ToString("N");
                                unqd.Xmid = xmid;
                                unqd.Cgwjid = cgwjid;
                                unqd.Bdid = bdid;
                                unqd.Gclqd = gclqdxywjid;
                                unqd.Wjyt = wjyt;
                                unqd.Wbbm = ++cs_wbbm;
                                unqd.Fwbbm = csxm_aqwm.Wbbm;
                                unqd.Orgbm = wbbm_dx;
                                unqd.Gclqd = gclqdxywjid;
                                unqd.Mc = zjcsxmzmqd.ItemName;
                                unqd.Dw = zjcsxmzmqd.MeasureUnit;
                                unqd.Jsgz = zjcsxmzmqd.CalculationBasis;
                                unqd.Fl = zjcsxmzmqd.FeeRate / 100;
                                double hjje = zjcsxmzmqd.TotalAmount;  //工程量清单的合计金额
                                zhhj_qt_zjcs = zhhj_qt_zjcs + hjje;
                                unqd.Zhhj = hjje;
                                baseDao.Add(unqd);

                                List<LumpSumMeasureItem> listzjcsxmzmQdqd = zjcsxmzmqd.SubItems;
                                for (int iii = 0; listzjcsxmzmQdqd != null && iii < listzjcsxmzmQdqd.Count; iii++)
                                {
                                    LumpSumMeasureItem zjcsxmzmqdqd = listzjcsxmzmQdqd[iii];
                                    MeasureRecord csxmQdqd = new MeasureRecord();
                                    csxmQdqd.Id = Guid.NewGuid().ToString("N");
                                    csxmQdqd.Xmid = xmid;
                                    csxmQdqd.Cgwjid = cgwjid;
                                    csxmQdqd.Bdid = bdid;
                                    csxmQdqd.Gclqd = gclqdxywjid;
                                    csxmQdqd.Wjyt = wjyt;
                                    csxmQdqd.Wbbm = ++cs_wbbm;
                                    csxmQdqd.Fwbbm = unqd.Wbbm;
                                    csxmQdqd.Orgbm = wbbm_dx;
                                    csxmQdqd.Gclqd = gclqdxywjid;
                                    csxmQdqd.Mc = zjcsxmzmqdqd.ItemName;
                                    csxmQdqd.Dw = zjcsxmzmqdqd.MeasureUnit;
                                    csxmQdqd.Jsgz = zjcsxmzmqdqd.CalculationBasis;
                                    csxmQdqd.Fl = zjcsxmzmqdqd.FeeRate / 100;
                                    csxmQdqd.Zhhj = zjcsxmzmqdqd.TotalAmount;
                                    baseDao.Add(csxmQdqd);
                                }
                            }

                            OtherMeasures qtcsxm = zjcs.OtherMeasures;
                            if (qtcsxm != null)
                            {
                                // Each other measure here adds its SubtotalAmount to
                                // zhhj_qt_qtcsxm and becomes one record under the other-measure
                                // header.
                                List<TotalPriceMeasure> listZjcszm = qtcsxm.MeasureItems;
                                for (int ii = 0; listZjcszm != null && ii < listZjcszm.Count; ii++)
                                {
                                    TotalPriceMeasure zjcszm = listZjcszm[ii];
                                    //其他措施项目
                                    MeasureRecord unqd = new MeasureRecord();
                                    unqd.Id = Guid.NewGuid().ToString("N");
                                    unqd.Xmid = xmid;
                                    unqd.Cgwjid = cgwjid;
                                    unqd.Bdid = bdid;
                                    unqd.Gclqd = gclqdxywjid;
                                    unqd.Wjyt = wjyt;
                                    unqd.Wbbm = ++cs_wbbm;
                                    unqd.Fwbbm = csxm_qt.Wbbm;
                                    unqd.Orgbm = dxcs_orgbm;
                                    unqd.Gclqd = gclqdxywjid;
                                    unqd.Mc = zjcszm.ItemTitle;
                                    unqd.Dw = zjcszm.MeasureUnit;
                                    unqd.Jsgz = zjcszm.CalculationBase;
                                    unqd.Fl = zjcszm.FeeRate / 100;
                                    double hjje_qt_zj_csxm = zjcszm.SubtotalAmount;  //工程量清单的合计金额
                                    zhhj_qt_qtcsxm = zhhj_qt_qtcsxm + hjje_qt_zj_csxm;
                                    unqd.Zhhj = hjje_qt_zj_csxm;
                                    baseDao.Add(unqd);
                                }
                            }
                        }

                        //单价措施
                        double zhhj_qt_djcs = 0;
                        // Unit-price measure items at this level are list items with Qdlb 3 under
                        // this root's cs_wbbm number. Their quota rows are read as at unit level.
                        UnitPriceMeasures djcs = dxgccsxm.UnitPriceMeasures;
                        if (djcs != null)
                        {
                            List<UnitMeasureSpecialtyList> listDjcsxmzygcqd = djcs.UnitPriceMeasureList;
                            for (int ii = 0; listDjcsxmzygcqd != null && ii < listDjcsxmzygcqd.Count; ii++)
                            {
                                UnitMeasureSpecialtyList zygcqd = listDjcsxmzygcqd[ii];
                                List<BillItemSubitem> listQdxzm = zygcqd.ListSubItems;
                                for (int jj = 0; listQdxzm != null && jj < listQdxzm.Count; jj++)
                                {
                                    BillItemSubitem qdxzm = listQdxzm[jj];
                                    ListItem qd = new ListItem();
                                    qd.Id = Guid.NewGuid().ToString("N");
                                    qd.Xmid = xmid;
                                    qd.Cgwjid = cgwjid;
                                    qd.Bdid = bdid;
                                    qd.Gclqd = gclqdxywjid;
                                    qd.Wjyt = wjyt;
                                    // These items continue the same qd_wbbm sequence used by every
                                    // unit of every single project.
                                    qd.Wbbm = ++qd_wbbm;
                                    qd.Fwbbm = xmcs_dwgc.Wbbm;
                                    qd.Qdlb = 3;
                                    qd.Qdbm = qdxzm.ItemCode;
                                    qd.Qdmc = qdxzm.ItemName;
                                    qd.Dw = qdxzm.Unit;
                                    qd.Gcl = qdxzm.Quantity;

                                    qd.Zhdj = qdxzm.UnitPrice;
                                    double q_qdzhj = qdxzm.TotalPrice;
                                    zhhj_qt_djcs = zhhj_qt_djcs + q_qdzhj;
                                    qd.Zhhj = q_qdzhj;

                                    // 项目特征(含项目特征名称及项目特征描述)   项目特征比较特殊，项目特征名称在项目特征名称(xmtzmc)中，
                                    // 项目特征描述在项目特征内容(Xmtznr)中，两者组合使用
                                    List<FeatureDescription> listXmtzms = qdxzm.listXmtzms;
                                    String xmtz = "";
                                    StringBuilder xx = null;
                                    for (int xz = 0; listXmtzms != null && xz < listXmtzms.Count; xz++)
                                    {
                                        FeatureDescription xmtzm = listXmtzms[xz];
                                        xx = new StringBuilder();
                                        xx.Append(xz + 1).Append(".").Append(xmtzm.FeatureName);
                                        String xmtznr = xmtzm.FeatureContent;
                                        if (!string.IsNullOrEmpty(xmtznr))
                                        {
                                            xx.Append("：").Append(xmtznr);
                                        }
                                        xx.Append(" ");
                                        xmtz = xmtz + xx.ToString();
                                    }

                                    // 工程内容(描述内容及描述说明)
                                    String gcnr = "";
                                    List<ProjectContent> listGcnr = qdxzm.WorkContents;
                                    for (int xz = 0; listGcnr != null && xz < listGcnr.Count; xz++)
                                    {
                                        ProjectContent xmgc = listGcnr[xz];
                                        xx = new StringBuilder();
                                        xx.Append(xz + 1).Append(".").Append(xmgc.Description);
                                        String gcnrsm = xmgc.Explanation;
                                        if (!string.IsNullOrEmpty(gcnrsm))
                                        {
                                            xx.Append("：").Append(gcnrsm);
                                        }
                                        xx.Append(" ");
                                        gcnr = gcnr + xx.ToString();
                                    }
                                    qd.Xmtz = xmtz;
                                    qd.Gcnr = gcnr;
                                    baseDao.Add(qd);

                                    // 综合单价分析
                                    UnitPriceAnalysisDetail zhdjfxmx = qdxzm.UnitPriceAnalysis;
                                    if (zhdjfxmx != null)
                                    {
                                        UnitPriceComposition zhdjzc = zhdjfxmx.UnitPriceComposition;
                                        if (zhdjzc != null)
                                        {
                                            // 子目[定额]
                                            List<UnitPriceCompositionDetail> listZhdjzcmx = zhdjzc.Details;
                                            for (int xz = 0; listZhdjzcmx != null && xz < listZhdjzcmx.Count; xz++)
                                            {
                                                UnitPriceCompositionDetail zhdjzcmx = listZhdjzcmx[xz];
                                                T_XM_DE de = new T_XM_DE();
                                                de.Id = Guid.NewGuid().ToString("N");
                                                de.Xmid = xmid;
                                                de.Cgwjid = cgwjid;
                                                de.Bdid = bdid;
                                                de.Wjyt = wjyt;
                                                de.Wbbm = ++de_wbbm;
                                                de.Fwbbm = qd.Wbbm;
                                                de.Delb = 2;//2子目
                                                de.Debm = zhdjzcmx.QuotaCode;
                                                de.Mc = zhdjzcmx.QuotaName;
                                                de.Dw = zhdjzcmx.QuotaUnit;
                                                de.Sl = zhdjzcmx.Quantity;
                                                double zhzc_rgf = zhdjzcmx.LaborFee;
                                                double zhzc_clf = zhdjzcmx.MaterialFee;
                                                double zhzc_jxf = zhdjzcmx.MachineFee;
                                                double zhzc_glf = zhdjzcmx.ManagementAndProfit;
                                                de.Rgf = zhzc_rgf;
                                                de.Clf = zhzc_clf;
                                                de.Jxf = zhzc_jxf;
                                                de.Glf = zhzc_glf;
                                                de.Lr = 0;
                                                de.Dj = zhzc_rgf + zhzc_clf + zhzc_jxf + zhzc_glf;
                                                double zhdjzc_hj = zhdjzcmx.Total;
                                                de.Hj = zhdjzc_hj;
                                                de.Gclqd = gclqdxywjid;
                                                baseDao.Add(de);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The single-level measure sum goes into dwgccsfy_dx next to the units'
                        // measure costs. It also becomes this root's amount and the Csxmfy and Zzj
                        // of the new org node.
                        double csxm_qd_hj = zhhj_qt_zjcs + zhhj_qt_qtcsxm + zhhj_qt_djcs;
                        dwgccsfy_dx = dwgccsfy_dx + csxm_qd_hj;
                        xmcs_dwgc.Zhhj = csxm_qd_hj;
                        baseDao.Add(xmcs_dwgc);

                        csxm_aqwm.Zhhj = zhhj_qt_zjcs;
                        baseDao.Add(csxm_aqwm);

                        csxm_qt.Zhhj = zhhj_qt_qtcsxm;
                        baseDao.Add(csxm_qt);

                        // The org node is added only now, once its amounts are known, although its
                        // number was taken at the start of this block.
                        xm_org_qtxm_csxm.Csxmfy = csxm_qd_hj;
                        xm_org_qtxm_csxm.Zzj = csxm_qd_hj;
                        baseDao.Add(xm_org_qtxm_csxm);

                        //单项工程汇总-措施项目
                        UnitProjectSummary dgchz_qd_hz = new UnitProjectSummary();
                        // A summary row with Fylb 1004 under the single-project summary root,
                        // carrying the measure total. No Bh is assigned to single-project summary
                        // rows.
                        dgchz_qd_hz.Id = Guid.NewGuid().ToString("N");
                        dgchz_qd_hz.Xmid = xmid;
                        dgchz_qd_hz.Cgwjid = cgwjid;
                        dgchz_qd_hz.Bdid = bdid;
                        dgchz_qd_hz.Wjyt = wjyt;
                        // Summary numbers keep counting from where the units left off.
                        dgchz_qd_hz.Wbbm = ++dwghz_wbbm;
                        dgchz_qd_hz.Fwbbm = dxghz_wbbm;
                        dgchz_qd_hz.Orgbm = dxcs_orgbm;
                        dgchz_qd_hz.Mc = "措施项目";
                        dgchz_qd_hz.Gclqd = gclqdxywjid;
                        dgchz_qd_hz.Je = csxm_qd_hj;
                        dgchz_qd_hz.Fylb = 1004;
                        baseDao.Add(dgchz_qd_hz);
                    }

                    // 单项工程 其他项目
                    SingleProjectOtherItems dxgcqtxm = dxgc.OtherItems;
                    // Single-project other items are optional. When present, they get an org node
                    // with Mlsbm "50" and an other-items root whose Orgbm is that node.
                    if (dxgcqtxm != null)
                    {
                        T_XM_ORG xm_org_qtxm = new T_XM_ORG();
                        xm_org_qtxm.Id = Guid.NewGuid().ToString("N");
                        xm_org_qtxm.Xmid = xmid;
                        xm_org_qtxm.Cgwjid = cgwjid;
                        xm_org_qtxm.Bdid = bdid;
                        xm_org_qtxm.Wjyt = wjyt;
                        xm_org_qtxm.Mllb = 2;//其他项目、措施项目、规费项目
                        xm_org_qtxm.Mlmc = "单项工程-其他项目";
                        xm_org_qtxm.Fwbbm = wbbm_dx;
                        xm_org_qtxm.Wbbm = ++wbbm;
                        xm_org_qtxm.Gclqd = gclqdxywjid;
                        xm_org_qtxm.Mlsbm = "50";
                        long dxqt_orgbm = xm_org_qtxm.Wbbm;

                        T_XM_QT dxgcqtxm_qt = new T_XM_QT();
                        dxgcqtxm_qt.Id = Guid.NewGuid().ToString("N");
                        dxgcqtxm_qt.Xmid = xmid;
                        dxgcqtxm_qt.Cgwjid = cgwjid;
                        dxgcqtxm_qt.Bdid = bdid;
                        dxgcqtxm_qt.Wjyt = wjyt;
                        // The root takes the next qt_wbbm and points to no parent. Its Fylb 20
                        // matches the unit-level root.
                        dxgcqtxm_qt.Wbbm = ++qt_wbbm;
                        dxgcqtxm_qt.Fwbbm = -1;
                        dxgcqtxm_qt.Fylb = 20;
                        dxgcqtxm_qt.Orgbm = dxqt_orgbm;
                        dxgcqtxm_qt.Mc = "单项工程-其他项目";
                        dxgcqtxm_qt.Gclqd = gclqdxywjid;

                        // zhhj_qt_dxgcqt is the single level's own other-items total.
                        // hj_gc_qt_zlje_dx is its provisional part; both start at 0 for each
                        // single project.
                        double zhhj_qt_dxgcqt = 0;
                        double hj_gc_qt_zlje_dx = 0;

                        ProvisionalSumList zlje = dxgcqtxm.ProvisionalSum;  //暂列金额
                        if (zlje != null)
                        {
                            T_XM_QT qt = new T_XM_QT();
                            qt.Id = Guid.NewGuid().ToString("N");
                            qt.Xmid = xmid;
                            qt.Cgwjid = cgwjid;
                            qt.Bdid = bdid;
                            qt.Wjyt = wjyt;
                            qt.Wbbm = ++qt_wbbm;
                            qt.Fwbbm = dxgcqtxm_qt.Wbbm;
                            qt.Orgbm = dxqt_orgbm;
                            qt.Mc = "暂列金额";
                            qt.Fylb = 21;   //暂列金额
                            qt.Gclqd = gclqdxywjid;

                            List<ProvisionalSumDetail> zlje_qt_listZljemx = zlje.listZljemx;
                            for (int ii = 0; zlje_qt_listZljemx != null && ii < zlje_qt_listZljemx.Count; ii++)
                            {
                                ProvisionalSumDetail zljemx = zlje_qt_listZljemx[ii];
                                T_XM_QT m = new T_XM_QT();
                                m.Id = Guid.NewGuid().ToString("N");
                                m.Xmid = xmid;
                                m.Cgwjid = cgwjid;
                                m.Bdid = bdid;
                                m.Wjyt = wjyt;
                                m.Wbbm = ++qt_wbbm;
                                m.Fwbbm = qt.Wbbm;
                                m.Orgbm = dxqt_orgbm;
                                m.Mc = zljemx.ItemName;
                                m.Dw = zljemx.Unit;
                                double je_qt_zlje = zljemx.Amount;
                                // Each provisional entry adds to the single project's provisional
                                // total dwgczlje_dx and to the local provisional sum. After the
                                // loop, the local sum also goes into the other-items totals.
                                dwgczlje_dx = dwgczlje_dx + je_qt_zlje;
                                hj_gc_qt_zlje_dx = hj_gc_qt_zlje_dx + je_qt_zlje;
                                m.Je = je_qt_zlje;
                                m.Bz = zljemx.Remarks;
                                m.Fylb = 21;   //暂列金额
                                m.Gclqd = gclqdxywjid;
                                baseDao.Add(m);
                            }

                            // The provisional amount reaches both dwgcqtfy_dx, the single
                            // project's other-items figure that includes its units, and
                            // zhhj_qt_dxgcqt, the single level's own figure.
                            dwgcqtfy_dx = dwgcqtfy_dx + hj_gc_qt_zlje_dx;
                            zhhj_qt_dxgcqt = zhhj_qt_dxgcqt + hj_gc_qt_zlje_dx;
                            qt.Je = hj_gc_qt_zlje_dx;
                            baseDao.Add(qt);
                        }

                        EstimateInfo zgj = dxgcqtxm.ProvisionalPrice;
                        if (zgj != null)
                        {
                            MaterialEstimate clzgj = zgj.MaterialEstimates;
                            if (clzgj != null)
                            {
                                double zhj_dwgc_clzgj = 0;
                                //材料暂估价
                                T_XM_QT qt = new T_XM_QT();
                                qt.Id = Guid.NewGuid().ToString("N");
                                qt.Xmid = xmid;
                                qt.Cgwjid = cgwjid;
                                qt.Bdid = bdid;
                                qt.Wjyt = wjyt;
                                qt.Wbbm = ++qt_wbbm;
                                qt.Fwbbm = dxgcqtxm_qt.Wbbm;
                                qt.Orgbm = dxqt_orgbm;
                                qt.Mc = "材料暂估价";
                                qt.Fylb = 23;   //材料暂估价
                                qt.Gclqd = gclqdxywjid;

                                List<MaterialEstimateDetail> listClzgjmx = clzgj.EstimateDetails;
                                for (int ii = 0; listClzgjmx != null && ii < listClzgjmx.Count; ii++)
                                {
                                    MaterialEstimateDetail clzgjmx = listClzgjmx[ii];
                                    T_XM_QT m = new T_XM_QT();
                                    m.Id = Guid.NewGuid().ToString("N");
                                    m.Xmid = xmid;
                                    m.Cgwjid = cgwjid;
                                    m.Bdid = bdid;
                                    m.Wjyt = wjyt;
                                    m.Wbbm = ++qt_wbbm;
                                    m.Fwbbm = qt.Wbbm;
                                    m.Orgbm = dxqt_orgbm;
                                    m.Mc = clzgjmx.Name;
                                    m.Ggxh = clzgjmx.Specification;
                                    m.Dw = clzgjmx.Unit;
                                    m.Dj = clzgjmx.UnitPrice;
                                    double je_qt_lzgj = clzgjmx.TotalPrice;
                                    zhj_dwgc_clzgj = zhj_dwgc_clzgj + je_qt_lzgj;
                                    m.Je = je_qt_lzgj;
                                    m.Fylb = 23;   //材料暂估价
                                    m.Gclqd = gclqdxywjid;
                                    baseDao.Add(m);
                                }

                                // At this level material estimates add to the other-items totals
                                // and to dwgczgj_dx. They are not added to dwgcclzgj_dx, so they
                                // do not reach dx_org.Clzgj or wjzj.
                                dwgcqtfy_dx = dwgcqtfy_dx + zhj_dwgc_clzgj;
                                zhhj_qt_dxgcqt = zhhj_qt_dxgcqt + zhj_dwgc_clzgj;
                                dwgczgj_dx = dwgczgj_dx + zhj_dwgc_clzgj;
                                qt.Je = zhj_dwgc_clzgj;
                                baseDao.Add(qt);
                            }

                            SpecialProjectProvisionalPrice zygczgj = zgj.ProfessionalEstimates;
                            if (zygczgj != null)
                            {
                                //专业工程暂估价
                                T_XM_QT qt = new T_XM_QT();
                                qt.Id = Guid.NewGuid().ToString("N");
                                qt.Xmid = xmid;
                                qt.Cgwjid = cgwjid;
                                qt.Bdid = bdid;
                                qt.Wjyt = wjyt;
                                qt.Wbbm = ++qt_wbbm;
                                qt.Fwbbm = dxgcqtxm_qt.Wbbm;
                                qt.Orgbm = dxqt_orgbm;
                                qt.Mc = "专业工程暂估价";
                                qt.Fylb = 24;   //专业工程暂估价
                                qt.Gclqd = gclqdxywjid;

                                // zhhj_zygczgj_dx sums this level's specialty entries. Each entry
                                // also goes into dwgczygczgj_dx straight away.
                                double zhhj_zygczgj_dx = 0;

                                List<SpecialtyProvisionalItem> listZygczgjmx = zygczgj.SpecialProjectItems;
                                for (int ii = 0; listZygczgjmx != null && ii < listZygczgjmx.Count; ii++)
                                {
                                    SpecialtyProvisionalItem zygczgjmx = listZygczgjmx[ii];
                                    T_XM_QT m = new T_XM_QT();
                                    m.Id = Guid.NewGuid().ToString("N");
                                    m.Xmid = xmid;
                                    m.Cgwjid = cgwjid;
                                    m.Bdid = bdid;
                                    m.Wjyt = wjyt;
                                    m.Wbbm = ++qt_wbbm;
                                    m.Fwbbm = qt.Wbbm;
                                    m.Orgbm = dxqt_orgbm;
                                    m.Mc = zygczgjmx.ItemName;
                                    double je_qt_zygclzgj = zygczgjmx.TotalPrice;
                                    dwgczygczgj_dx = dwgczygczgj_dx + je_qt_zygclzgj;
                                    zhhj_zygczgj_dx = zhhj_zygczgj_dx + je_qt_zygclzgj;
                                    m.Je = je_qt_zygclzgj;
                                    m.Fylb = 24;   //专业工程暂估价
                                    m.Gclqd = gclqdxywjid;
                                    baseDao.Add(m);
                                }

                                // The specialty total joins the other-items totals and the single
                                // project's total provisional price Zgj.
                                dwgcqtfy_dx = dwgcqtfy_dx + zhhj_zygczgj_dx;
                                zhhj_qt_dxgcqt = zhhj_qt_dxgcqt + zhhj_zygczgj_dx;
                                dwgczgj_dx = dwgczgj_dx + zhhj_zygczgj_dx;
                                qt.Je = zhhj_zygczgj_dx;
                                baseDao.Add(qt);
                            }
                        }

                        DayworkList jrg = dxgcqtxm.Daywork;
                        if (jrg != null)
                        {
                            double zhj_dwgc_jrg = 0;
                            //计日工
                            T_XM_QT qt = new T_XM_QT();
                            qt.Id = Guid.NewGuid().ToString("N");
                            qt.Xmid = xmid;
                            qt.Cgwjid = cgwjid;
                            qt.Bdid = bdid;
                            qt.Wjyt = wjyt;
                            qt.Wbbm = ++qt_wbbm;
                            qt.Fwbbm = dxgcqtxm_qt.Wbbm;
                            qt.Orgbm = dxqt_orgbm;
                            qt.Mc = "计日工";
                            qt.Fylb = 30;   //计日工
                            qt.Gclqd = gclqdxywjid;

                            List<DayworkDetail> listJrgmx = jrg.listJrgmx;
                            for (int ii = 0; listJrgmx != null && ii < listJrgmx.Count; ii++)
                            {
                                DayworkDetail jrgmx = listJrgmx[ii];
                                T_XM_QT m = new T_XM_QT();
                                m.Id = Guid.NewGuid().ToString("N");
                                m.Xmid = xmid;
                                m.Cgwjid = cgwjid;
                                m.Bdid = bdid;
                                m.Wjyt = wjyt;
                                m.Wbbm = ++qt_wbbm;
                                m.Fwbbm = qt.Wbbm;
                                m.Orgbm = dxqt_orgbm;
                                m.Mc = jrgmx.Name;
                                m.Sl = jrgmx.Quantity;
                                m.Dw = jrgmx.Unit;
                                m.Dj = jrgmx.UnitPrice;
                                m.Rcjid = jrgmx.ResourceCode;  //人材机编码
                                double je_qt_jrg = jrgmx.Total;
                                zhj_dwgc_jrg = zhj_dwgc_jrg + je_qt_jrg;
                                m.Je = je_qt_jrg;
                                m.Fylb = 30;   //计日工
                                m.Gclqd = gclqdxywjid;
                                baseDao.Add(m);
                            }

                            // The daywork total joins both other-items totals, at the
                            // single-project level and at this level's own figure.
                            dwgcqtfy_dx = dwgcqtfy_dx + zhj_dwgc_jrg;
                            zhhj_qt_dxgcqt = zhhj_qt_dxgcqt + zhj_dwgc_jrg;
                            qt.Je = zhj_dwgc_jrg;
                            baseDao.Add(qt);
                        }

                        GeneralContractingServiceFee zcbfwf = dxgcqtxm.ContractorFee;  //总承包服务费
                        if (zcbfwf != null)
                        {
                            double zhj_dwgc_zcbfwf = 0;
                            //总承包服务费
                            T_XM_QT qt = new T_XM_QT();
                            qt.Id = Guid.NewGuid().ToString("N");
                            qt.Xmid = xmid;
                            qt.Cgwjid = cgwjid;
                            qt.Bdid = bdid;
                            qt.Wjyt = wjyt;
                            qt.Wbbm = ++qt_wbbm;
                            qt.Fwbbm = dxgcqtxm_qt.Wbbm;
                            qt.Orgbm = dxqt_orgbm;
                            qt.Mc = "总承包服务费";
                            qt.Fylb = 40;   //总承包服务费
                            qt.Gclqd = gclqdxywjid;

                            List<GeneralContractServiceFeeDetail> listZcbfwfmx = zcbfwf.ServiceFeeItems;
                            for (int ii = 0; listZcbfwfmx != null && ii < listZcbfwfmx.Count; ii++)
                            {
                                GeneralContractServiceFeeDetail zcbfwfmx = listZcbfwfmx[ii];
                                T_XM_QT m = new T_XM_QT();
                                m.Id = Guid.NewGuid().ToString("N");
                                m.Xmid = xmid;
                                m.Cgwjid = cgwjid;
                                m.Bdid = bdid;
                                m.Wjyt = wjyt;
                                m.Wbbm = ++qt_wbbm;
                                m.Fwbbm = qt.Wbbm;
                                m.Orgbm = dxqt_orgbm;
                                m.Mc = zcbfwfmx.ProjectName;
                                m.Nr = zcbfwfmx.ServiceContent;
                                m.Fl = zcbfwfmx.Rate / 100;
                                m.Xmjz = zcbfwfmx.ProjectValue;
                                double je_qt_zcbfwf = zcbfwfmx.Amount;
                                zhj_dwgc_zcbfwf = zhj_dwgc_zcbfwf + je_qt_zcbfwf;
                                m.Je = je_qt_zcbfwf;
                                m.Fylb = 40;   //总承包服务费
                                m.Gclqd = gclqdxywjid;
                                baseDao.Add(m);
                            }

                            dwgcqtfy_dx = dwgcqtfy_dx + zhj_dwgc_zcbfwf;
                            zhhj_qt_dxgcqt = zhhj_qt_dxgcqt + zhj_dwgc_zcbfwf;
                            qt.Je = zhj_dwgc_zcbfwf;
                            baseDao.Add(qt);
                        }

                        // This level's other-items root holds only the single project's own other
                        // items. The units' other items are stored under their own roots.
                        dxgcqtxm_qt.Je = zhhj_qt_dxgcqt;
                        baseDao.Add(dxgcqtxm_qt);

                        // The org node's Qtxmfy and Zzj take the same single-level total, and it
                        // is added after the root.
                        xm_org_qtxm.Qtxmfy = zhhj_qt_dxgcqt;
                        xm_org_qtxm.Zzj = zhhj_qt_dxgcqt;
                        baseDao.Add(xm_org_qtxm);

                        //单项工程汇总-其他项目
                        UnitProjectSummary dxghz_xmqt = new UnitProjectSummary();
                        dxghz_xmqt.Id = Guid.NewGuid().ToString("N");
                        dxghz_xmqt.Xmid = xmid;
                        dxghz_xmqt.Cgwjid = cgwjid;
                        dxghz_xmqt.Bdid = bdid;
                        dxghz_xmqt.Wjyt = wjyt;
                        dxghz_xmqt.Wbbm = ++dwghz_wbbm;
                        dxghz_xmqt.Fwbbm = dxghz_wbbm;
                        dxghz_xmqt.Orgbm = dxqt_orgbm;
                        dxghz_xmqt.Mc = "其他项目";
                        dxghz_xmqt.Gclqd = gclqdxywjid;
                        dxghz_xmqt.Je = zhhj_qt_dxgcqt;
                        dxghz_xmqt.Fylb = 1007;
                        baseDao.Add(dxghz_xmqt);
                    }

                    // 单项工程 规费项目
                    SingleProjectFeeItems dxgcgfxm = dxgc.FeeItems;
                    // Single-project fee items are optional. When present, they get an org node
                    // with Mlsbm "70" and a fee section row under the single-project summary root.
                    if (dxgcgfxm != null)
                    {
                        T_XM_ORG xm_org_qtxm_gfxm = new T_XM_ORG();
                        xm_org_qtxm_gfxm.Id = Guid.NewGuid().ToString("N");
                        xm_org_qtxm_gfxm.Xmid = xmid;
                        xm_org_qtxm_gfxm.Cgwjid = cgwjid;
                        xm_org_qtxm_gfxm.Bdid = bdid;
                        xm_org_qtxm_gfxm.Wjyt = wjyt;
                        xm_org_qtxm_gfxm.Mllb = 2;//其他项目、措施项目、规费项目
                        xm_org_qtxm_gfxm.Mlmc = "单项工程-规费项目";
                        xm_org_qtxm_gfxm.Fwbbm = wbbm_dx;
                        xm_org_qtxm_gfxm.Wbbm = ++wbbm;
                        xm_org_qtxm_gfxm.Gclqd = gclqdxywjid;
                        xm_org_qtxm_gfxm.Mlsbm = "70";

                        // The section row is numbered before its details so that they can point to
                        // it, and it is added after them with their sum.
                        UnitProjectSummary xmgf = new UnitProjectSummary();
                        xmgf.Id = Guid.NewGuid().ToString("N");
                        xmgf.Xmid = xmid;
                        xmgf.Cgwjid = cgwjid;
                        xmgf.Bdid = bdid;
                        xmgf.Wjyt = wjyt;
                        xmgf.Wbbm = ++dwghz_wbbm;
                        xmgf.Fwbbm = dxghz_wbbm;
                        xmgf.Orgbm = xm_org_qtxm_gfxm.Wbbm;
                        xmgf.Mc = "单项工程-规费项目";
                        xmgf.Gclqd = gclqdxywjid;
                        xmgf.Gfsjbz = 1;
                        // Fylb 9 and Gfsjbz 1 match the unit-level fee section. Orgbm links it to
                        // the new org node rather than to a unit.
                        xmgf.Fylb = 9;

                        double zhj_gc_gf_dx = 0;
                        long dxgf_orgbm = xm_org_qtxm_gfxm.Wbbm;
                        List<FeeItemDetail> listGfxmmx = dxgcgfxm.listGfxm;
                        for (int myi = 0; listGfxmmx != null && myi < listGfxmmx.Count; myi++)
                        {
                            FeeItemDetail gfxmmx_mx = listGfxmmx[myi];
                            // 规费项目明细
                            UnitProjectSummary gf_mxxm_dw = new UnitProjectSummary();
                            gf_mxxm_dw.Id = Guid.NewGuid().ToString("N");
                            gf_mxxm_dw.Xmid = xmid;
                            gf_mxxm_dw.Cgwjid = cgwjid;
                            gf_mxxm_dw.Bdid = bdid;
                            gf_mxxm_dw.Wjyt = wjyt;
                            gf_mxxm_dw.Wbbm = ++dwghz_wbbm;
                            gf_mxxm_dw.Fwbbm = xmgf.Wbbm;
                            gf_mxxm_dw.Orgbm = dxgf_orgbm;
                            gf_mxxm_dw.Bh = gfxmmx_mx.ItemCode;  //序号
                            gf_mxxm_dw.Mc = gfxmmx_mx.ItemName;   //项目名称
                            gf_mxxm_dw.Jsjcbds = gfxmmx_mx.CalcBase;  // 计算基础表达式
                            // Dividing by 100.00 turns a percentage into a fraction: a rate of 3.5
                            // becomes 0.035.
                            gf_mxxm_dw.Fl = gfxmmx_mx.Rate / 100.00;	//(规费)费率
                            double hj_gf_dwmx = gfxmmx_mx.Amount;
                            // Each fee detail adds to the single project's total fees dwgcgf_dx,
                            // which already holds its units' fees, and to this section's own sum.
                            dwgcgf_dx = dwgcgf_dx + hj_gf_dwmx;
                            zhj_gc_gf_dx = zhj_gc_gf_dx + hj_gf_dwmx;
                            gf_mxxm_dw.Je = hj_gf_dwmx;
                            gf_mxxm_dw.Gclqd = gclqdxywjid;
                            gf_mxxm_dw.Gfsjbz = 1;	//0-税金明细;1-规费明细
                            baseDao.Add(gf_mxxm_dw);
                        }

                        // The section amount and the org node's Gf and Zzj hold only the
                        // single-level fees.
                        xmgf.Je = zhj_gc_gf_dx;
                        baseDao.Add(xmgf);

                        xm_org_qtxm_gfxm.Gf = zhj_gc_gf_dx;
                        xm_org_qtxm_gfxm.Zzj = zhj_gc_gf_dx;
                        baseDao.Add(xm_org_qtxm_gfxm);
                    }

                    // 单项工程 税金项目
                    UnitProjectTaxItems2 dxgcsjxm = dxgc.TaxItems;
                    // Single-project tax items are optional. When present, they get an org node
                    // with Mlsbm "80" and a tax section row with Fylb 10.
                    if (dxgcsjxm != null)
                    {
                        T_XM_ORG xm_org_qtxm_sjxm = new T_XM_ORG();
                        xm_org_qtxm_sjxm.Id = Guid.NewGuid().ToString("N");
                        xm_org_qtxm_sjxm.Xmid = xmid;
                        xm_org_qtxm_sjxm.Cgwjid = cgwjid;
                        xm_org_qtxm_sjxm.Bdid = bdid;
                        xm_org_qtxm_sjxm.Wjyt = wjyt;
                        xm_org_qtxm_sjxm.Mllb = 2;//其他项目、措施项目、规费项目
                        xm_org_qtxm_sjxm.Mlmc = "单项工程-税金项目";
                        xm_org_qtxm_sjxm.Fwbbm = wbbm_dx;
                        xm_org_qtxm_sjxm.Wbbm = ++wbbm;
                        xm_org_qtxm_sjxm.Gclqd = gclqdxywjid;
                        xm_org_qtxm_sjxm.Mlsbm = "80";
                        long dxsj_orgbm = xm_org_qtxm_sjxm.Wbbm;

                        UnitProjectSummary xmsj = new UnitProjectSummary();
                        xmsj.Id = Guid.NewGuid().ToString("N");
                        xmsj.Xmid = xmid;
                        xmsj.Cgwjid = cgwjid;
                        xmsj.Bdid = bdid;
                        xmsj.Wjyt = wjyt;
                        xmsj.Wbbm = ++dwghz_wbbm;
                        xmsj.Fwbbm = dxghz_wbbm;
                        xmsj.Orgbm = dxsj_orgbm;
                        xmsj.Mc = "单项工程-税金项目";
                        xmsj.Gclqd = gclqdxywjid;
                        xmsj.Gfsjbz = 1;
                        xmsj.Fylb = 10;

                        // zhj_gc_sj_dx sums only this level's tax details. Each detail also goes
                        // into dwgcsj_dx with the units' taxes.
                        double zhj_gc_sj_dx = 0;
                        List<TaxItemDetail> listSjxmmx = dxgcsjxm.listSjxm;
                        for (int mi = 0; listSjxmmx != null && mi < listSjxmmx.Count; mi++)
                        {
                            TaxItemDetail sjxmmx_mx = listSjxmmx[mi];
                            // 税金项目明细
                            UnitProjectSummary gf_mxxm_dw = new UnitProjectSummary();
                            gf_mxxm_dw.Id = Guid.NewGuid().ToString("N");
                            gf_mxxm_dw.Xmid = xmid;
                            gf_mxxm_dw.Cgwjid = cgwjid;
                            gf_mxxm_dw.Bdid = bdid;
                            gf_mxxm_dw.Wjyt = wjyt;
                            gf_mxxm_dw.Wbbm = ++dwghz_wbbm;
                            gf_mxxm_dw.Fwbbm = xmsj.Wbbm;
                            gf_mxxm_dw.Orgbm = dxsj_orgbm;
                            gf_mxxm_dw.Mc = sjxmmx_mx.ItemName;   //项目名称
                            gf_mxxm_dw.Jsjcbds = sjxmmx_mx.CalcBase;  // 计算基础表达式
                            gf_mxxm_dw.Fl = sjxmmx_mx.Rate / 100.00;	//费率
                            double hj_sj_dwmx = sjxmmx_mx.Amount;
                            dwgcsj_dx = dwgcsj_dx + hj_sj_dwmx;
                            zhj_gc_sj_dx = zhj_gc_sj_dx + hj_sj_dwmx;
                            gf_mxxm_dw.Je = hj_sj_dwmx;
                            gf_mxxm_dw.Gclqd = gclqdxywjid;
                            gf_mxxm_dw.Gfsjbz = 1;	//0-税金明细;1-规费明细
                            baseDao.Add(gf_mxxm_dw);
                        }

                        xmsj.Je = zhj_gc_sj_dx;
                        baseDao.Add(xmsj);

                        xm_org_qtxm_sjxm.Sj = zhj_gc_sj_dx;
                        xm_org_qtxm_sjxm.Zzj = zhj_gc_sj_dx;
                        baseDao.Add(xm_org_qtxm_sjxm);
                    }

                    // 单项工程 增值税项目
                    UnitProjectVatItems2 dxgczzsxm = dxgc.VatItems;
                    // Single-project VAT items get their own org node. It carries the same Mlsbm
                    // "80" as the tax node, so Mlmc is what tells the two apart.
                    if (dxgczzsxm != null)
                    {
                        T_XM_ORG xm_org_qtxm_zzs = new T_XM_ORG();
                        xm_org_qtxm_zzs.Id = Guid.NewGuid().ToString("N");
                        xm_org_qtxm_zzs.Xmid = xmid;
                        xm_org_qtxm_zzs.Cgwjid = cgwjid;
                        xm_org_qtxm_zzs.Bdid = bdid;
                        xm_org_qtxm_zzs.Wjyt = wjyt;
                        xm_org_qtxm_zzs.Mllb = 2;//其他项目、措施项目、规费项目
                        xm_org_qtxm_zzs.Mlmc = "单项工程-增值税项目";
                        xm_org_qtxm_zzs.Fwbbm = wbbm_dx;
                        xm_org_qtxm_zzs.Wbbm = ++wbbm;
                        xm_org_qtxm_zzs.Gclqd = gclqdxywjid;
                        xm_org_qtxm_zzs.Mlsbm = "80";
                        long dxzzs_orgbm = xm_org_qtxm_zzs.Wbbm;

                        UnitProjectSummary xmzzs = new UnitProjectSummary();
                        xmzzs.Id = Guid.NewGuid().ToString("N");
                        xmzzs.Xmid = xmid;
                        xmzzs.Cgwjid = cgwjid;
                        xmzzs.Bdid = bdid;
                        xmzzs.Wjyt = wjyt;
                        xmzzs.Wbbm = ++dwghz_wbbm;
                        xmzzs.Fwbbm = dxghz_wbbm;
                        xmzzs.Orgbm = dxzzs_orgbm;
                        xmzzs.Mc = "单项工程-增值税项目";
                        xmzzs.Gclqd = gclqdxywjid;
                        xmzzs.Gfsjbz = 1;
                        xmzzs.Fylb = 10;

                        double zhj_gc_zzs_dx = 0;
                        // VAT details here are read from listZzsxm. Each one adds to dwgcsj_dx, so
                        // the single project's Sj includes its units' taxes, its own taxes and its
                        // own VAT.
                        List<VatItemDetail> listZzsxmmx = dxgczzsxm.listZzsxm;
                        for (int mi = 0; listZzsxmmx != null && mi < listZzsxmmx.Count; mi++)
                        {
                            VatItemDetail zzsxmmx_mx = listZzsxmmx[mi];
                            // 增值税项目明细
                            UnitProjectSummary zzs_mxxm_dw = new UnitProjectSummary();
                            zzs_mxxm_dw.Id = Guid.NewGuid().ToString("N");
                            zzs_mxxm_dw.Xmid = xmid;
                            zzs_mxxm_dw.Cgwjid = cgwjid;
                            zzs_mxxm_dw.Bdid = bdid;
                            zzs_mxxm_dw.Wjyt = wjyt;
                            zzs_mxxm_dw.Wbbm = ++dwghz_wbbm;
                            zzs_mxxm_dw.Fwbbm = xmzzs.Wbbm;
                            zzs_mxxm_dw.Orgbm = dxzzs_orgbm;
                            zzs_mxxm_dw.Mc = zzsxmmx_mx.Name;   //项目名称
                            zzs_mxxm_dw.Jsjcbds = zzsxmmx_mx.CalcBase;  // 计算基础表达式
                            zzs_mxxm_dw.Fl = zzsxmmx_mx.Rate / 100.00;	//费率
                            double hj_zzs_dwmx = zzsxmmx_mx.Amount;
                            dwgcsj_dx = dwgcsj_dx + hj_zzs_dwmx;
                            zhj_gc_zzs_dx = zhj_gc_zzs_dx + hj_zzs_dwmx;
                            zzs_mxxm_dw.Je = hj_zzs_dwmx;
                            zzs_mxxm_dw.Gclqd = gclqdxywjid;
                            zzs_mxxm_dw.Gfsjbz = 1;	//0-税金明细;1-规费明细
                            baseDao.Add(zzs_mxxm_dw);
                        }

                        xmzzs.Je = zhj_gc_zzs_dx;
                        baseDao.Add(xmzzs);

                        xm_org_qtxm_zzs.Sj = zhj_gc_zzs_dx;
                        xm_org_qtxm_zzs.Zzj = zhj_gc_zzs_dx;
                        baseDao.Add(xm_org_qtxm_zzs);
                    }

                    // dx_org is filled once everything under it is read. Each field holds the unit
                    // totals plus what this single project's own sections added: measures to
                    // Csxmfy, other items to Qtxmfy, Zgj, Zygczgj and Zlje, fees to Gf, and taxes
                    // and VAT to Sj.
                    dx_org.Qdxmfy = dwgcqdfy_dx;
                    dx_org.Qtxmfy = dwgcqtfy_dx;
                    dx_org.Csxmfy = dwgccsfy_dx;
                    dx_org.Gf = dwgcgf_dx;
                    dx_org.Sj = dwgcsj_dx;
                    dx_org.Zgj = dwgczgj_dx;
                    dx_org.Zygczgj = dwgczygczgj_dx;
                    // The single project's material provisional total feeds wjzj. For example,
                    // units with 400 and 300 add 700 here.
                    wjzj = wjzj + dwgcclzgj_dx;
                    dx_org.Clzgj = dwgcclzgj_dx;
                    dx_org.Zlje = dwgczlje_dx;
                    dx_org.Zzj = dwgczj_dx;
                    // The single-project node is added last in its iteration, after all of its
                    // units and sections.
                    baseDao.Add(dx_org);
                }

                //工程项目-措施项目
                ProjectMeasures gcxmcsxm = shsgclqd.MeasuresItems;
                // Project-level measures are optional. When present, they get a level-1 org node
                // under gc_org, which was numbered 1 before the single-project loop, with Mlsbm
                // "20".
                if (gcxmcsxm != null)
                {
                    T_XM_ORG gc_org_csxm = new T_XM_ORG();
                    gc_org_csxm.Id = Guid.NewGuid().ToString("N");
                    gc_org_csxm.Xmid = xmid;
                    gc_org_csxm.Cgwjid = cgwjid;
                    gc_org_csxm.Bdid = bdid;
                    gc_org_csxm.Wjyt = wjyt;
                    gc_org_csxm.Mllb = 1;
                    gc_org_csxm.Mlmc = "工程项目-措施项目";
                    gc_org_csxm.Fwbbm = gc_org.Wbbm;
                    gc_org_csxm.Wbbm = ++wbbm;
                    gc_org_csxm.Gclqd = gclqdxywjid;
                    // At project level Mlsbm is "20" for measures, "10" for other items, "30" for
                    // fees and "40" for both tax and VAT.
                    gc_org_csxm.Mlsbm = "20";

                    MeasureRecord xmcs_gc = new MeasureRecord();
                    xmcs_gc.Id = Guid.NewGuid().ToString("N");
                    xmcs_gc.Xmid = xmid;
                    xmcs_gc.Cgwjid = cgwjid;
                    xmcs_gc.Bdid = bdid;
                    xmcs_gc.Gclqd = gclqdxywjid;
                    xmcs_gc.Wjyt = wjyt;
                    xmcs_gc.Wbbm = ++cs_wbbm;
                    // The project measure root has no parent, like the roots at the other levels.
                    // Its two children follow it in the cs_wbbm sequence.
                    xmcs_gc.Fwbbm = -1;
                    xmcs_gc.Orgbm = gc_org_csxm.Wbbm;
                    xmcs_gc.Mc = "工程项目-措施项目";
                    xmcs_gc.Gclqd = gclqdxywjid;

                    //安全文明施工措施项目
                    MeasureRecord csxm_aqwm = new MeasureRecord();
                    csxm_aqwm.Id = Guid.NewGuid().ToString("N");
                    csxm_aqwm.Xmid = xmid;
                    csxm_aqwm.Cgwjid = cgwjid;
                    csxm_aqwm.Bdid = bdid;
                    csxm_aqwm.Gclqd = gclqdxywjid;
                    csxm_aqwm.Wjyt = wjyt;
                    csxm_aqwm.Wbbm = ++cs_wbbm;
                    csxm_aqwm.Fwbbm = xmcs_gc.Wbbm;
                    csxm_aqwm.Orgbm = gc_org_csxm.Wbbm;
                    csxm_aqwm.Mc = "安全文明施工措施项目";
                    csxm_aqwm.Gclqd = gclqdxywjid;

                    //其他措施项目
                    MeasureRecord csxm_qt = new MeasureRecord();
                    csxm_qt.Id = Guid.NewGuid().ToString("N");
                    csxm_qt.Xmid = xmid;
                    csxm_qt.Cgwjid = cgwjid;
                    csxm_qt.Bdid = bdid;
                    csxm_qt.Gclqd = gclqdxywjid;
                    csxm_qt.Wjyt = wjyt;
                    csxm_qt.Wbbm = ++cs_wbbm;
                    csxm_qt.Fwbbm = xmcs_gc.Wbbm;
                    csxm_qt.Orgbm = gc_org_csxm.Wbbm;
                    csxm_qt.Mc = "其他措施项目";
                    csxm_qt.Gclqd = gclqdxywjid;

                    double zhhj_qt_zjcs = 0;
                    double zhhj_qt_qtcsxm = 0;
                    // Lump-sum measures are read with the same safety-collection preference as at
                    // the lower levels. Top-level items are summed and sub-items are stored
                    // unsummed.
                    LumpSumMeasures zjcs = gcxmcsxm.LumpSumMeasures;
                    if (zjcs != null)
                    {
                        SafetyCivilizedMeasures zfcsxm = zjcs.SafetyProtectionMeasures;
                        SafetyMeasures aqwmsgcsxm = zjcs.SafeCivilizedMeasures;
                        List<LumpSumMeasureItem> listZjcsxmzmqd = null;
                        if (zfcsxm != null)
                        {
                            listZjcsxmzmqd = zfcsxm.LumpSumMeasureItems;
                        }
                        else if (aqwmsgcsxm != null)
                        {
                            listZjcsxmzmqd = aqwmsgcsxm.LumpSumItems;
                        }

                        // Each top-level lump-sum item becomes one record under the project safety
                        // header, and its sub-items hang under it.
                        for (int ii = 0; listZjcsxmzmqd != null && ii < listZjcsxmzmqd.Count; ii++)
                        {
                            LumpSumMeasureItem zjcsxmzmqd = listZjcsxmzmqd[ii];

                            //安全文明施工费
                            MeasureRecord unqd = new MeasureRecord();
                            unqd.Id = Guid.NewGuid().ToString("N");
                            unqd.Xmid = xmid;
                            unqd.Cgwjid = cgwjid;
                            unqd.Bdid = bdid;
                            unqd.Gclqd = gclqdxywjid;
                            unqd.Wjyt = wjyt;
                            unqd.Wbbm = ++cs_wbbm;
                            unqd.Fwbbm = csxm_aqwm.Wbbm;
                            unqd.Orgbm = gc_org_csxm.Wbbm;
                            unqd.Gclqd = gclqdxywjid;
                            unqd.Mc = zjcsxmzmqd.ItemName;
                            unqd.Dw = zjcsxmzmqd.MeasureUnit;
                            unqd.Jsgz = zjcsxmzmqd.CalculationBasis;
                            unqd.Fl = zjcsxmzmqd.FeeRate / 100;
                            double hjje = zjcsxmzmqd.TotalAmount;  //工程量清单的合计金额
                            zhhj_qt_zjcs = zhhj_qt_zjcs + hjje;
                            unqd.Zhhj = hjje;
                            baseDao.Add(unqd);

                            List<LumpSumMeasureItem> listzjcsxmzmQdqd = zjcsxmzmqd.SubItems;
                            for (int iii = 0; listzjcsxmzmQdqd != null && iii < listzjcsxmzmQdqd.Count; iii++)
                            {
                                LumpSumMeasureItem zjcsxmzmqdqd = listzjcsxmzmQdqd[iii];
                                MeasureRecord csxmQdqd = new MeasureRecord();
                                csxmQdqd.Id = Guid.NewGuid().ToString("N");
                                csxmQdqd.Xmid = xmid;
                                csxmQdqd.Cgwjid = cgwjid;
                                csxmQdqd.Bdid = bdid;
                                csxmQdqd.Gclqd = gclqdxywjid;
                                csxmQdqd.Wjyt = wjyt;
                                csxmQdqd.Wbbm = ++cs_wbbm;
                                csxmQdqd.Fwbbm = unqd.Wbbm;
                                csxmQdqd.Orgbm = gc_org_csxm.Wbbm;
                                csxmQdqd.Gclqd = gclqdxywjid;
                                csxmQdqd.Mc = zjcsxmzmqdqd.ItemName;
                                csxmQdqd.Dw = zjcsxmzmqdqd.MeasureUnit;
                                csxmQdqd.Jsgz = zjcsxmzmqdqd.CalculationBasis;
                                csxmQdqd.Fl = zjcsxmzmqdqd.FeeRate / 100;
                                csxmQdqd.Zhhj = zjcsxmzmqdqd.TotalAmount;
                                baseDao.Add(csxmQdqd);
                            }
                        }

                        // Other measures and their sub-items are stored under the project
                        // other-measure header. Only the top-level SubtotalAmount values are
                        // summed.
                        OtherMeasures qtcsxm = zjcs.OtherMeasures;
                        if (qtcsxm != null)
                        {
                            List<TotalPriceMeasure> listZjcszm = qtcsxm.MeasureItems;
                            for (int ii = 0; listZjcszm != null && ii < listZjcszm.Count; ii++)
                            {
                                TotalPriceMeasure zjcszm = listZjcszm[ii];
                                //其他措施项目
                                MeasureRecord unqd = new MeasureRecord();
                                unqd.Id = Guid.NewGuid().ToString("N");
                                unqd.Xmid = xmid;
                                unqd.Cgwjid = cgwjid;
                                unqd.Bdid = bdid;
                                unqd.Gclqd = gclqdxywjid;
                                unqd.Wjyt = wjyt;
                                unqd.Wbbm = ++cs_wbbm;
                                unqd.Fwbbm = csxm_qt.Wbbm;
                                unqd.Orgbm = gc_org_csxm.Wbbm;
                                unqd.Gclqd = gclqdxywjid;
                                unqd.Mc = zjcszm.ItemTitle;
                                unqd.Dw = zjcszm.MeasureUnit;
                                unqd.Jsgz = zjcszm.CalculationBase;
                                unqd.Fl = zjcszm.FeeRate / 100;
                                double hjje_qt_zj_csxm = zjcszm.SubtotalAmount;  //工程量清单的合计金额
                                zhhj_qt_qtcsxm = zhhj_qt_qtcsxm + hjje_qt_zj_csxm;
                                unqd.Zhhj = hjje_qt_zj_csxm;
                                baseDao.Add(unqd);

                                List<TotalPriceMeasure> listQtqd = zjcszm.SubItems;
                                for (int iii = 0; listQtqd != null && iii < listQtqd.Count; iii++)
                                {
                                    TotalPriceMeasure zjcszmQtqd = listQtqd[iii];
                                    MeasureRecord csxmQtqd = new MeasureRecord();
                                    csxmQtqd.Id = Guid.NewGuid().ToString("N");
                                    csxmQtqd.Xmid = xmid;
                                    csxmQtqd.Cgwjid = cgwjid;
                                    csxmQtqd.Bdid = bdid;
                                    csxmQtqd.Gclqd = gclqdxywjid;
                                    csxmQtqd.Wjyt = wjyt;
                                    csxmQtqd.Wbbm = ++cs_wbbm;
                                    csxmQtqd.Fwbbm = unqd.Wbbm;
                                    csxmQtqd.Orgbm = gc_org_csxm.Wbbm;
                                    csxmQtqd.Gclqd = gclqdxywjid;
                                    csxmQtqd.Mc = zjcszmQtqd.ItemTitle;
                                    csxmQtqd.Dw = zjcszmQtqd.MeasureUnit;
                                    csxmQtqd.Jsgz = zjcszmQtqd.CalculationBase;
                                    csxmQtqd.Fl = zjcszmQtqd.FeeRate / 100;
                                    csxmQtqd.Zhhj = zjcszmQtqd.SubtotalAmount;
                                    baseDao.Add(csxmQtqd);
                                }
                            }
                        }
                    }

                    //单价措施
                    UnitPriceMeasures djcs = gcxmcsxm.UnitPriceMeasures;
                    // Project-level unit-price measure items are stored as Qdlb 3 list items under
                    // xmcs_gc, and their TotalPrice values are summed into zhhj_qt_djcs.
                    double zhhj_qt_djcs = 0;
                    if (djcs != null)
                    {
                        List<UnitMeasureSpecialtyList> listDjcsxmzygcqd = djcs.UnitPriceMeasureList;
                        for (int ii = 0; listDjcsxmzygcqd != null && ii < listDjcsxmzygcqd.Count; ii++)
                        {
                            UnitMeasureSpecialtyList zygcqd = listDjcsxmzygcqd[ii];
                            List<BillItemSubitem> listQdxzm = zygcqd.ListSubItems;
                            for (int jj = 0; listQdxzm != null && jj < listQdxzm.Count; jj++)
                            {
                                BillItemSubitem qdxzm = listQdxzm[jj];
                                ListItem qd = new ListItem();
                                qd.Id = Guid.NewGuid().ToString("N");
                                qd.Xmid = xmid;
                                qd.Cgwjid = cgwjid;
                                qd.Bdid = bdid;
                                qd.Gclqd = gclqdxywjid;
                                qd.Wjyt = wjyt;
                                qd.Wbbm = ++qd_wbbm;
                                // Fwbbm points to the project measure root's cs_wbbm number.
                                qd.Fwbbm = xmcs_gc.Wbbm;
                                qd.Qdlb = 3;
                                qd.Qdbm = qdxzm.ItemCode;
                                qd.Qdmc = qdxzm.ItemName;
                                qd.Dw = qdxzm.Unit;
                                qd.Gcl = qdxzm.Quantity;

                                qd.Zhdj = qdxzm.UnitPrice;
                                double q_qdzhj = qdxzm.TotalPrice;
                                zhhj_qt_djcs = zhhj_qt_djcs + q_qdzhj;
                                qd.Zhhj = q_qdzhj;

                                // 项目特征(含项目特征名称及项目特征描述)   项目特征比较特殊，项目特征名称在项目特征名称(xmtzmc)中，
                                // 项目特征描述在项目特征内容(Xmtznr)中，两者组合使用
                                List<FeatureDescription> listXmtzms = qdxzm.listXmtzms;
                                String xmtz = "";
                                StringBuilder xx = null;
                                for (int xz = 0; listXmtzms != null && xz < listXmtzms.Count; xz++)
                                {
                                    FeatureDescription xmtzm = listXmtzms[xz];
                                    xx = new StringBuilder();
                                    xx.Append(xz + 1).Append(".").Append(xmtzm.FeatureName);
                                    String xmtznr = xmtzm.FeatureContent;
                                    if (!string.IsNullOrEmpty(xmtznr))
                                    {
                                        xx.Append("：").Append(xmtznr);
                                    }
                                    xx.Append(" ");
                                    xmtz = xmtz + xx.ToString();
                                }

                                // 工程内容(描述内容及描述说明)
                                String gcnr = "";
                                List<ProjectContent> listGcnr = qdxzm.WorkContents;
                                for (int xz = 0; listGcnr != null && xz < listGcnr.Count; xz++)
                                {
                                    ProjectContent xmgc = listGcnr[xz];
                                    xx = new StringBuilder();
                                    xx.Append(xz + 1).Append(".").Append(xmgc.Description);
                                    String gcnrsm = xmgc.Explanation;
                                    if (!string.IsNullOrEmpty(gcnrsm))
                                    {
                                        xx.Append("：").Append(gcnrsm);
                                    }
                                    xx.Append(" ");
                                    gcnr = gcnr + xx.ToString();
                                }
                                qd.Xmtz = xmtz;
                                qd.Gcnr = gcnr;
                                baseDao.Add(qd);
                            }
                        }
                    }

                    // Here the two child headers are added before the measure root, the reverse of
                    // the lower levels. Each holds its own sum.
                    csxm_aqwm.Zhhj = zhhj_qt_zjcs;
                    baseDao.Add(csxm_aqwm);

                    csxm_qt.Zhhj = zhhj_qt_qtcsxm;
                    baseDao.Add(csxm_qt);

                    // The project measure root adds all three parts, for example safety 3000 +
                    // other 1000 + unit-price 6000 = 10000.
                    double csxm_qd_hj = zhhj_qt_zjcs + zhhj_qt_qtcsxm + zhhj_qt_djcs;
                    xmcs_gc.Zhhj = csxm_qd_hj;
                    baseDao.Add(xmcs_gc);

                    // The org node records the same total as Zzj and Csxmfy.
                    gc_org_csxm.Zzj = csxm_qd_hj;
                    gc_org_csxm.Csxmfy = csxm_qd_hj;
                    // Aqwmf on this node is the top-level lump-sum safety sum from this block,
                    // unlike gc_org.Aqwmf, which came from the file's totals.
                    gc_org_csxm.Aqwmf = zhhj_qt_zjcs;
                    baseDao.Add(gc_org_csxm);
                }

                //工程项目-其他项目
                ProjectOtherItems gcxmqtxm = shsgclqd.OtherItems;
                // Project-level other items are optional. When present, they get an org node with
                // Mlsbm "10" and an other-items root with Fylb 20.
                if (gcxmqtxm != null)
                {
                    T_XM_ORG gc_org_qtxm = new T_XM_ORG();
                    gc_org_qtxm.Id = Guid.NewGuid().ToString("N");
                    gc_org_qtxm.Xmid = xmid;
                    gc_org_qtxm.Cgwjid = cgwjid;
                    gc_org_qtxm.Bdid = bdid;
                    gc_org_qtxm.Wjyt = wjyt;
                    gc_org_qtxm.Mllb = 1;
                    gc_org_qtxm.Mlmc = "工程项目-其他项目";
                    gc_org_qtxm.Fwbbm = gc_org.Wbbm;
                    gc_org_qtxm.Wbbm = ++wbbm;
                    gc_org_qtxm.Gclqd = gclqdxywjid;
                    gc_org_qtxm.Mlsbm = "10";
                    long gcqt_orgbm = gc_org_qtxm.Wbbm;

                    // The project other-items root points to no parent, and its Orgbm is the new
                    // org node. Each category header hangs under it, as at the lower levels.
                    T_XM_QT gcqtxm_qt = new T_XM_QT();
                    gcqtxm_qt.Id = Guid.NewGuid().ToString("N");
                    gcqtxm_qt.Xmid = xmid;
                    gcqtxm_qt.Cgwjid = cgwjid;
                    gcqtxm_qt.Bdid = bdid;
                    gcqtxm_qt.Wjyt = wjyt;
                    gcqtxm_qt.Wbbm = ++qt_wbbm;
                    gcqtxm_qt.Fwbbm = -1;
                    gcqtxm_qt.Fylb = 20;
                    gcqtxm_qt.Orgbm = gcqt_orgbm;
                    gcqtxm_qt.Mc = "工程项目-其他项目";
                    gcqtxm_qt.Gclqd = gclqdxywjid;

                    // zhhj_qt_gc is the project-level other-items total, made of the provisional,
                    // material, specialty, daywork and service fee sums.
                    double zhhj_qt_gc = 0;
                    double hj_gc_zlje = 0;
                    double hj_gc_zgj = 0;
                    double hj_gc_jrg = 0;
                    double hj_gc_zcbfwf = 0;

                    ProvisionalSumList zlje = gcxmqtxm.ProvisionalSum;  //暂列金额
                    if (zlje != null)
                    {
                        T_XM_QT qt = new T_XM_QT();
                        qt.Id = Guid.NewGuid().ToString("N");
                        qt.Xmid = xmid;
                        qt.Cgwjid = cgwjid;
                        qt.Bdid = bdid;
                        qt.Wjyt = wjyt;
                        qt.Wbbm = ++qt_wbbm;
                        qt.Fwbbm = gcqtxm_qt.Wbbm;
                        qt.Orgbm = gcqt_orgbm;
                        qt.Mc = "暂列金额";
                        qt.Fylb = 21;   //暂列金额
                        qt.Gclqd = gclqdxywjid;

                        List<ProvisionalSumDetail> listZljemx = zlje.listZljemx;
                        for (int ii = 0; listZljemx != null && ii < listZljemx.Count; ii++)
                        {
                            ProvisionalSumDetail zljemx = listZljemx[ii];
                            T_XM_QT m = new T_XM_QT();
                            m.Id = Guid.NewGuid().ToString("N");
                            m.Xmid = xmid;
                            m.Cgwjid = cgwjid;
                            m.Bdid = bdid;
                            m.Wjyt = wjyt;
                            m.Wbbm = ++qt_wbbm;
                            m.Fwbbm = qt.Wbbm;
                            m.Orgbm = gcqt_orgbm;
                            m.Mc = zljemx.ItemName;
                            m.Dw = zljemx.Unit;
                            double je = zljemx.Amount;
                            hj_gc_zlje = hj_gc_zlje + je;
                            m.Je = je;
                            m.Bz = zljemx.Remarks;
                            m.Fylb = 21;   //暂列金额
                            m.Gclqd = gclqdxywjid;
                            baseDao.Add(m);
                        }

                        // The provisional total goes into the other-items total. It is later
                        // stored as Zlje on the org node.
                        zhhj_qt_gc = zhhj_qt_gc + hj_gc_zlje;
                        qt.Je = hj_gc_zlje;
                        baseDao.Add(qt);
                    }

                    EstimateInfo zgj = gcxmqtxm.ProvisionalPrice;
                    if (zgj != null)
                    {
                        MaterialEstimate clzgj = zgj.MaterialEstimates;
                        if (clzgj != null)
                        {
                            double zhhj_clzgj = 0;

                            //材料暂估价
                            T_XM_QT qt = new T_XM_QT();
                            qt.Id = Guid.NewGuid().ToString("N");
                            qt.Xmid = xmid;
                            qt.Cgwjid = cgwjid;
                            qt.Bdid = bdid;
                            qt.Wjyt = wjyt;
                            qt.Wbbm = ++qt_wbbm;
                            qt.Fwbbm = gcqtxm_qt.Wbbm;
                            qt.Orgbm = gcqt_orgbm;
                            qt.Mc = "材料暂估价";
                            qt.Fylb = 23;   //材料暂估价
                            qt.Gclqd = gclqdxywjid;

                            List<MaterialEstimateDetail> listClzgj = clzgj.EstimateDetails;
                            for (int ii = 0; listClzgj != null && ii < listClzgj.Count; ii++)
                            {
                                MaterialEstimateDetail clzgjmx = listClzgj[ii];
                                T_XM_QT m = new T_XM_QT();
                                m.Id = Guid.NewGuid().ToString("N");
                                m.Xmid = xmid;
                                m.Cgwjid = cgwjid;
                                m.Bdid = bdid;
                                m.Wjyt = wjyt;
                                m.Wbbm = ++qt_wbbm;
                                m.Fwbbm = qt.Wbbm;
                                m.Orgbm = gcqt_orgbm;
                                m.Mc = clzgjmx.Name;
                                m.Ggxh = clzgjmx.Specification;
                                m.Dw = clzgjmx.Unit;
                                m.Dj = clzgjmx.UnitPrice;
                                double je = clzgjmx.TotalPrice;
                                zhhj_clzgj = zhhj_clzgj + je;
                                m.Je = je;
                                m.Fylb = 23;   //材料暂估价
                                m.Gclqd = gclqdxywjid;
                                baseDao.Add(m);
                            }

                            hj_gc_zgj = hj_gc_zgj + zhhj_clzgj;
                            // Project-level material estimates go straight into wjzj, besides the
                            // other-items total. gc_org.Clzgj therefore combines them with the
                            // single projects' unit-level material totals.
                            wjzj = wjzj + zhhj_clzgj;
                            zhhj_qt_gc = zhhj_qt_gc + zhhj_clzgj;
                            qt.Je = zhhj_clzgj;
                            baseDao.Add(qt);
                        }

                        SpecialProjectProvisionalPrice zygczgj = zgj.ProfessionalEstimates;
                        if (zygczgj != null)
                        {
                            double zhhj_zygczgj = 0;

                            //专业工程暂估价
                            T_XM_QT qt = new T_XM_QT();
                            qt.Id = Guid.NewGuid().ToString("N");
                            qt.Xmid = xmid;
                            qt.Cgwjid = cgwjid;
                            qt.Bdid = bdid;
                            qt.Wjyt = wjyt;
                            qt.Wbbm = ++qt_wbbm;
                            qt.Fwbbm = gcqtxm_qt.Wbbm;
                            qt.Orgbm = gcqt_orgbm;
                            qt.Mc = "专业工程暂估价";
                            qt.Fylb = 24;   //专业工程暂估价
                            qt.Gclqd = gclqdxywjid;

                            List<SpecialtyProvisionalItem> listZygczgjmx = zygczgj.SpecialProjectItems;
                            for (int ii = 0; listZygczgjmx != null && ii < listZygczgjmx.Count; ii++)
                            {
                                SpecialtyProvisionalItem zygczgjmx = listZygczgjmx[ii];
                                T_XM_QT m = new T_XM_QT();
                                m.Id = Guid.NewGuid().ToString("N");
                                m.Xmid = xmid;
                                m.Cgwjid = cgwjid;
                                m.Bdid = bdid;
                                m.Wjyt = wjyt;
                                m.Wbbm = ++qt_wbbm;
                                m.Fwbbm = qt.Wbbm;
                                m.Orgbm = gcqt_orgbm;
                                m.Mc = zygczgjmx.ItemName;
                                double je = zygczgjmx.TotalPrice;
                                zhhj_zygczgj = zhhj_zygczgj + je;
                                m.Je = je;
                                m.Fylb = 24;   //专业工程暂估价
                                m.Gclqd = gclqdxywjid;
                                baseDao.Add(m);
                            }

                            // The specialty provisional total is added to the project other-items
                            // total and to the header.
                            hj_gc_zgj = hj_gc_zgj + zhhj_zygczgj;
                            zhhj_qt_gc = zhhj_qt_gc + zhhj_zygczgj;
                            qt.Je = zhhj_zygczgj;
                            baseDao.Add(qt);
                        }
                    }

                    DayworkList jrg = gcxmqtxm.Daywork;
                    if (jrg != null)
                    {
                        //计日工
                        T_XM_QT qt = new T_XM_QT();
                        qt.Id = Guid.NewGuid().ToString("N");
                        qt.Xmid = xmid;
                        qt.Cgwjid = cgwjid;
                        qt.Bdid = bdid;
                        qt.Wjyt = wjyt;
                        qt.Wbbm = ++qt_wbbm;
                        qt.Fwbbm = gcqtxm_qt.Wbbm;
                        qt.Orgbm = gcqt_orgbm;
                        qt.Mc = "计日工";
                        qt.Fylb = 30;   //计日工
                        qt.Gclqd = gclqdxywjid;

                        List<DayworkDetail> listJrgmx = jrg.listJrgmx;
                        for (int ii = 0; listJrgmx != null && ii < listJrgmx.Count; ii++)
                        {
                            DayworkDetail jrgmx = listJrgmx[ii];
                            T_XM_QT m = new T_XM_QT();
                            m.Id = Guid.NewGuid().ToString("N");
                            m.Xmid = xmid;
                            m.Cgwjid = cgwjid;
                            m.Bdid = bdid;
                            m.Wjyt = wjyt;
                            m.Wbbm = ++qt_wbbm;
                            m.Fwbbm = qt.Wbbm;
                            m.Orgbm = gcqt_orgbm;
                            m.Mc = jrgmx.Name;
                            m.Sl = jrgmx.Quantity;
                            m.Dw = jrgmx.Unit;
                            m.Dj = jrgmx.UnitPrice;
                            m.Rcjid = jrgmx.ResourceCode;  //人材机编码
                            double je = jrgmx.Total;
                            hj_gc_jrg = hj_gc_jrg + je;
                            m.Je = je;
                            m.Fylb = 30;   //计日工
                            m.Gclqd = gclqdxywjid;
                            baseDao.Add(m);
                        }

                        // The daywork total is added to the project other-items total after all
                        // daywork lines are stored.
                        zhhj_qt_gc = zhhj_qt_gc + hj_gc_jrg;
                        qt.Je = hj_gc_jrg;
                        baseDao.Add(qt);
                    }

                    GeneralContractingServiceFee zcbfwf = gcxmqtxm.ContractorFee;
                    if (zcbfwf != null)
                    {
                        //总承包服务费
                        T_XM_QT qt = new T_XM_QT();
                        qt.Id = Guid.NewGuid().ToString("N");
                        qt.Xmid = xmid;
                        qt.Cgwjid = cgwjid;
                        qt.Bdid = bdid;
                        qt.Wjyt = wjyt;
                        qt.Wbbm = ++qt_wbbm;
                        qt.Fwbbm = gcqtxm_qt.Wbbm;
                        qt.Orgbm = gcqt_orgbm;
                        qt.Mc = "总承包服务费";
                        qt.Fylb = 40;   //总承包服务费
                        qt.Gclqd = gclqdxywjid;

                        List<GeneralContractServiceFeeDetail> listZcbfwfmx = zcbfwf.ServiceFeeItems;
                        for (int ii = 0; listZcbfwfmx != null && ii < listZcbfwfmx.Count; ii++)
                        {
                            GeneralContractServiceFeeDetail zcbfwfmx = listZcbfwfmx[ii];
                            T_XM_QT m = new T_XM_QT();
                            m.Id = Guid.NewGuid().ToString("N");
                            m.Xmid = xmid;
                            m.Cgwjid = cgwjid;
                            m.Bdid = bdid;
                            m.Wjyt = wjyt;
                            m.Wbbm = ++qt_wbbm;
                            m.Fwbbm = qt.Wbbm;
                            m.Orgbm = gcqt_orgbm;
                            m.Mc = zcbfwfmx.ProjectName;
                            m.Nr = zcbfwfmx.ServiceContent;
                            m.Fl = zcbfwfmx.Rate / 100;
                            m.Xmjz = zcbfwfmx.ProjectValue;
                            double je = zcbfwfmx.Amount;
                            hj_gc_zcbfwf = hj_gc_zcbfwf + je;
                            m.Je = je;
                            m.Fylb = 40;   //总承包服务费
                            m.Gclqd = gclqdxywjid;
                            baseDao.Add(m);
                        }

                        // The service fee total is the last part added to the project other-items
                        // total.
                        zhhj_qt_gc = zhhj_qt_gc + hj_gc_zcbfwf;
                        qt.Je = hj_gc_zcbfwf;
                        baseDao.Add(qt);
                    }

                    // For example, provisional 500, materials 100, specialty 200, daywork 50 and
                    // service fee 20 give a root amount of 870.
                    gcqtxm_qt.Je = zhhj_qt_gc;
                    baseDao.Add(gcqtxm_qt);

                    // The org node's Zzj and Qtxmfy equal the root amount.
                    gc_org_qtxm.Zzj = zhhj_qt_gc;
                    gc_org_qtxm.Qtxmfy = zhhj_qt_gc;
                    // Zlje here is only the project-level provisional total; the single projects'
                    // provisional sums stay on their own nodes.
                    gc_org_qtxm.Zlje = hj_gc_zlje;
                    baseDao.Add(gc_org_qtxm);
                }

                //工程项目-规费项目
                ProjectFeeItems gcxmgfxm = shsgclqd.FeeItems;
                // Project-level fee items are optional. When present, they get an org node with
                // Mlsbm "30" and a summary row with Fylb 9.
                if (gcxmgfxm != null)
                {
                    T_XM_ORG xm_org_gfxm = new T_XM_ORG();
                    xm_org_gfxm.Id = Guid.NewGuid().ToString("N");
                    xm_org_gfxm.Xmid = xmid;
                    xm_org_gfxm.Cgwjid = cgwjid;
                    xm_org_gfxm.Bdid = bdid;
                    xm_org_gfxm.Wjyt = wjyt;
                    xm_org_gfxm.Mllb = 1;
                    xm_org_gfxm.Mlmc = "工程项目-规费项目";
                    xm_org_gfxm.Fwbbm = gc_org.Wbbm;
                    xm_org_gfxm.Wbbm = ++wbbm;
                    xm_org_gfxm.Gclqd = gclqdxywjid;
                    xm_org_gfxm.Mlsbm = "30";

                    UnitProjectSummary xm_gfxm = new UnitProjectSummary();
                    xm_gfxm.Id = Guid.NewGuid().ToString("N");
                    xm_gfxm.Xmid = xmid;
                    xm_gfxm.Cgwjid = cgwjid;
                    xm_gfxm.Bdid = bdid;
                    xm_gfxm.Wjyt = wjyt;
                    xm_gfxm.Wbbm = ++dwghz_wbbm;
                    // This summary row has Fwbbm -1, so it is a root of its own and not placed
                    // under any single-project or unit summary.
                    xm_gfxm.Fwbbm = -1;
                    xm_gfxm.Orgbm = xm_org_gfxm.Wbbm;
                    xm_gfxm.Mc = "工程项目-规费项目";
                    xm_gfxm.Gclqd = gclqdxywjid;
                    xm_gfxm.Gfsjbz = 1;
                    xm_gfxm.Fylb = 9;

                    double hj_qd_gfxm = 0;
                    // Fee details are read from FeeItemDetails at this level. Each one keeps its
                    // ItemCode as Bh, and the sum becomes the section row's amount and the org
                    // node's Zzj and Gf.
                    List<FeeItemDetail> listGfxmmx = gcxmgfxm.FeeItemDetails;
                    for (int mi = 0; listGfxmmx != null && mi < listGfxmmx.Count; mi++)
                    {
                        FeeItemDetail gfxm = listGfxmmx[mi];
                        // 规费项目明细
                        UnitProjectSummary gf_mxxm = new UnitProjectSummary();
                        gf_mxxm.Id = Guid.NewGuid().ToString("N");
                        gf_mxxm.Xmid = xmid;
                        gf_mxxm.Cgwjid = cgwjid;
                        gf_mxxm.Bdid = bdid;
                        gf_mxxm.Wjyt = wjyt;
                        gf_mxxm.Wbbm = ++dwghz_wbbm;
                        gf_mxxm.Fwbbm = xm_gfxm.Wbbm;
                        gf_mxxm.Orgbm = xm_org_gfxm.Wbbm;
                        gf_mxxm.Bh = gfxm.ItemCode;  //序号
                        gf_mxxm.Mc = gfxm.ItemName;   //项目名称
                        gf_mxxm.Jsjcbds = gfxm.CalcBase;  // 计算基础表达式
                        gf_mxxm.Fl = gfxm.Rate / 100;	//(规费)费率
                        double data = gfxm.Amount;
                        hj_qd_gfxm = hj_qd_gfxm + data;
                        gf_mxxm.Je = data;
                        gf_mxxm.Gclqd = gclqdxywjid;
                        gf_mxxm.Gfsjbz = 1;	//0-税金明细;1-规费明细
                        baseDao.Add(gf_mxxm);
                    }

                    xm_gfxm.Je = hj_qd_gfxm;
                    baseDao.Add(xm_gfxm);

                    xm_org_gfxm.Zzj = hj_qd_gfxm;
                    xm_org_gfxm.Gf = hj_qd_gfxm;
                    baseDao.Add(xm_org_gfxm);
                }

                //工程项目-税金项目
                ProjectTaxItems gcxmsjxm = shsgclqd.TaxItems;
                // Project-level tax items are optional. When present, they get an org node with
                // Mlsbm "40" and a root summary row with Fylb 10.
                if (gcxmsjxm != null)
                {
                    T_XM_ORG xm_org_sjxm = new T_XM_ORG();
                    xm_org_sjxm.Id = Guid.NewGuid().ToString("N");
                    xm_org_sjxm.Xmid = xmid;
                    xm_org_sjxm.Cgwjid = cgwjid;
                    xm_org_sjxm.Bdid = bdid;
                    xm_org_sjxm.Wjyt = wjyt;
                    xm_org_sjxm.Mllb = 1;
                    xm_org_sjxm.Mlmc = "工程项目-税金项目";
                    xm_org_sjxm.Fwbbm = gc_org.Wbbm;
                    xm_org_sjxm.Wbbm = ++wbbm;
                    xm_org_sjxm.Gclqd = gclqdxywjid;
                    xm_org_sjxm.Mlsbm = "40";

                    UnitProjectSummary xm_sjxm = new UnitProjectSummary();
                    xm_sjxm.Id = Guid.NewGuid().ToString("N");
                    xm_sjxm.Xmid = xmid;
                    xm_sjxm.Cgwjid = cgwjid;
                    xm_sjxm.Bdid = bdid;
                    xm_sjxm.Wjyt = wjyt;
                    xm_sjxm.Wbbm = ++dwghz_wbbm;
                    xm_sjxm.Fwbbm = -1;
                    xm_sjxm.Orgbm = xm_org_sjxm.Wbbm;
                    xm_sjxm.Mc = "工程项目-税金项目";
                    xm_sjxm.Gclqd = gclqdxywjid;
                    xm_sjxm.Gfsjbz = 1;
                    xm_sjxm.Fylb = 10;

                    // hj_qd_sjxm sums the tax details. It becomes the section row's amount and the
                    // org node's Zzj and Sj.
                    double hj_qd_sjxm = 0;
                    List<TaxItemDetail> listSjxmmx = gcxmsjxm.listSjxm;
                    for (int mi = 0; listSjxmmx != null && mi < listSjxmmx.Count; mi++)
                    {
                        TaxItemDetail xmsj = listSjxmmx[mi];
                        // 税金项目明细
                        UnitProjectSummary sj_mxxm = new UnitProjectSummary();
                        sj_mxxm.Id = Guid.NewGuid().ToString("N");
                        sj_mxxm.Xmid = xmid;
                        sj_mxxm.Cgwjid = cgwjid;
                        sj_mxxm.Bdid = bdid;
                        sj_mxxm.Wjyt = wjyt;
                        sj_mxxm.Wbbm = ++dwghz_wbbm;
                        sj_mxxm.Fwbbm = xm_sjxm.Wbbm;
                        sj_mxxm.Orgbm = xm_org_sjxm.Wbbm;
                        sj_mxxm.Mc = xmsj.ItemName;   //项目名称
                        sj_mxxm.Jsjcbds = xmsj.CalcBase;  // 计算基础表达式
                        sj_mxxm.Fl = xmsj.Rate / 100;	//费率
                        double data = xmsj.Amount;
                        hj_qd_sjxm = hj_qd_sjxm + data;
                        sj_mxxm.Je = data;
                        sj_mxxm.Gclqd = gclqdxywjid;
                        sj_mxxm.Gfsjbz = 1;	//0-税金明细;1-规费明细
                        baseDao.Add(sj_mxxm);
                    }

                    xm_sjxm.Je = hj_qd_sjxm;
                    baseDao.Add(xm_sjxm);

                    xm_org_sjxm.Zzj = hj_qd_sjxm;
                    xm_org_sjxm.Sj = hj_qd_sjxm;
                    baseDao.Add(xm_org_sjxm);
                }

                //工程项目-增值税项目
                ProjectVatItems gcxmzzsxm = shsgclqd.VatItems;
                // Project-level VAT items are optional. When present, they get their own org node,
                // also with Mlsbm "40", and a root summary row with Fylb 10.
                if (gcxmzzsxm != null)
                {
                    T_XM_ORG xm_org_zzsxm = new T_XM_ORG();
                    xm_org_zzsxm.Id = Guid.NewGuid().ToString("N");
                    xm_org_zzsxm.Xmid = xmid;
                    xm_org_zzsxm.Cgwjid = cgwjid;
                    xm_org_zzsxm.Bdid = bdid;
                    xm_org_zzsxm.Wjyt = wjyt;
                    xm_org_zzsxm.Mllb = 1;
                    xm_org_zzsxm.Mlmc = "工程项目-增值税项目";
                    xm_org_zzsxm.Fwbbm = gc_org.Wbbm;
                    xm_org_zzsxm.Wbbm = ++wbbm;
                    xm_org_zzsxm.Gclqd = gclqdxywjid;
                    xm_org_zzsxm.Mlsbm = "40";

                    UnitProjectSummary xm_zzsxm = new UnitProjectSummary();
                    xm_zzsxm.Id = Guid.NewGuid().ToString("N");
                    xm_zzsxm.Xmid = xmid;
                    xm_zzsxm.Cgwjid = cgwjid;
                    xm_zzsxm.Bdid = bdid;
                    xm_zzsxm.Wjyt = wjyt;
                    xm_zzsxm.Wbbm = ++dwghz_wbbm;
                    xm_zzsxm.Fwbbm = -1;
                    xm_zzsxm.Orgbm = xm_org_zzsxm.Wbbm;
                    xm_zzsxm.Mc = "工程项目-增值税项目";
                    xm_zzsxm.Gclqd = gclqdxywjid;
                    xm_zzsxm.Gfsjbz = 1;
                    xm_zzsxm.Fylb = 10;

                    double q_zzs = 0;
                    // VAT details are read from VatItemList here. Their sum becomes the section
                    // amount and the org node's Zzj and Sj.
                    List<VatItemDetail> listZzsxmmx = gcxmzzsxm.VatItemList;
                    for (int mi = 0; listZzsxmmx != null && mi < listZzsxmmx.Count; mi++)
                    {
                        VatItemDetail zzsxmmx = listZzsxmmx[mi];

                        UnitProjectSummary zzs_mxxm = new UnitProjectSummary();
                        zzs_mxxm.Id = Guid.NewGuid().ToString("N");
                        zzs_mxxm.Xmid = xmid;
                        zzs_mxxm.Cgwjid = cgwjid;
                        zzs_mxxm.Bdid = bdid;
                        zzs_mxxm.Wjyt = wjyt;
                        zzs_mxxm.Wbbm = ++dwghz_wbbm;
                        zzs_mxxm.Fwbbm = xm_zzsxm.Wbbm;
                        zzs_mxxm.Orgbm = xm_org_zzsxm.Wbbm;
                        zzs_mxxm.Mc = zzsxmmx.Name;   //项目名称
                        zzs_mxxm.Jsjcbds = zzsxmmx.CalcBase;  // 计算基础表达式
                        zzs_mxxm.Fl = zzsxmmx.Rate / 100;	//费率
                        double xmcs_je = zzsxmmx.Amount;
                        q_zzs = q_zzs + xmcs_je;
                        zzs_mxxm.Je = xmcs_je;
                        zzs_mxxm.Gclqd = gclqdxywjid;
                        zzs_mxxm.Gfsjbz = 1;	//0-税金明细;1-规费明细
                        baseDao.Add(zzs_mxxm);
                    }

                    xm_zzsxm.Je = q_zzs;
                    baseDao.Add(xm_zzsxm);

                    xm_org_zzsxm.Zzj = q_zzs;
                    xm_org_zzsxm.Sj = q_zzs;
                    baseDao.Add(xm_org_zzsxm);
                }

                // gc_org is added last, once wjzj is complete. For example, single projects
                // contributing 700 and project-level materials 100 give Clzgj 800.
                gc_org.Clzgj = wjzj;
                baseDao.Add(gc_org);

                // 更新工程量清单文件信息表至完成解析阶段
                TenderCatalog tbml = new TenderCatalog();
                // The catalog entry is found through the attachment's Tbmlid. Only the Id is set
                // before Query, so the lookup is by that key.
                tbml.Id = tbmlfj.Tbmlid;
                // If Query yields null, the assignment on the next line throws, and the catch
                // rolls back the whole import and removes the copy.
                tbml = baseDao.Query(tbml) as TenderCatalog;
                // Wcjd 1 records that the bill of quantities has been parsed.
                tbml.Wcjd = 1;
                baseDao.Mod(tbml);

                // 更新文件类型
                tbmlfj.Xywj = gclqdxywjid;
                tbmlfj.Tbwjlx = "tbqd";
                baseDao.Mod(tbmlfj);
                // Commit is the only point where the import is made final. No other path commits,
                // and any exception before it leads to Rollback.
                baseDao.Commit();
            }
            catch (Exception e)
            {
                // Rollback undoes the header, every detail row and both catalog updates written
                // through this BaseDao.
                baseDao.Rollback();
                if (Directory.Exists(MisConstants.tempPath))
                {
                    // The copied file is deleted only when the temp directory exists; the delete
                    // targets the copy, not the caller's original file.
                    FileUtil.deleteFile(xywjFile);
                }
                // The caller receives a new Exception that carries only the original message text,
                // so every failure, validation or otherwise, reaches the caller as a plain
                // Exception.
                throw new Exception(e.Message);
            }
            finally
            {
                // Close runs after a commit, after a rollback and even if the rollback or the
                // cleanup throws.
                baseDao.Close();
            }
        }
    }
}
