/*
 * Imports a bill-of-quantities XML file into the database for the bid section and procurement file
 * currently held by MainFormFacade. ImportQuantityList checks the file and that context, copies
 * the file under a new GUID name, and deserializes it into a ConstructionProject. It then walks
 * the tree depth-first (project, single projects, unit projects, headings, bill items, quota rows)
 * and passes one record per node to a single BaseDao. Each child row points at its parent through
 * Fwbbm set to the parent's Wbbm, with a separate running counter for each record family. Money
 * totals roll up from the bottom, so each parent is added only after its children are finished. On
 * success it marks the tender catalog and attachment and commits; on any exception it rolls back,
 * deletes the copy and rethrows.
 */
namespace com.zc.model
{
    #region 引用空间
    using System;
    using System.Collections.Generic;
    using System.IO;
    using com.zc.common;
    using Setup.Dto;
    using App.Dto.Measures;
    #endregion

    partial class TbmlFormFacade
    {
        /// <summary>
        /// 解析工程量清单 数据入库
        /// </summary>
        public static void ImportQuantityList(String filePath, TenderCatalogAttachment tbmlfj)
        {
            // The read-only check runs before the context lookups, the file copy and any database
            // connection, so a read-only file fails without side effects.
            if (TbmlFormFacade.isFileReadOnly(filePath))
            {
                throw new Exception("解析工程量清单，文件属性是只读，请确认！");
            }

            // The bid section supplies the Xmid and Bdid values stamped on every record this
            // import adds. A null result aborts before any file is copied.
            BidInfo bdxx = MainFormFacade.getBdxx();
            if (bdxx == null)
            {
                throw new Exception("解析工程量清单，标段信息不存在，请确认！");
            }

            // The procurement file's Id is copied to the Cgwjid of every record added below. It is
            // checked before the copy, so a missing procurement file also leaves nothing behind.
            PurchaseFile cgwj = MainFormFacade.getCgwj();
            if (cgwj == null)
            {
                throw new Exception("解析工程量清单，采购文件信息不存在，请确认！");
            }
            String cgwjId = cgwj.Id;
            // Format "N" gives 32 hex digits with no hyphens. The same value names the copied file
            // and is later stored on tbmlfj.Xywj, which is how the attachment finds its copy.
            String xywj = System.Guid.NewGuid().ToString("N");

            // The path is built by plain concatenation, so MisConstants.xywjPath must already end
            // with a directory separator for the file to land inside that directory.
            String desPath = MisConstants.xywjPath + xywj + ".tbs";
            // Every Add and Mod below goes through this one dao. It is committed once at the very
            // end or rolled back in the catch, so a failure anywhere in the walk takes all records
            // of this import with it.
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            // The outer try/finally exists so Close runs even when the inner catch itself throws
            // during rollback, file deletion or the rethrow.
            try
            {
                try
                {
                    // Ensures MisConstants.tempPath exists before the copy; the catch block below
                    // tests the same directory before deleting the copy.
                    if (!System.IO.Directory.Exists(MisConstants.tempPath))
                    {
                        System.IO.Directory.CreateDirectory(MisConstants.tempPath);
                    }
                    // Overwrite is true, but the name is a fresh GUID, so no existing file is
                    // expected. Copying before parsing means a parse failure already has a file to
                    // clean up, which the catch does.
                    File.Copy(filePath, desPath, true);

                    // Deserialization reads the original filePath, not the copy. The "as" cast
                    // yields null when the result is not a ConstructionProject, and that null is
                    // rejected just below.
                    ConstructionProject jsxm = XmlUtil.DeserializeByFile(typeof(ConstructionProject), filePath) as ConstructionProject;
                    if (jsxm == null)
                    {
                        throw new Exception("解析工程量清单，建设项目不存在，请确认！");
                    }
                    // The bid info table supplies the total price and the safety fee written on
                    // the root organisation row.
                    BidInfoTable tbxxb = jsxm.BidInfo;

                    if (tbxxb == null)
                    {
                        throw new Exception("解析工程量清单，投标信息表不存在，请确认！");
                    }

                    String xmid = bdxx.Xmid;
                    String bdid = bdxx.Bdid;

                    // Running counters, one per record family: wbbm for T_XM_ORG, qdseq for
                    // ListItem, deseq for T_XM_DE, cs for MeasureRecord, qt for T_XM_QT, dwgchz
                    // for UnitProjectSummary and c for T_XM_CLB. Each is pre-incremented, so the
                    // first row of a family gets 1. None is reset between unit projects, so
                    // numbers stay unique within a family for the whole import.
                    int wbbm = 0;
                    int qdseq = 0;
                    int deseq = 0;
                    int cs = 0;
                    int qt = 0;
                    int dwgchz = 0;
                    long c = 0;
                    // wjyt is fixed at 2 and stamped on every record this method adds.
                    int wjyt = 2;
                    // Project-wide accumulators filled from each single project's totals after its
                    // loop ends and written onto the root row just before it is added.
                    double aqwmf = 0;
                    double xmje1 = 0;
                    double bdcsfy = 0;

                    // This single timestamp is written only to the QuantityListRecord; the other
                    // records get no creation time here.
                    long time = DateUtil.getTime14();
                    // 工程量清单信息
                    String gclqdid = System.Guid.NewGuid().ToString("N");
                    // The id of this list record becomes the Gclqd value on every other record of
                    // the import, tying all of them to one import.
                    QuantityListRecord i_xm_gclqd = new QuantityListRecord();
                    i_xm_gclqd.Id = gclqdid;
                    i_xm_gclqd.Xmid = xmid;
                    i_xm_gclqd.Cgwjid = cgwjId;
                    i_xm_gclqd.Bdid = bdid;
                    i_xm_gclqd.Wjyt = wjyt;
                    i_xm_gclqd.Cjsj = time;
                    // The list record is added first. Unlike the organisation rows, it does not
                    // wait for any totals.
                    baseDao.Add(i_xm_gclqd);

                    // 工程综合信息 i_xm_org
                    String zhxxid = System.Guid.NewGuid().ToString("N");
                    // Root organisation row: Mllb 0, Fwbbm -1 because it has no parent, and Wbbm 1
                    // as the first value of wbbm. It is filled here but added only at the end,
                    // once the roll-up totals exist. The Aqwmf set from the bid info table is
                    // replaced later by the summed fee-tax amounts.
                    T_XM_ORG i_xm_org = new T_XM_ORG();
                    i_xm_org.Id = zhxxid;
                    i_xm_org.Xmid = xmid;
                    i_xm_org.Cgwjid = cgwjId;
                    i_xm_org.Bdid = bdid;
                    i_xm_org.Wjyt = wjyt;
                    i_xm_org.Mllb = 0;
                    i_xm_org.Mlmc = jsxm.ProjectName;
                    i_xm_org.Zzj = tbxxb.TotalPrice;
                    i_xm_org.Aqwmf = tbxxb.SafetyCivilizationFee;
                    i_xm_org.Fwbbm = -1;
                    i_xm_org.Wbbm = ++wbbm;
                    i_xm_org.Gclqd = gclqdid;

                    List<SingleProject> dxgcList = jsxm.SingleProjects;
                    // Testing for null in the loop condition makes a missing list behave like an
                    // empty one; the same pattern guards every list walk below.
                    for (int i = 0; dxgcList != null && i < dxgcList.Count; i++)
                    {
                        SingleProject dxgc = dxgcList[i];
                        // Single-project row: Mllb 1, parent is the root (Fwbbm 1). Its Wbbm comes
                        // from the shared wbbm counter, so numbers follow depth-first order.
                        // Example: root 1, first single project 2, its first unit project 3, that
                        // unit project's headings 4 and 5, and the next unit project 6.
                        T_XM_ORG i_xm_org1 = new T_XM_ORG();
                        i_xm_org1.Id = System.Guid.NewGuid().ToString("N");
                        i_xm_org1.Xmid = xmid;
                        i_xm_org1.Cgwjid = cgwjId;
                        i_xm_org1.Bdid = bdid;
                        i_xm_org1.Wjyt = wjyt;
                        i_xm_org1.Mllb = 1;
                        i_xm_org1.Mlmc = dxgc.SingleProjectName;
                        i_xm_org1.Fwbbm = i_xm_org.Wbbm;
                        i_xm_org1.Wbbm = ++wbbm;
                        i_xm_org1.Gclqd = gclqdid;

                        List<UnitProject> dwgcList = dxgc.UnitProjects;
                        // Per-single-project sums, reset for each single project and fed by its
                        // unit projects. They are written to i_xm_org1 after the inner loop and
                        // then added into the project-wide totals.
                        double csfy1 = 0;
                        double zzj1 = 0;
                        double gf1 = 0;
                        double aqwmf1 = 0;
                        double zlje1 = 0;
                        double zygczgj1 = 0;
                        for (int j = 0; dwgcList != null && j < dwgcList.Count; j++)
                        {
                            UnitProject dwgc = dwgcList[j];
                            // Per-unit-project values taken from the cost summary. They are plain
                            // assignments, so when several fee items share a category the last one
                            // wins.
                            double csfy = 0;
                            double zygczgj = 0;

                            // 分部分项工程量清单项目费用

                            T_XM_ORG i_xm_org2 = new T_XM_ORG();
                            i_xm_org2.Id = System.Guid.NewGuid().ToString("N");
                            i_xm_org2.Xmid = xmid;
                            i_xm_org2.Cgwjid = cgwjId;
                            i_xm_org2.Bdid = bdid;
                            i_xm_org2.Wjyt = wjyt;
                            // Unit-project row: Mllb 2 under the single project. It is added at
                            // the end of this iteration, after every record that hangs under it.
                            i_xm_org2.Mllb = 2;
                            i_xm_org2.Mlmc = dwgc.UnitProjectName;
                            i_xm_org2.Fwbbm = i_xm_org1.Wbbm;
                            // org2wbbm is kept because it is the parent key for everything in this
                            // unit project. Headings and flat bill items use it as Fwbbm, and
                            // summary, measure, other-item and resource records use it as Orgbm or
                            // Fwbbm.
                            int org2wbbm = ++wbbm;
                            i_xm_org2.Wbbm = org2wbbm;
                            i_xm_org2.Gclqd = gclqdid;

                            // qdxmfy sums CompositeTotal over all bill items of the unit project,
                            // whichever layout below is used. It becomes the unit project's
                            // Qdxmfy.
                            double qdxmfy = 0;
                            ItemBreakdownTable fbfxb = dwgc.ItemList;

                            if (fbfxb != null)
                            {
                                List<SectionHeading> fbfxpbList = fbfxb.ItemHeadings;
                                // Two layouts are handled. With no headings (null or empty), bill
                                // items hang directly on the unit-project row. Otherwise every
                                // item is reached through a heading and written under it.
                                if (fbfxpbList == null || fbfxpbList.Count == 0)
                                {
                                    List<BoqItem> fbfxqdList = fbfxb.ItemList;
                                    for (int k = 0; fbfxqdList != null && k < fbfxqdList.Count; k++)
                                    {
                                        BoqItem fbfxqd = fbfxqdList[k];

                                        // Bill items get Qdlb 0. Wbbm comes from qdseq, which is
                                        // shared with the measure rows below. Zhhj and the roll-up
                                        // use the file's CompositeTotal as given; nothing here
                                        // recomputes it from quantity times unit price.
                                        ListItem i_xm_qd = new ListItem();
                                        i_xm_qd.Id = System.Guid.NewGuid().ToString("N");
                                        i_xm_qd.Xmid = xmid;
                                        i_xm_qd.Cgwjid = cgwjId;
                                        i_xm_qd.Bdid = bdid;
                                        i_xm_qd.Gclqd = gclqdid;
                                        i_xm_qd.Wjyt = wjyt;
                                        i_xm_qd.Wbbm = ++qdseq;
                                        i_xm_qd.Fwbbm = org2wbbm;
                                        i_xm_qd.Qdbm = fbfxqd.ItemCode;
                                        i_xm_qd.Qdlb = 0;
                                        i_xm_qd.Qdmc = fbfxqd.Name;
                                        i_xm_qd.Dw = fbfxqd.Unit;
                                        i_xm_qd.Xmtz = fbfxqd.FeatureAndWorkContent;
                                        i_xm_qd.Gcl = fbfxqd.Quantity;
                                        i_xm_qd.Zhdj = fbfxqd.CompositeUnitPrice;
                                        i_xm_qd.Rgf = fbfxqd.LabourUnitPrice;
                                        i_xm_qd.Zcf = fbfxqd.MainMaterialUnitPrice;
                                        i_xm_qd.Sbf = fbfxqd.EquipmentUnitPrice;
                                        i_xm_qd.Clf = fbfxqd.MaterialUnitPrice;
                                        i_xm_qd.Jxf = fbfxqd.MachineryUnitPrice;
                                        i_xm_qd.Glf = fbfxqd.ManagementUnitPrice;
                                        i_xm_qd.Lr = fbfxqd.ProfitUnitPrice;
                                        i_xm_qd.Fxdj = fbfxqd.RiskUnitPrice;
                                        double xmzhhj = fbfxqd.CompositeTotal;
                                        qdxmfy += xmzhhj;
                                        i_xm_qd.Zhhj = xmzhhj;
                                        baseDao.Add(i_xm_qd);

                                        // Quota rows get Delb 2 and take the bill item's Wbbm as
                                        // Fwbbm. That number was assigned just above, before this
                                        // loop, so the link is valid even though the item was
                                        // already added.
                                        List<QuotaItem> dezmList = fbfxqd.QuotaItems;
                                        for (int l = 0; dezmList != null && l < dezmList.Count; l++)
                                        {
                                            QuotaItem dezm = dezmList[l];

                                            T_XM_DE i_xm_de = new T_XM_DE();
                                            i_xm_de.Id = System.Guid.NewGuid().ToString("N");
                                            i_xm_de.Xmid = xmid;
                                            i_xm_de.Cgwjid = cgwjId;
                                            i_xm_de.Bdid = bdid;
                                            i_xm_de.Wjyt = wjyt;
                                            i_xm_de.Wbbm = ++deseq;
                                            i_xm_de.Fwbbm = i_xm_qd.Wbbm;
                                            i_xm_de.Delb = 2;
                                            i_xm_de.Debm = dezm.QuotaNumber;
                                            i_xm_de.Mc = dezm.Name;
                                            i_xm_de.Dw = dezm.Unit;
                                            i_xm_de.Sl = dezm.Quantity;
                                            i_xm_de.Dj = dezm.CompositeUnitPrice;
                                            i_xm_de.Rgf = dezm.LabourUnitPrice;
                                            i_xm_de.Zcf = dezm.MainMaterialUnitPrice;
                                            i_xm_de.Sbf = dezm.EquipmentUnitPrice;
                                            i_xm_de.Clf = dezm.MaterialUnitPrice;
                                            i_xm_de.Jxf = dezm.MachineryUnitPrice;
                                            i_xm_de.Glf = dezm.ManagementUnitPrice;
                                            i_xm_de.Lr = dezm.ProfitUnitPrice;
                                            i_xm_de.Hj = dezm.CompositeTotal;
                                            i_xm_de.Gclqd = gclqdid;
                                            baseDao.Add(i_xm_de);
                                        }
                                    }
                                }
                                else
                                {
                                    // Each heading becomes an Mllb 3 organisation row under the
                                    // unit project.
                                    for (int k = 0; fbfxpbList != null && k < fbfxpbList.Count; k++)
                                    {
                                        SectionHeading fbfxpbObj = fbfxpbList[k];
                                        T_XM_ORG i_xm_org3 = new T_XM_ORG();
                                        i_xm_org3.Id = System.Guid.NewGuid().ToString("N");
                                        i_xm_org3.Xmid = xmid;
                                        i_xm_org3.Cgwjid = cgwjId;
                                        i_xm_org3.Bdid = bdid;
                                        i_xm_org3.Wjyt = wjyt;
                                        i_xm_org3.Mllb = 3;
                                        i_xm_org3.Mlmc = fbfxpbObj.Name;
                                        i_xm_org3.Fwbbm = org2wbbm;
                                        // The heading takes its number before its children, so its
                                        // children's numbers come after it. Its record is added
                                        // only at the end of this iteration, once fbfxpqdxmfy is
                                        // known.
                                        long pbBh = ++wbbm;
                                        i_xm_org3.Wbbm = pbBh;
                                        i_xm_org3.Gclqd = gclqdid;

                                        double fbfxpqdxmfy = 0;
                                        List<SectionHeading> childList = fbfxpbObj.ChildSections;
                                        // When a heading has child sections, only the children's
                                        // BillItems are read, and only one level down; the
                                        // heading's own BillItems and any deeper ChildSections are
                                        // not visited in this case.
                                        if (childList != null && childList.Count != 0)
                                        {
                                            // 子分部
                                            for (int l = 0; l < childList.Count; l++)
                                            {
                                                // Child sections also get Mllb 3, with the heading's
                                                // number pbBh as their parent, and they draw their
                                                // numbers from the same wbbm counter.
                                                T_XM_ORG i_xm_org4 = new T_XM_ORG();
                                                SectionHeading childObj = childList[l];
                                                i_xm_org4.Id = System.Guid.NewGuid().ToString("N");
                                                i_xm_org4.Xmid = xmid;
                                                i_xm_org4.Cgwjid = cgwjId;
                                                i_xm_org4.Bdid = bdid;
                                                i_xm_org4.Wjyt = wjyt;
                                                i_xm_org4.Mllb = 3;
                                                i_xm_org4.Mlmc = childObj.Name;
                                                i_xm_org4.Fwbbm = pbBh;
                                                i_xm_org4.Wbbm = ++wbbm;
                                                i_xm_org4.Gclqd = gclqdid;

                                                // childqdxmfy sums the child's items and becomes
                                                // both its Zzj and its Qdxmfy. Example: child A with
                                                // items 100 and 50 gives 150, child B with one item
                                                // of 30 gives 30, the heading then totals 180, and
                                                // 180 is added into the unit project's qdxmfy.
                                                double childqdxmfy = 0;
                                                List<BoqItem> fbfxqdList = childObj.BillItems;
                                                for (int m = 0; fbfxqdList != null && m < fbfxqdList.Count; m++)
                                                {
                                                    BoqItem fbfxqd = fbfxqdList[m];

                                                    ListItem i_xm_qd = new ListItem();
                                                    i_xm_qd.Id = System.Guid.NewGuid().ToString("N");
                                                    i_xm_qd.Xmid = xmid;
                                                    i_xm_qd.Cgwjid = cgwjId;
                                                    i_xm_qd.Bdid = bdid;
                                                    i_xm_qd.Gclqd = gclqdid;
                                                    i_xm_qd.Wjyt = wjyt;
                                                    i_xm_qd.Wbbm = ++qdseq;
                                                    // Items under a child section point at the child's
                                                    // number, not at the heading or the unit project.
                                                    i_xm_qd.Fwbbm = i_xm_org4.Wbbm;
                                                    i_xm_qd.Qdbm = fbfxqd.ItemCode;
                                                    i_xm_qd.Qdlb = 0;
                                                    i_xm_qd.Qdmc = fbfxqd.Name;
                                                    i_xm_qd.Dw = fbfxqd.Unit;
                                                    i_xm_qd.Xmtz = fbfxqd.FeatureAndWorkContent;
                                                    i_xm_qd.Gcl = fbfxqd.Quantity;
                                                    i_xm_qd.Zhdj = fbfxqd.CompositeUnitPrice;
                                                    i_xm_qd.Rgf = fbfxqd.LabourUnitPrice;
                                                    i_xm_qd.Zcf = fbfxqd.MainMaterialUnitPrice;
                                                    i_xm_qd.Sbf = fbfxqd.EquipmentUnitPrice;
                                                    i_xm_qd.Clf = fbfxqd.MaterialUnitPrice;
                                                    i_xm_qd.Jxf = fbfxqd.MachineryUnitPrice;
                                                    i_xm_qd.Glf = fbfxqd.ManagementUnitPrice;
                                                    i_xm_qd.Lr = fbfxqd.ProfitUnitPrice;
                                                    i_xm_qd.Fxdj = fbfxqd.RiskUnitPrice;
                                                    double xmzhhj = fbfxqd.CompositeTotal;
                                                    childqdxmfy += xmzhhj;
                                                    i_xm_qd.Zhhj = xmzhhj;
                                                    baseDao.Add(i_xm_qd);

                                                    List<QuotaItem> dezmList = fbfxqd.QuotaItems;
                                                    for (int n = 0; dezmList != null && n < dezmList.Count; n++)
                                                    {
                                                        QuotaItem dezm = dezmList[n];

                                                        T_XM_DE i_xm_de = new T_XM_DE();
                                                        i_xm_de.Id = System.Guid.NewGuid().ToString("N");
                                                        i_xm_de.Xmid = xmid;
                                                        i_xm_de.Cgwjid = cgwjId;
                                                        i_xm_de.Bdid = bdid;
                                                        i_xm_de.Wjyt = wjyt;
                                                        i_xm_de.Wbbm = ++deseq;
                                                        i_xm_de.Fwbbm = i_xm_qd.Wbbm;
                                                        i_xm_de.Delb = 2;
                                                        i_xm_de.Debm = dezm.QuotaNumber;
                                                        i_xm_de.Mc = dezm.Name;
                                                        i_xm_de.Dw = dezm.Unit;
                                                        i_xm_de.Sl = dezm.Quantity;
                                                        i_xm_de.Dj = dezm.CompositeUnitPrice;
                                                        i_xm_de.Rgf = dezm.LabourUnitPrice;
                                                        i_xm_de.Zcf = dezm.MainMaterialUnitPrice;
                                                        i_xm_de.Sbf = dezm.EquipmentUnitPrice;
                                                        i_xm_de.Clf = dezm.MaterialUnitPrice;
                                                        i_xm_de.Jxf = dezm.MachineryUnitPrice;
                                                        i_xm_de.Glf = dezm.ManagementUnitPrice;
                                                        i_xm_de.Lr = dezm.ProfitUnitPrice;
                                                        i_xm_de.Hj = dezm.CompositeTotal;
                                                        i_xm_de.Gclqd = gclqdid;
                                                        baseDao.Add(i_xm_de);
                                                    }
                                                }
                                                // The child's total joins the heading total before
                                                // the child record is added, so heading and child
                                                // stay consistent.
                                                fbfxpqdxmfy += childqdxmfy;
                                                i_xm_org4.Zzj = childqdxmfy;
                                                i_xm_org4.Qdxmfy = childqdxmfy;
                                                baseDao.Add(i_xm_org4);
                                            }
                                        }
                                        else
                                        {
                                            // A heading without child sections holds its bill
                                            // items directly, and they point at pbBh.
                                            List<BoqItem> fbfxqdList = fbfxpbObj.BillItems;
                                            for (int l = 0; fbfxqdList != null && l < fbfxqdList.Count; l++)
                                            {
                                                BoqItem fbfxqd = fbfxqdList[l];

                                                ListItem i_xm_qd = new ListItem();
                                                i_xm_qd.Id = System.Guid.NewGuid().ToString("N");
                                                i_xm_qd.Xmid = xmid;
                                                i_xm_qd.Cgwjid = cgwjId;
                                                i_xm_qd.Bdid = bdid;
                                                i_xm_qd.Gclqd = gclqdid;
                                                i_xm_qd.Wjyt = wjyt;
                                                i_xm_qd.Wbbm = ++qdseq;
                                                i_xm_qd.Fwbbm = pbBh;
                                                i_xm_qd.Qdbm = fbfxqd.ItemCode;
                                                i_xm_qd.Qdlb = 0;
                                                i_xm_qd.Qdmc = fbfxqd.Name;
                                                i_xm_qd.Dw = fbfxqd.Unit;
                                                i_xm_qd.Xmtz = fbfxqd.FeatureAndWorkContent;
                                                i_xm_qd.Gcl = fbfxqd.Quantity;
                                                i_xm_qd.Zhdj = fbfxqd.CompositeUnitPrice;
                                                i_xm_qd.Rgf = fbfxqd.LabourUnitPrice;
                                                i_xm_qd.Zcf = fbfxqd.MainMaterialUnitPrice;
                                                i_xm_qd.Sbf = fbfxqd.EquipmentUnitPrice;
                                                i_xm_qd.Clf = fbfxqd.MaterialUnitPrice;
                                                i_xm_qd.Jxf = fbfxqd.MachineryUnitPrice;
                                                i_xm_qd.Glf = fbfxqd.ManagementUnitPrice;
                                                i_xm_qd.Lr = fbfxqd.ProfitUnitPrice;
                                                i_xm_qd.Fxdj = fbfxqd.RiskUnitPrice;
                                                double xmzhhj = fbfxqd.CompositeTotal;
                                                fbfxpqdxmfy += xmzhhj;
                                                i_xm_qd.Zhhj = xmzhhj;
                                                baseDao.Add(i_xm_qd);

                                                List<QuotaItem> dezmList = fbfxqd.QuotaItems;
                                                for (int m = 0; dezmList != null && m < dezmList.Count; m++)
                                                {
                                                    QuotaItem dezm = dezmList[m];

                                                    T_XM_DE i_xm_de = new T_XM_DE();
                                                    i_xm_de.Id = System.Guid.NewGuid().ToString("N");
                                                    i_xm_de.Xmid = xmid;
                                                    i_xm_de.Cgwjid = cgwjId;
                                                    i_xm_de.Bdid = bdid;
                                                    i_xm_de.Wjyt = wjyt;
                                                    i_xm_de.Wbbm = ++deseq;
                                                    i_xm_de.Fwbbm = i_xm_qd.Wbbm;
                                                    i_xm_de.Delb = 2;
                                                    i_xm_de.Debm = dezm.QuotaNumber;
                                                    i_xm_de.Mc = dezm.Name;
                                                    i_xm_de.Dw = dezm.Unit;
                                                    i_xm_de.Sl = dezm.Quantity;
                                                    i_xm_de.Dj = dezm.CompositeUnitPrice;
                                                    i_xm_de.Rgf = dezm.LabourUnitPrice;
                                                    i_xm_de.Zcf = dezm.MainMaterialUnitPrice;
                                                    i_xm_de.Sbf = dezm.EquipmentUnitPrice;
                                                    i_xm_de.Clf = dezm.MaterialUnitPrice;
                                                    i_xm_de.Jxf = dezm.MachineryUnitPrice;
                                                    i_xm_de.Glf = dezm.ManagementUnitPrice;
                                                    i_xm_de.Lr = dezm.ProfitUnitPrice;
                                                    i_xm_de.Hj = dezm.CompositeTotal;
                                                    i_xm_de.Gclqd = gclqdid;
                                                    baseDao.Add(i_xm_de);
                                                }
                                            }
                                        }
                                        // The heading total feeds the unit project total, and the
                                        // same amount is written to the heading as both Qdxmfy and
                                        // Zzj.
                                        qdxmfy += fbfxpqdxmfy;
                                        i_xm_org3.Qdxmfy = fbfxpqdxmfy;
                                        i_xm_org3.Zzj = fbfxpqdxmfy;

                                        baseDao.Add(i_xm_org3);
                                    }
                                }
                            }

                            // The summary header object is created outside the null check because
                            // the fee-tax rows further down read its Wbbm as their parent. It is
                            // only filled and added when the unit cost summary exists.
                            UnitProjectSummary i_xm_dwgchz = new UnitProjectSummary();

                            // i_xm_org2 工程量清单汇总表
                            UnitCostSummary dwgczjhzb = dwgc.UnitCostSummary;
                            // Summary header: Fwbbm -1, Orgbm links it to the unit project, and
                            // Gfsjbz 0 separates it from fee-tax rows, which use 1. Its Mc is a
                            // fixed label.
                            if (dwgczjhzb != null)
                            {
                                i_xm_dwgchz.Id = System.Guid.NewGuid().ToString("N");
                                i_xm_dwgchz.Xmid = xmid;
                                i_xm_dwgchz.Cgwjid = cgwjId;
                                i_xm_dwgchz.Bdid = bdid;
                                i_xm_dwgchz.Wjyt = wjyt;
                                i_xm_dwgchz.Wbbm = ++dwgchz;
                                i_xm_dwgchz.Fwbbm = -1;
                                i_xm_dwgchz.Orgbm = org2wbbm;
                                i_xm_dwgchz.Mc = "单位工程汇总";
                                i_xm_dwgchz.Gclqd = gclqdid;
                                i_xm_dwgchz.Gfsjbz = 0;
                                baseDao.Add(i_xm_dwgchz);

                                List<UnitProjectFeeItem> dwgfyxList = dwgczjhzb.CostFeeItems;

                                // 是否包含暂列金额
                                bool iscontains = false;
                                // First pass: checks whether any fee item has category "3". This
                                // must finish before the second pass, which uses the answer to
                                // choose which category supplies the unit project's Zzj.
                                for (int k = 0; dwgfyxList != null && k < dwgfyxList.Count; k++)
                                {
                                    UnitProjectFeeItem dwgcfyx = dwgfyxList[k];
                                    if ("3".Equals(dwgcfyx.FeeCategory))
                                    {
                                        iscontains = true;
                                        break;
                                    }
                                }

                                for (int k = 0; dwgfyxList != null && k < dwgfyxList.Count; k++)
                                {
                                    UnitProjectFeeItem dwgcfyx = dwgfyxList[k];
                                    // Each fee item becomes a child of the summary header, with
                                    // numbers from the same dwgchz counter. Fylb starts at 0 and
                                    // changes only for category "167", to 1012; all other
                                    // categories are stored with Fylb 0.
                                    UnitProjectSummary l_xm_dwgchz = new UnitProjectSummary();
                                    String fylb = dwgcfyx.FeeCategory;
                                    double je = dwgcfyx.Amount;
                                    l_xm_dwgchz.Id = System.Guid.NewGuid().ToString("N");
                                    l_xm_dwgchz.Xmid = xmid;
                                    l_xm_dwgchz.Cgwjid = cgwjId;
                                    l_xm_dwgchz.Bdid = bdid;
                                    l_xm_dwgchz.Wjyt = wjyt;
                                    l_xm_dwgchz.Wbbm = ++dwgchz;
                                    l_xm_dwgchz.Fwbbm = i_xm_dwgchz.Wbbm;
                                    l_xm_dwgchz.Orgbm = org2wbbm;
                                    l_xm_dwgchz.Bh = dwgcfyx.SequenceNo;
                                    l_xm_dwgchz.Mc = dwgcfyx.FeeName;
                                    l_xm_dwgchz.Fylb = 0;
                                    // Zzj comes from category "3" when one exists, otherwise from
                                    // category "1". Example: items of category 1 with 1000 and
                                    // category 3 with 1200 make iscontains true, so Zzj is 1200
                                    // and zzj1 gains 1200. The category 1 item falls through every
                                    // branch and is stored only as a summary row.
                                    if ("3".Equals(fylb) && iscontains)
                                    {
                                        i_xm_org2.Zzj = je;
                                        zzj1 += je;
                                    }
                                    else if ("1".Equals(fylb) && !iscontains)
                                    {
                                        i_xm_org2.Zzj = je;
                                        zzj1 += je;
                                    }
                                    else if ("800".Equals(fylb))
                                    {
                                        // Category "800" gives the unit project's Gf. Repeated
                                        // items overwrite Gf but all add into gf1.
                                        i_xm_org2.Gf = je;
                                        gf1 += je;
                                    }
                                    else if ("1200".Equals(fylb)) // 措施费
                                    {
                                        // csfy keeps the last matching amount for this unit
                                        // project, and csfy1 adds it into the single project's
                                        // measure total.
                                        csfy = je;
                                        csfy1 += csfy;
                                    }
                                    else if ("1300".Equals(fylb)) // 其他项目
                                    {
                                        // This amount is later written to the unit project's
                                        // Qtxmfy and to the other-items header's Je. It is not
                                        // summed into zygczgj1, which is filled from the
                                        // other-items table instead.
                                        zygczgj = je;
                                    }
                                    else if ("167".Equals(fylb))
                                    {
                                        l_xm_dwgchz.Fylb = 1012;
                                    }
                                    l_xm_dwgchz.Je = je;
                                    l_xm_dwgchz.Fl = dwgcfyx.FeeRate;

                                    l_xm_dwgchz.Gclqd = gclqdid;
                                    baseDao.Add(l_xm_dwgchz);
                                }
                            }

                            // i_xm_org2 措施项目
                            MeasureItemTable csxmb = dwgc.MeasureItemTable;
                            // zzcsxmfj sums only the parent measure rows under titles numbered
                            // "一"; child measure rows and rows under other titles are not counted.
                            double zzcsxmfj = 0;
                            if (csxmb != null)
                            {
                                List<MeasureTitle> listcsxmbt = csxmb.listCsxmbt;

                                // 按陕西省数据接口招标的清单 一级措施
                                MeasureRecord i_xm_cs = new MeasureRecord();
                                // Measure header: Fwbbm -1, numbered from cs, with a fixed Mc
                                // label. It is created before the loop so children can take its
                                // Wbbm as parent, but it is added only after its Zhdj and Zhhj
                                // totals are set.
                                i_xm_cs.Id = System.Guid.NewGuid().ToString("N");
                                i_xm_cs.Xmid = xmid;
                                i_xm_cs.Cgwjid = cgwjId;
                                i_xm_cs.Bdid = bdid;
                                i_xm_cs.Gclqd = gclqdid;
                                i_xm_cs.Wjyt = wjyt;
                                i_xm_cs.Wbbm = ++cs;
                                i_xm_cs.Fwbbm = -1;
                                i_xm_cs.Orgbm = org2wbbm;
                                i_xm_cs.Mc = "措施项目清单";
                                i_xm_cs.Gclqd = gclqdid;
                                for (int k = 0; listcsxmbt != null && k < listcsxmbt.Count; k++)
                                {
                                    MeasureTitle csxmbt = listcsxmbt[k];

                                    // 一级措施
                                    if ("一".Equals(csxmbt.SerialNo))
                                    {
                                        // Titles numbered "一" produce MeasureRecord rows in two
                                        // levels. Every other title produces ListItem rows with
                                        // quota children instead.
                                        List<MeasureItemList> listcsxmqd = csxmbt.listCsxmqd;
                                        // i_xm_cs1 holds the most recent parent measure row. A
                                        // child row attaches to the latest preceding parent; child
                                        // rows seen before any parent are skipped. Rows with any
                                        // other RowCategory are ignored.
                                        MeasureRecord i_xm_cs1 = null;
                                        for (int l = 0; listcsxmqd != null && l < listcsxmqd.Count; l++)
                                        {
                                            MeasureItemList csxmqd = listcsxmqd[l];

                                            double zhhj = csxmqd.CompositePriceTotal;
                                            String hlb = csxmqd.RowCategory;
                                            if ("措施项".Equals(hlb))
                                            {
                                                zzcsxmfj += zhhj;
                                                i_xm_cs1 = new MeasureRecord();
                                                i_xm_cs1.Id = System.Guid.NewGuid().ToString("N");
                                                i_xm_cs1.Xmid = xmid;
                                                i_xm_cs1.Cgwjid = cgwjId;
                                                i_xm_cs1.Bdid = bdid;
                                                i_xm_cs1.Gclqd = gclqdid;
                                                i_xm_cs1.Wjyt = wjyt;
                                                i_xm_cs1.Wbbm = ++cs;
                                                i_xm_cs1.Fwbbm = i_xm_cs.Wbbm;
                                                i_xm_cs1.Orgbm = org2wbbm;
                                                i_xm_cs1.Bm = csxmqd.SerialNumber;
                                                i_xm_cs1.Mc = csxmqd.Name;
                                                i_xm_cs1.Jsgz = csxmqd.FeeBaseExpression;
                                                i_xm_cs1.Js = csxmqd.FeeBaseAmount;
                                                // Rate is stored as a fraction, so a rate of 12
                                                // becomes 0.12. Zhdj and Zhhj both receive the same
                                                // CompositePriceTotal.
                                                i_xm_cs1.Fl = csxmqd.Rate / 100;
                                                i_xm_cs1.Zhdj = zhhj;
                                                i_xm_cs1.Zhhj = zhhj;
                                                i_xm_cs1.Gclqd = gclqdid;
                                                baseDao.Add(i_xm_cs1);
                                            }
                                            else if ("子措施项".Equals(hlb) && i_xm_cs1 != null)
                                            {
                                                MeasureRecord i_xm_cs2 = new MeasureRecord();
                                                i_xm_cs2.Id = System.Guid.NewGuid().ToString("N");
                                                i_xm_cs2.Xmid = xmid;
                                                i_xm_cs2.Cgwjid = cgwjId;
                                                i_xm_cs2.Bdid = bdid;
                                                i_xm_cs2.Gclqd = gclqdid;
                                                i_xm_cs2.Wjyt = wjyt;
                                                i_xm_cs2.Wbbm = ++cs;
                                                // The child's Fwbbm refers to the parent measure
                                                // row's Wbbm, which also comes from the cs counter.
                                                i_xm_cs2.Fwbbm = i_xm_cs1.Wbbm;
                                                i_xm_cs2.Orgbm = org2wbbm;
                                                i_xm_cs2.Bm = csxmqd.SerialNumber;
                                                i_xm_cs2.Mc = csxmqd.Name;
                                                i_xm_cs2.Jsgz = csxmqd.FeeBaseExpression;
                                                i_xm_cs2.Js = csxmqd.FeeBaseAmount;
                                                i_xm_cs2.Fl = csxmqd.Rate / 100;
                                                i_xm_cs2.Zhdj = zhhj;
                                                i_xm_cs2.Zhhj = zhhj;
                                                i_xm_cs2.Gclqd = gclqdid;
                                                baseDao.Add(i_xm_cs2);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // 二级措施
                                        List<MeasureItemList> listcsxmqd = csxmbt.listCsxmqd;
                                        // Each row under these titles becomes a ListItem with Qdlb
                                        // 3. It is numbered from qdseq, shared with the bill
                                        // items, but its Fwbbm points at the measure header's
                                        // number from the cs counter, not at an organisation row.
                                        for (int l = 0; listcsxmqd != null && l < listcsxmqd.Count; l++)
                                        {
                                            MeasureItemList csxmqd = listcsxmqd[l];
                                            ListItem i_xm_qd = new ListItem();

                                            i_xm_qd.Id = System.Guid.NewGuid().ToString("N");
                                            i_xm_qd.Xmid = xmid;
                                            i_xm_qd.Cgwjid = cgwjId;
                                            i_xm_qd.Bdid = bdid;
                                            i_xm_qd.Gclqd = gclqdid;
                                            i_xm_qd.Wjyt = wjyt;
                                            i_xm_qd.Wbbm = ++qdseq;
                                            i_xm_qd.Fwbbm = i_xm_cs.Wbbm;
                                            i_xm_qd.Qdbm = csxmqd.SerialNumber;
                                            i_xm_qd.Qdlb = 3;
                                            i_xm_qd.Qdmc = csxmqd.Name;
                                            i_xm_qd.Dw = csxmqd.Unit;
                                            i_xm_qd.Jsgz = csxmqd.FeeBaseExpression;
                                            // These rows copy the file's total fields (labour,
                                            // material, machinery and so on) rather than unit
                                            // prices. Their amounts are not added into zzcsxmfj.
                                            i_xm_qd.Gcl = csxmqd.Quantity;
                                            i_xm_qd.Zhdj = csxmqd.CompositePriceTotal;
                                            i_xm_qd.Rgf = csxmqd.LaborFeeTotal;
                                            i_xm_qd.Zcf = csxmqd.MainMaterialFeeTotal;
                                            i_xm_qd.Sbf = csxmqd.EquipmentFeeTotal;
                                            i_xm_qd.Clf = csxmqd.MaterialFeeTotal;
                                            i_xm_qd.Jxf = csxmqd.MachineryFeeTotal;
                                            i_xm_qd.Glf = csxmqd.ManagementFeeTotal;
                                            i_xm_qd.Lr = csxmqd.ProfitTotal;
                                            i_xm_qd.Zhhj = csxmqd.CompositePriceTotal;
                                            baseDao.Add(i_xm_qd);

                                            // Quota rows under measure items follow the same
                                            // mapping as those under bill items, with the
                                            // ListItem's Wbbm as parent.
                                            List<QuotaItem> dezmList = csxmqd.QuotaSubItems;
                                            for (int m = 0; dezmList != null && m < dezmList.Count; m++)
                                            {
                                                QuotaItem dezm = dezmList[m];


                                                T_XM_DE i_xm_de = new T_XM_DE();
                                                i_xm_de.Id = System.Guid.NewGuid().ToString("N");
                                                i_xm_de.Xmid = xmid;
                                                i_xm_de.Cgwjid = cgwjId;
                                                i_xm_de.Bdid = bdid;
                                                i_xm_de.Wjyt = wjyt;
                                                i_xm_de.Wbbm = ++deseq;
                                                i_xm_de.Fwbbm = i_xm_qd.Wbbm;
                                                i_xm_de.Delb = 2;
                                                i_xm_de.Debm = dezm.QuotaNumber;
                                                i_xm_de.Mc = dezm.Name;
                                                i_xm_de.Dw = dezm.Unit;
                                                i_xm_de.Sl = dezm.Quantity;
                                                i_xm_de.Dj = dezm.CompositeUnitPrice;
                                                i_xm_de.Rgf = dezm.LabourUnitPrice;
                                                i_xm_de.Zcf = dezm.MainMaterialUnitPrice;
                                                i_xm_de.Sbf = dezm.EquipmentUnitPrice;
                                                i_xm_de.Clf = dezm.MaterialUnitPrice;
                                                i_xm_de.Jxf = dezm.MachineryUnitPrice;
                                                i_xm_de.Glf = dezm.ManagementUnitPrice;
                                                i_xm_de.Lr = dezm.ProfitUnitPrice;
                                                i_xm_de.Hj = dezm.CompositeTotal;
                                                i_xm_de.Gclqd = gclqdid;
                                                baseDao.Add(i_xm_de);
                                            }
                                        }
                                    }
                                }

                                // The header's amounts are the sum of the "一" parent rows only. A
                                // table with no such rows still adds a header with 0.
                                i_xm_cs.Zhdj = zzcsxmfj;
                                i_xm_cs.Zhhj = zzcsxmfj;

                                baseDao.Add(i_xm_cs);
                            }

                            // i_xm_org2 其他项目
                            OtherItemsTable qtxmb = dwgc.OtherItemTable;
                            if (qtxmb != null)
                            {
                                // Other-items header: Fylb 20, Fwbbm -1, with a fixed Mc label. It
                                // is added after all its items.
                                T_XM_QT i_xm_qt = new T_XM_QT();
                                i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                i_xm_qt.Xmid = xmid;
                                i_xm_qt.Cgwjid = cgwjId;
                                i_xm_qt.Bdid = bdid;
                                i_xm_qt.Wjyt = wjyt;
                                i_xm_qt.Wbbm = ++qt;
                                i_xm_qt.Fwbbm = -1;
                                i_xm_qt.Fylb = 20;
                                i_xm_qt.Orgbm = org2wbbm;
                                i_xm_qt.Mc = "其他项目";
                                i_xm_qt.Gclqd = gclqdid;

                                List<OtherItemList> qtxmbqdList = qtxmb.OtherItemList;
                                // Each other item becomes a child of the header. Its Fylb depends
                                // on FeeType: 21, 24, 30 or 40 for the four types tested below;
                                // any other type leaves Fylb unset. Detail rows get higher qt
                                // numbers than their item, and the item itself is added after its
                                // details.
                                for (int k = 0; qtxmbqdList != null && k < qtxmbqdList.Count; k++)
                                {
                                    OtherItemList qtxmqd = qtxmbqdList[k];
                                    double hj = 0;

                                    String fylx = qtxmqd.FeeType;
                                    hj = qtxmqd.TotalPrice;

                                    T_XM_QT item_i_xm_qt = new T_XM_QT();
                                    item_i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                    item_i_xm_qt.Xmid = xmid;
                                    item_i_xm_qt.Cgwjid = cgwjId;
                                    item_i_xm_qt.Bdid = bdid;
                                    item_i_xm_qt.Wjyt = wjyt;
                                    item_i_xm_qt.Wbbm = ++qt;
                                    item_i_xm_qt.Fwbbm = i_xm_qt.Wbbm;
                                    item_i_xm_qt.Orgbm = org2wbbm;
                                    item_i_xm_qt.Mc = qtxmqd.ItemName;
                                    item_i_xm_qt.Je = hj;
                                    item_i_xm_qt.Gclqd = gclqdid;

                                    if ("暂列金额".Equals(fylx))
                                    {
                                        zlje1 += hj;
                                        // zlje1 sums every provisional-sum item for the single
                                        // project, while the unit project's Zlje keeps the last
                                        // one.
                                        i_xm_org2.Zlje = hj;

                                        item_i_xm_qt.Fylb = 21;
                                        // The detail table belongs to the whole other-items table,
                                        // not to this item, so it is read again each time an item
                                        // of this type appears.
                                        ProvisionalSumDetailTable zljemxb = qtxmb.ProvisionalSumDetail;
                                        if (zljemxb != null)
                                        {
                                            List<ProvisionalSumItem> zljemxList = zljemxb.ProvisionalSumItems;
                                            for (int l = 0; zljemxList != null && l < zljemxList.Count; l++)
                                            {
                                                ProvisionalSumItem zljemx = zljemxList[l];
                                                T_XM_QT zljemxItem_i_xm_qt = new T_XM_QT();
                                                zljemxItem_i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                                zljemxItem_i_xm_qt.Xmid = xmid;
                                                zljemxItem_i_xm_qt.Cgwjid = cgwjId;
                                                zljemxItem_i_xm_qt.Bdid = bdid;
                                                zljemxItem_i_xm_qt.Wjyt = wjyt;
                                                zljemxItem_i_xm_qt.Wbbm = ++qt;
                                                zljemxItem_i_xm_qt.Fwbbm = item_i_xm_qt.Wbbm;
                                                zljemxItem_i_xm_qt.Orgbm = org2wbbm;
                                                zljemxItem_i_xm_qt.Mc = zljemx.ItemName;
                                                zljemxItem_i_xm_qt.Dw = zljemx.Unit;
                                                zljemxItem_i_xm_qt.Je = zljemx.ProvisionalAmount;
                                                zljemxItem_i_xm_qt.Fylb = 21;
                                                zljemxItem_i_xm_qt.Gclqd = gclqdid;
                                                zljemxItem_i_xm_qt.Bz = zljemx.Remark;
                                                baseDao.Add(zljemxItem_i_xm_qt);
                                            }
                                        }
                                    }
                                    else if ("专业工程暂估价".Equals(fylx))
                                    {
                                        zygczgj1 += hj;
                                        // The unit project's Zygczgj keeps the last matching item;
                                        // zygczgj1 sums all of them for the single project.
                                        i_xm_org2.Zygczgj = hj;

                                        item_i_xm_qt.Fylb = 24;
                                        SpecialProjectProvisionalSheet zygczgjmxb = qtxmb.SpecialtyProvisionalPriceDetail;
                                        if (zygczgjmxb != null)
                                        {
                                            List<ProfessionalProvisionalSumDetail> zygczgjmxList = zygczgjmxb.SpecialProjectItems;
                                            for (int l = 0; zygczgjmxList != null && l < zygczgjmxList.Count; l++)
                                            {
                                                ProfessionalProvisionalSumDetail zygczgjmx = zygczgjmxList[l];
                                                T_XM_QT zygczgjmxItem_i_xm_qt = new T_XM_QT();
                                                zygczgjmxItem_i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                                zygczgjmxItem_i_xm_qt.Xmid = xmid;
                                                zygczgjmxItem_i_xm_qt.Cgwjid = cgwjId;
                                                zygczgjmxItem_i_xm_qt.Bdid = bdid;
                                                zygczgjmxItem_i_xm_qt.Wjyt = wjyt;
                                                zygczgjmxItem_i_xm_qt.Wbbm = ++qt;
                                                zygczgjmxItem_i_xm_qt.Fwbbm = item_i_xm_qt.Wbbm;
                                                zygczgjmxItem_i_xm_qt.Orgbm = org2wbbm;
                                                zygczgjmxItem_i_xm_qt.Mc = zygczgjmx.ItemName;
                                                zygczgjmxItem_i_xm_qt.Dw = zygczgjmx.Unit;
                                                zygczgjmxItem_i_xm_qt.Je = zygczgjmx.ProvisionalAmount;
                                                zygczgjmxItem_i_xm_qt.Fylb = 24;
                                                zygczgjmxItem_i_xm_qt.Gclqd = gclqdid;
                                                zygczgjmxItem_i_xm_qt.Bz = zygczgjmx.Remarks;
                                                baseDao.Add(zygczgjmxItem_i_xm_qt);

                                            }
                                        }
                                    }
                                    else if ("计日工".Equals(fylx))
                                    {
                                        // Daywork is written in two levels: one Fylb 30 row per
                                        // category under the item, then Fylb 31 rows under each
                                        // category carrying Sl and Dw from the file.
                                        DayworkTable jrgb = qtxmb.DayworkTable;
                                        item_i_xm_qt.Fylb = 30;
                                        if (jrgb != null)
                                        {
                                            List<DayworkHeader> jrgbt = jrgb.DayworkItems;
                                            for (int l = 0; jrgbt != null && l < jrgbt.Count; l++)
                                            {
                                                DayworkHeader jrgbtItem = jrgbt[l];
                                                T_XM_QT jrgbtItem_i_xm_qt = new T_XM_QT();
                                                jrgbtItem_i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                                jrgbtItem_i_xm_qt.Xmid = xmid;
                                                jrgbtItem_i_xm_qt.Cgwjid = cgwjId;
                                                jrgbtItem_i_xm_qt.Bdid = bdid;
                                                jrgbtItem_i_xm_qt.Wjyt = wjyt;
                                                jrgbtItem_i_xm_qt.Wbbm = ++qt;
                                                jrgbtItem_i_xm_qt.Fwbbm = item_i_xm_qt.Wbbm;
                                                jrgbtItem_i_xm_qt.Orgbm = org2wbbm;
                                                jrgbtItem_i_xm_qt.Mc = jrgbtItem.Category;
                                                jrgbtItem_i_xm_qt.Je = jrgbtItem.Amount;
                                                jrgbtItem_i_xm_qt.Fylb = 30;
                                                jrgbtItem_i_xm_qt.Gclqd = gclqdid;
                                                baseDao.Add(jrgbtItem_i_xm_qt);
                                                List<DayworkItem> jrgbtxList = jrgbtItem.DayworkItems;
                                                for (int m = 0; jrgbtxList != null && m < jrgbtxList.Count; m++)
                                                {
                                                    DayworkItem jrgbtItemjrgx = jrgbtxList[m];
                                                    T_XM_QT jrgbtItemjrgx_i_xm_qt = new T_XM_QT();
                                                    jrgbtItemjrgx_i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                                    jrgbtItemjrgx_i_xm_qt.Xmid = xmid;
                                                    jrgbtItemjrgx_i_xm_qt.Cgwjid = cgwjId;
                                                    jrgbtItemjrgx_i_xm_qt.Bdid = bdid;
                                                    jrgbtItemjrgx_i_xm_qt.Wjyt = wjyt;
                                                    jrgbtItemjrgx_i_xm_qt.Wbbm = ++qt;
                                                    // Daywork lines point at their category row, whose
                                                    // Wbbm was assigned just before this loop.
                                                    jrgbtItemjrgx_i_xm_qt.Fwbbm = jrgbtItem_i_xm_qt.Wbbm;
                                                    jrgbtItemjrgx_i_xm_qt.Orgbm = org2wbbm;
                                                    jrgbtItemjrgx_i_xm_qt.Mc = jrgbtItemjrgx.ItemName;
                                                    jrgbtItemjrgx_i_xm_qt.Je = jrgbtItemjrgx.TotalAmount;
                                                    jrgbtItemjrgx_i_xm_qt.Sl = jrgbtItemjrgx.ProvisionalQuantity;
                                                    jrgbtItemjrgx_i_xm_qt.Dw = jrgbtItemjrgx.Unit;
                                                    jrgbtItemjrgx_i_xm_qt.Fylb = 31;
                                                    jrgbtItemjrgx_i_xm_qt.Gclqd = gclqdid;
                                                    baseDao.Add(jrgbtItemjrgx_i_xm_qt);
                                                }
                                            }
                                        }
                                    }
                                    else if ("总承包服务费".Equals(fylx))
                                    {
                                        // Service-fee lines get Fylb 40 and point at the item row,
                                        // with Bz copied from the file's remarks.
                                        ContractorServiceFeeTable zcbfwfxmb = qtxmb.ContractorServiceFeeTable;
                                        item_i_xm_qt.Fylb = 40;
                                        if (zcbfwfxmb != null)
                                        {
                                            List<GeneralContractServiceFee> zcbfwfxList = zcbfwfxmb.FeeItems;
                                            for (int l = 0; zcbfwfxList != null && l < zcbfwfxList.Count; l++)
                                            {
                                                GeneralContractServiceFee zcbfwfx = zcbfwfxList[l];
                                                T_XM_QT item1_i_xm_qt = new T_XM_QT();
                                                item1_i_xm_qt.Id = System.Guid.NewGuid().ToString("N");
                                                item1_i_xm_qt.Xmid = xmid;
                                                item1_i_xm_qt.Cgwjid = cgwjId;
                                                item1_i_xm_qt.Bdid = bdid;
                                                item1_i_xm_qt.Wjyt = wjyt;
                                                item1_i_xm_qt.Wbbm = ++qt;
                                                item1_i_xm_qt.Fwbbm = item_i_xm_qt.Wbbm;
                                                item1_i_xm_qt.Orgbm = org2wbbm;
                                                item1_i_xm_qt.Mc = zcbfwfx.ItemName;
                                                item1_i_xm_qt.Dw = zcbfwfx.Unit;
                                                item1_i_xm_qt.Je = zcbfwfx.TotalPrice;
                                                item1_i_xm_qt.Fylb = 40;
                                                item1_i_xm_qt.Gclqd = gclqdid;
                                                item1_i_xm_qt.Bz = zcbfwfx.Remarks;
                                                baseDao.Add(item1_i_xm_qt);
                                            }
                                        }
                                    }
                                    // The item is added after any detail rows, but its Wbbm was
                                    // taken before them, so the parent links are already in place.
                                    baseDao.Add(item_i_xm_qt);
                                }
                                // The header's Je is the category "1300" amount from the unit cost
                                // summary, not a sum of the items above; without a cost summary it
                                // stays 0.
                                i_xm_qt.Je = zygczgj;
                                baseDao.Add(i_xm_qt);
                            }

                            // i_xm_org2 人材机
                            ResourceLibrary rcjk = dwgc.LaborMaterialLibrary;
                            if (rcjk != null)
                            {
                                // Resource records are numbered by the long counter c, take the
                                // unit project's number as Fwbbm, always get Cllb 1, and get Zcbz
                                // 1 or 0 from MainMaterialFlag.
                                List<ResourceItem> rcjList = rcjk.ResourceItems;
                                for (int k = 0; rcjList != null && k < rcjList.Count; k++)
                                {
                                    ResourceItem rcj = rcjList[k];
                                    T_XM_CLB i_xm_clb = new T_XM_CLB();
                                    bool zyclbz;
                                    i_xm_clb.Id = System.Guid.NewGuid().ToString("N");
                                    i_xm_clb.Xmid = xmid;
                                    i_xm_clb.Cgwjid = cgwjId;
                                    i_xm_clb.Bdid = bdid;
                                    i_xm_clb.Wjyt = wjyt;
                                    i_xm_clb.Wbbm = ++c;
                                    i_xm_clb.Fwbbm = org2wbbm;

                                    i_xm_clb.Cllb = 1;
                                    zyclbz = rcj.MainMaterialFlag;
                                    i_xm_clb.Zcbz = zyclbz ? 1 : 0;
                                    String fylb = rcj.FeeCategory;

                                    // Category mapping as (Rcjlb, Kind): 人工 (0, 0), 材料 (10, 0), 机械
                                    // (20, 0), 主材 (10, 2), 设备 (10, 3). Any other category sets
                                    // Kind 0 and leaves Rcjlb unset.
                                    if ("人工".Equals(fylb))
                                    {
                                        i_xm_clb.Rcjlb = 0;
                                        i_xm_clb.Kind = 0;
                                    }
                                    else if ("材料".Equals(fylb))
                                    {
                                        i_xm_clb.Rcjlb = 10;
                                        i_xm_clb.Kind = 0;
                                    }
                                    else if ("机械".Equals(fylb))
                                    {
                                        i_xm_clb.Rcjlb = 20;
                                        i_xm_clb.Kind = 0;
                                    }
                                    else if ("主材".Equals(fylb))
                                    {
                                        i_xm_clb.Rcjlb = 10;
                                        i_xm_clb.Kind = 2;
                                    }
                                    else if ("设备".Equals(fylb))
                                    {
                                        i_xm_clb.Rcjlb = 10;
                                        i_xm_clb.Kind = 3;
                                    }
                                    else
                                    {
                                        i_xm_clb.Kind = 0;
                                    }

                                    i_xm_clb.Rcjbm = rcj.MaterialCode;
                                    i_xm_clb.Rcjmc = rcj.MaterialName;
                                    i_xm_clb.Gg = rcj.Specification;
                                    i_xm_clb.Dw = rcj.Unit;
                                    double sl = rcj.Quantity;
                                    double dj = rcj.UnitPrice;
                                    i_xm_clb.Sl = sl;
                                    i_xm_clb.Dj = dj;
                                    // Hj is computed here rather than read from the file. Example:
                                    // quantity 12.5 at unit price 80 gives 1000.
                                    i_xm_clb.Hj = sl * dj;
                                    i_xm_clb.Gclqd = gclqdid;
                                    baseDao.Add(i_xm_clb);
                                }
                            }

                            // i_xm_org2 规范税金清单表
                            FeeTaxList gfsjqdb = dwgc.FeeTaxTable;
                            // Fee-tax rows join the same summary family: numbered from dwgchz,
                            // parented by the summary header, and marked with Gfsjbz 1.
                            if (gfsjqdb != null)
                            {
                                List<FeeTaxItem> gfsjxList = gfsjqdb.FeeTaxItems;
                                for (int k = 0; gfsjxList != null && k < gfsjxList.Count; k++)
                                {
                                    FeeTaxItem gfsjx = gfsjxList[k];
                                    UnitProjectSummary l_xm_dwgchz = new UnitProjectSummary();
                                    String fylb = gfsjx.FeeCategory;
                                    double je = gfsjx.Amount;
                                    l_xm_dwgchz.Id = System.Guid.NewGuid().ToString("N");
                                    l_xm_dwgchz.Xmid = xmid;
                                    l_xm_dwgchz.Cgwjid = cgwjId;
                                    l_xm_dwgchz.Bdid = bdid;
                                    l_xm_dwgchz.Wjyt = wjyt;
                                    l_xm_dwgchz.Wbbm = ++dwgchz;
                                    l_xm_dwgchz.Fwbbm = i_xm_dwgchz.Wbbm;
                                    l_xm_dwgchz.Orgbm = org2wbbm;
                                    l_xm_dwgchz.Bh = gfsjx.ItemNo;
                                    l_xm_dwgchz.Mc = gfsjx.FeeName;
                                    l_xm_dwgchz.Je = je;
                                    l_xm_dwgchz.Fl = gfsjx.Rate;
                                    l_xm_dwgchz.Gclqd = gclqdid;
                                    // Category "800" is stored as 9. Category "1204" is stored as
                                    // 4 and also sets the unit project's Aqwmf while adding to
                                    // aqwmf1. Example: "1204" with 3500 gives Fylb 4, Aqwmf 3500
                                    // and aqwmf1 up by 3500. Other categories keep their text.
                                    if ("800".Equals(fylb))
                                    {
                                        fylb = "9";
                                    }
                                    else if ("1204".Equals(fylb))
                                    {
                                        fylb = "4";
                                        aqwmf1 += je;
                                        i_xm_org2.Aqwmf = je;
                                    }
                                    // long.Parse throws on an empty or non-numeric category, and
                                    // the exception reaches the catch below, which rolls back the
                                    // entire import.
                                    l_xm_dwgchz.Fylb = long.Parse(fylb);
                                    l_xm_dwgchz.Gfsjbz = 1;
                                    baseDao.Add(l_xm_dwgchz);
                                }
                            }

                            // Qtxmfy and Csxmfy come from the cost summary values captured above;
                            // when that summary is missing both stay 0.
                            i_xm_org2.Qdxmfy = qdxmfy;
                            i_xm_org2.Qtxmfy = zygczgj;
                            i_xm_org2.Csxmfy = csfy;

                            // The unit-project row is added last, after all its headings, items,
                            // summaries, measures, other items and resources.
                            baseDao.Add(i_xm_org2);
                        }
                        // Roll-up into the single project. Measure fees, Gf and Aqwmf also feed
                        // the project-wide accumulators for the root row.
                        bdcsfy += csfy1;
                        i_xm_org1.Csxmfy = csfy1;
                        i_xm_org1.Zzj = zzj1;
                        i_xm_org1.Zlje = zlje1;
                        xmje1 += gf1;
                        i_xm_org1.Gf = gf1;
                        i_xm_org1.Zygczgj = zygczgj1;
                        aqwmf += aqwmf1;
                        i_xm_org1.Aqwmf = aqwmf1;
                        baseDao.Add(i_xm_org1);
                    }

                    // The root keeps the bid info TotalPrice as Zzj. Its measure fee, Gf and Aqwmf
                    // are the sums gathered from all single projects.
                    i_xm_org.Csxmfy = bdcsfy;
                    i_xm_org.Aqwmf = aqwmf;
                    i_xm_org.Gf = xmje1;

                    baseDao.Add(i_xm_org);

                    // The tender catalog is looked up by the attachment's Tbmlid. If Query returns
                    // null, the next line throws and the import is rolled back.
                    TenderCatalog t_xm_tbml = new TenderCatalog();
                    t_xm_tbml.Id = tbmlfj.Tbmlid;
                    t_xm_tbml = (TenderCatalog)baseDao.Query(t_xm_tbml);
                    // Wcjd is set to 1 only after every record of the list has been added.
                    t_xm_tbml.Wcjd = 1;
                    baseDao.Mod(t_xm_tbml);

                    // The attachment now points at the GUID-named copy and is typed "tbs", so the
                    // copy and the database rows belong to the same import.
                    tbmlfj.Xywj = xywj;
                    tbmlfj.Tbwjlx = "tbs";
                    baseDao.Mod(tbmlfj);
                    // Commit runs only once every Add and Mod above has succeeded.
                    baseDao.Commit();
                }
                catch (Exception e)
                {
                    // Rollback comes first, then the copy is removed when tempPath exists. Callers
                    // receive a new plain Exception that carries only the original message.
                    baseDao.Rollback();
                    if (System.IO.Directory.Exists(MisConstants.tempPath))
                    {
                        FileUtil.deleteFile(desPath);
                    }
                    throw new Exception(e.Message);
                }
            }
            finally
            {
                // Close runs on every path, whether the import committed or failed.
                baseDao.Close();
            }
        }
    }
}
