/*
 * Imports one bill-of-quantities XML into the database for the current purchase file and section.
 * It walks a fixed hierarchy: bid info, then single projects and unit projects, then for each unit
 * its measures, bill items, quotas, resources, other items and fee summaries. Every row gets a new
 * GUID Id, the same project, section and purchase-file ids, a usage value of 2 and the shared list
 * key gclqdMainKey. Children link to parents by copying the parent's Wbbm into Fwbbm, or into
 * Orgbm for measure, other-item and summary rows. Seven local counters number the rows of each
 * table, so row numbers depend on traversal order. The source file is copied under a new GUID name
 * first; all writes are committed together at the end, and any failure inside the try rolls back
 * and deletes the copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.zc.common;
using Setup.Dto;
using com.zc.dto.Settlement;
using BidInfo = Setup.Dto.BidInfo;

namespace com.zc.model
{
    /// <summary>
    /// 承接根据不同环节解析的工程量清单，投标文件标记xml的对外接口界面
    /// </summary>
    partial class TbmlFormFacade
    {
        /// <summary>
        /// 解析工程量清单
        /// </summary>
        public static void ImportBillOfQuantities(String filePath, TenderCatalogAttachment tbmlfj)        
        {
            // The read-only check and the purchase-file check both run before the try block, so
            // these two errors leave no copied file to delete and no DAO work to roll back.
            if (isFileReadOnly(filePath))
            {
                throw new Exception("解析工程量清单，文件属性是只读，请确认！");
            }
            // The purchase file and section info come from state held by MainFormFacade. The
            // purchase file must exist, because its Id becomes Cgwjid on every row written below.
            PurchaseFile pCgwj = MainFormFacade.getCgwj();
            if (pCgwj == null)
            {
                throw new Exception("解析工程量清单，采购文件信息不存在，请确认！");
            }
            // pBdxx supplies Xmid and Bdid for every row, but it is first read inside the try
            // block. If it is null, the failure is therefore rolled back and the copy removed like
            // any other error.
            BidInfo pBdxx = MainFormFacade.getBdxx();
            
            String cgwjId = pCgwj.Id;
            // Format "N" gives 32 hex digits without hyphens. The same value names the copied file
            // and is later stored on the attachment as Xywj, so both must come from this one call.
            String xywjname = System.Guid.NewGuid().ToString("N");
            // The extension defaults to "13jt" and switches to "entf" only when the attachment's
            // Wjlx equals "enzf", ignoring case under the current culture. Any other value,
            // including null, keeps "13jt", and the chosen value is also saved as Tbwjlx at the
            // end.
            String wjlx = "13jt";
            if (string.Equals("enzf", tbmlfj.Wjlx, StringComparison.CurrentCultureIgnoreCase))
            {
                wjlx = "entf";
            }
            //生成新的衔接文件的文件名
            String xywjpath = MisConstants.xywjPath + xywjname + "." + wjlx;

            // One DAO on one connection carries every Add and Mod below. The work becomes final
            // only at Commit near the end, and the finally block closes the DAO on every path that
            // enters the try.
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());

            try
            {
                // Creates tempPath when it is missing. The catch block tests this same directory
                // before it deletes the copied file.
                if (!Directory.Exists(MisConstants.tempPath))
                {
                    Directory.CreateDirectory(MisConstants.tempPath);
                }
                // The overwrite flag is true, so any existing file at xywjpath is replaced.
                // Parsing below still reads the original filePath, not this copy.
                File.Copy(filePath, xywjpath, true);
                /**
                * **********************************xml处理**********************************
                */
                JingJiBiao jjb = XmlUtil.DeserializeByFile(typeof(JingJiBiao), filePath) as JingJiBiao; //经济标
                String xmid = pBdxx.Xmid;
                String bdid = pBdxx.Bdid;

                // Running Wbbm numbers, one per target table: T_XM_ORG, ListItem, MeasureRecord,
                // T_XM_CLB, T_XM_DE, T_XM_QT and UnitProjectSummary. Each is pre-incremented, so
                // the first row of a table gets 1. None of them resets between units or single
                // projects, so numbers stay unique across the whole import. For example, the
                // bid-info org row takes 1, the first single project 2 and its first unit 3.
                int org_bm = 0, qd_bm = 0, cs_bm = 0, cl_bm = 0, de_bm = 0, qt_bm = 0, dwgc_hz_bm = 0;

                // Every row written by this method carries this one value, and nothing below
                // changes it.
                long wjyt = 2;//文件用途，默认为评标用
                // bBfsjz is reset for each unit and set when that unit's fee file lists category
                // "4.1". It decides whether regulatory-fee rows are added to that unit's summary.
                bool bBfsjz = false;

                /**
                 * 工程量清单key
                 */
                // 工程量清单大表id
                String gclqdMainKey = System.Guid.NewGuid().ToString("N");
                // 人材机类别 
                Dictionary<int, int> mapRcjlb = getMapRcjlb();
                // All lookup tables, mapRcjlb included, are loaded once per import, before any row
                // is built. mapRcjlb gives Rcjlb from a resource category. mapHzFylb gives Fylb
                // from a fee category. mapHzToGfsj maps a summary category to a regulatory-fee
                // category. mapGfsjhz translates a regulatory category before its Fylb lookup.
                Dictionary<string, string> mapGfsjhz = GetRegulatoryCodeMap();
                Dictionary<string, string> mapHzToGfsj = GetSummaryToRegulatoryMap();
                Dictionary<string, int> mapHzFylb = GetSummaryExpenseTypeMap();
                //-投标信息
                T_XM_ORG tbxxOrg = new T_XM_ORG();
                // Root of the org tree: Fwbbm -1 marks a row with no parent. Because it takes
                // org_bm 1, every single project below gets Fwbbm 1.
                String tbxxid = System.Guid.NewGuid().ToString("N");
                tbxxOrg.Id = tbxxid;
                tbxxOrg.Xmid = xmid;
                tbxxOrg.Cgwjid = cgwjId;
                tbxxOrg.Bdid = bdid;
                tbxxOrg.Fwbbm = -1;
                tbxxOrg.Wbbm = ++org_bm;
                tbxxOrg.Wjyt = wjyt;
                tbxxOrg.Mllb = 0;
                // If deserialization fails or yields another type, the as-cast leaves jjb null and
                // the access here throws. That happens inside the try, so it is rolled back and
                // the copy is deleted.
                tbxxOrg.Mlmc = jjb.ProjectName;
                TouBiaoXx tbxx = null;
                List<TouBiaoXx> listTbxx = jjb.listTouBiaoXx;
                // Only the first bid-info entry is used, and its fees and total price fill the
                // root row. A null or empty list aborts the whole import through the catch block.
                if (listTbxx == null || listTbxx.Count == 0)
                {
                    throw new Exception("投标信息不能为空！");
                }
                tbxx = listTbxx[0];
                tbxxOrg.Gf = tbxx.RegulatoryFee;
                tbxxOrg.Aqwmf = tbxx.SafetyFee;
                tbxxOrg.Gclqd = gclqdMainKey;
                tbxxOrg.Zzj = tbxx.BidTotalPrice;
                // Inserted at once, before any child, because its Wbbm is already final and
                // nothing later changes it.
                dao.Add(tbxxOrg);
                //--单项工程
                List<Dxgcxx> listDxgc = jjb.listDxgcxx;
                // A null single-project list simply skips the loop. The list record, the catalog
                // update and the attachment update below still run.
                for (int i = 0; listDxgc != null && i < listDxgc.Count; i++) {
                    // dzjeTmp sums the "3.1" fee amount of each unit in this single project and
                    // becomes the single project's Zlje. For example, units with 3.1 amounts 1000
                    // and 250 give Zlje 1250; a unit without that category adds nothing.
                    double dzjeTmp = 0;
                    Dxgcxx dxgc = listDxgc[i];
                    T_XM_ORG dxgcOrg = new T_XM_ORG();
                    dxgcOrg.Id = System.Guid.NewGuid().ToString("N");
                    dxgcOrg.Xmid = xmid;
                    dxgcOrg.Bdid = bdid;
                    dxgcOrg.Wjyt = wjyt;
                    dxgcOrg.Cgwjid = cgwjId;
                    dxgcOrg.Fwbbm = tbxxOrg.Wbbm;
                    // The number is taken before the units are walked, so that their Fwbbm can
                    // point here. The row itself is inserted only after all its units, once Zlje
                    // is known.
                    dxgcOrg.Wbbm = ++org_bm;
                    dxgcOrg.Mllb = 1;
                    dxgcOrg.Mlmc = dxgc.Dxgcmc;
                    // Je, Aqwmf, Zgj and Gf are copied from the XML as given. They are not
                    // recomputed from the units below.
                    dxgcOrg.Zzj =dxgc.Je;
                    dxgcOrg.Aqwmf = dxgc.Aqwmf;
                    dxgcOrg.Zgj = dxgc.Zgj;
                    dxgcOrg.Gf = dxgc.Gf;
                    dxgcOrg.Gclqd = gclqdMainKey;
                    //单位工程
                    List<UnitProjectInfo> listDwgc = dxgc.listDwgcxx;
                    for (int j = 0; listDwgc != null && j < listDwgc.Count; j++)
                    {
                        UnitProjectInfo dwgc = listDwgc[j];
                        List<CostFile> listFywj = dwgc.listFywj;
                        //费用文件
                        Dictionary<String, FeeFileDetail> mapFywjMx = new Dictionary<String, FeeFileDetail>();
                        // Only the first cost file of the unit is read. When a fee category
                        // repeats, the first item wins and later ones are ignored, so each
                        // category lookup below sees one amount.
                        if (listFywj != null && listFywj.Count > 0) {
                            List<FeeFileDetail> listFywjMx = listFywj[0].CostFileItems;
                            for (int k = 0; listFywjMx != null && k < listFywjMx.Count; k++) {
                                FeeFileDetail fywjMx = listFywjMx[k];
                                if (!mapFywjMx.ContainsKey(fywjMx.FeeCategory)) {
                                    mapFywjMx.Add(fywjMx.FeeCategory, fywjMx);
                                }
                            }
                        }
                        //人材机
                        List<ResourceSummary> listRcjhz = dwgc.DailySchedules;
                        //人材机扩展
                        Dictionary<String, ResourceSummaryItem> mapRcj = new Dictionary<String, ResourceSummaryItem>();
                        // The first resource summary is indexed by ResourceId, keeping the first
                        // occurrence. Every quota and bill resource row later copies its code,
                        // name, spec, unit, price and flags from here when its id matches.
                        if (listRcjhz !=null && listRcjhz.Count > 0) {
                            List<ResourceSummaryItem> listRcjhzMx = listRcjhz[0].ResourceDetails;
                            for (int k = 0; listRcjhzMx != null && k < listRcjhzMx.Count; k++) {
                                ResourceSummaryItem rcjhzMx = listRcjhzMx[k];
                                if (!mapRcj.ContainsKey(rcjhzMx.ResourceId)) {
                                    mapRcj.Add(rcjhzMx.ResourceId, rcjhzMx);
                                }
                            }
                        }
                        //--单位工程
                        T_XM_ORG dwgcOrg = new T_XM_ORG();
                        dwgcOrg.Id = System.Guid.NewGuid().ToString("N");
                        dwgcOrg.Xmid = xmid;
                        dwgcOrg.Bdid = bdid;
                        dwgcOrg.Cgwjid = cgwjId;
                        dwgcOrg.Wjyt = wjyt;
                        // Unit rows hang under the single project and use the same org_bm sequence
                        // as the bid info and the single projects.
                        dwgcOrg.Fwbbm = dxgcOrg.Wbbm;
                        dwgcOrg.Wbbm = ++org_bm;
                        dwgcOrg.Mllb = 2;
                        dwgcOrg.Mlmc = dwgc.UnitProjectName;
                        dwgcOrg.Gclqd = gclqdMainKey;
                        //*****费用文件中的费用项
                        if (mapFywjMx.ContainsKey("6"))
                        {
                            FeeFileDetail fywjMx = mapFywjMx["6"];
                            dwgcOrg.Zzj = fywjMx.Amount;
                            dwgcOrg.Zgj = fywjMx.EstimatedPrice;
                        }
                        if (mapFywjMx.ContainsKey("3"))
                        {
                            dwgcOrg.Qtxmfy = mapFywjMx["3"].Amount;
                        }
                        if (mapFywjMx.ContainsKey("4"))
                        {
                            dwgcOrg.Gf = mapFywjMx["4"].Amount;
                        }
                        if (mapFywjMx.ContainsKey("5"))
                        {
                            dwgcOrg.Sj = mapFywjMx["5"].Amount;
                        }
                        if (mapFywjMx.ContainsKey("2.2.1"))
                        {
                            dwgcOrg.Aqwmf = mapFywjMx["2.2.1"].Amount;
                        }
                        // The "3.1" amount is stored on the unit and also added to the single
                        // project's running total.
                        if (mapFywjMx.ContainsKey("3.1"))
                        {
                            double zlje = mapFywjMx["3.1"].Amount;
                            dwgcOrg.Zlje = zlje;
                            dzjeTmp += zlje;
                        }
                        if (mapFywjMx.ContainsKey("3.2"))
                        {
                            dwgcOrg.Zygczgj = mapFywjMx["3.2"].Amount;
                        }
                        if (mapFywjMx.ContainsKey("1")) {
                            dwgcOrg.Qdxmfy = mapFywjMx["1"].Amount; //清单小项费用汇总
                        }
                        if (mapFywjMx.ContainsKey("2")) {
                            dwgcOrg.Csxmfy = mapFywjMx["2"].Amount; //措施项目费用汇总
                        }
                        // The unit row is inserted once all fee-file fields are set, before any of
                        // its child rows.
                        dao.Add(dwgcOrg);
                        //--措施合计
                        MeasureRecord csMain = new MeasureRecord();
                        csMain.Id = System.Guid.NewGuid().ToString("N");
                        csMain.Xmid = xmid;
                        csMain.Bdid = bdid;
                        csMain.Cgwjid = cgwjId;
                        csMain.Wjyt = wjyt;
                        // cs_bm continues across units, so the measure root of a later unit does
                        // not start at 1.
                        csMain.Wbbm = ++cs_bm;
                        csMain.Fwbbm = -1;
                        csMain.Orgbm = dwgcOrg.Wbbm;
                        if (mapFywjMx.ContainsKey("2")) {
                            FeeFileDetail fywjMx = mapFywjMx["2"];
                            csMain.Mc = fywjMx.Name;
                            csMain.Zhhj = fywjMx.Amount;
                        }
                        csMain.Gclqd = gclqdMainKey;
                        dao.Add(csMain);
                        //----措施序列
                        List<MeasureItems> listCsxm = dwgc.listCsxm;
                        // Only the first measure container is read, and within it only the first
                        // lump-sum list; the unit-price list further down is also taken from that
                        // first container.
                        if (listCsxm != null && listCsxm.Count > 0) {
                            List<ProvisionalSumList> listZjCs = listCsxm[0].listZjCs;
                            if (listZjCs != null && listZjCs.Count > 0) {
                                List<LumpSumMeasureItem> listZjCsMx = listZjCs[0].ProvisionalSumItems;
                                for (int k = 0; listZjCsMx != null && k < listZjCsMx.Count; k++) {
                                    LumpSumMeasureItem zjCsMx = listZjCsMx[k];
                                    String zjbm1 = zjCsMx.Code;
                                    // A code containing a dot is skipped together with all its
                                    // safety-fee details, while empty or null codes pass. For
                                    // example, "1" is written and "1.1" is not.
                                    if (!string.IsNullOrEmpty(zjbm1) && zjbm1.Contains(".")) {
                                        continue;
                                    }
                                    //措施合计
                                    MeasureRecord csZj = new MeasureRecord();
                                    csZj.Id = System.Guid.NewGuid().ToString("N");
                                    csZj.Xmid = xmid;
                                    csZj.Bdid = bdid;
                                    csZj.Cgwjid = cgwjId;
                                    csZj.Wjyt = wjyt;
                                    // Child of the unit's measure root. It is numbered before its
                                    // safety-fee details so that they can point at it.
                                    csZj.Wbbm = ++cs_bm;
                                    csZj.Fwbbm = csMain.Wbbm;
                                    csZj.Orgbm = dwgcOrg.Wbbm;
                                    csZj.Bm = zjbm1;
                                    csZj.Mc = zjCsMx.Name;
                                    csZj.Js = zjCsMx.CalcBase;
                                    // Rates arrive as percentages and are stored as fractions, so
                                    // 3.5 becomes 0.035. The safety-fee rate below is converted
                                    // the same way.
                                    csZj.Fl = zjCsMx.Rate / 100d;
                                    csZj.Zhhj = zjCsMx.Amount;
                                    csZj.Gclqd = gclqdMainKey;
                                    dao.Add(csZj);
                                    // 保存安全文明费，跟工程措施项目合并展示
                                    List<SafetyFeeDetail> listAqwmfMx = zjCsMx.SafetyFeeDetails;
                                    // Safety-fee details become children of the lump-sum row in
                                    // the same measure table, each taking the next cs_bm number.
                                    for (int l = 0; listAqwmfMx != null && l < listAqwmfMx.Count; l++) {
                                        SafetyFeeDetail aqwmfMx = listAqwmfMx[l];
                                        MeasureRecord csAqwmf = new MeasureRecord();
                                        csAqwmf.Id = System.Guid.NewGuid().ToString("N");
                                        csAqwmf.Xmid = xmid;
                                        csAqwmf.Bdid = bdid;
                                        csAqwmf.Cgwjid = cgwjId;
                                        csAqwmf.Wjyt = wjyt;
                                        csAqwmf.Wbbm = ++cs_bm;
                                        csAqwmf.Fwbbm = csZj.Wbbm;
                                        csAqwmf.Orgbm = dwgcOrg.Wbbm;
                                        csAqwmf.Mc = aqwmfMx.Name;
                                        csAqwmf.Js = aqwmfMx.Quantity;
                                        csAqwmf.Fl = aqwmfMx.FeeRate / 100d;
                                        csAqwmf.Zhhj = aqwmfMx.Amount;
                                        csAqwmf.Gclqd = gclqdMainKey;
                                        dao.Add(csAqwmf);
                                    }
                                }
                            }
                            // 单价措施项目
                            //----措施单价--清单
                            List<UnitPriceMeasures> listDjCs = listCsxm[0].listDjCs;
                            if (listDjCs != null && listDjCs.Count > 0) {
                                List<UnitPriceCalcDetail> listDjCsMx = listDjCs[0].UnitPriceItems;
                                for (int k = 0; listDjCsMx != null && k < listDjCsMx.Count; k++) {
                                    UnitPriceCalcDetail djCsMx = listDjCsMx[k];
                                    //清单项
                                    ListItem qdMain = new ListItem();
                                    qdMain.Id =System.Guid.NewGuid().ToString("N");
                                    qdMain.Xmid = xmid;
                                    qdMain.Bdid = bdid;
                                    qdMain.Cgwjid = cgwjId;
                                    qdMain.Wjyt = wjyt;
                                    qdMain.Fwbbm = csMain.Wbbm;
                                    qdMain.Wbbm = ++qd_bm;
                                    qdMain.Qdlb = 3;
                                    qdMain.Qdmc = djCsMx.Name;
                                    qdMain.Qdbm = djCsMx.Code;
                                    qdMain.Xmtz = djCsMx.ProjectFeature;
                                    qdMain.Jsgz = djCsMx.CalcRule;
                                    qdMain.Dw = djCsMx.Unit;
                                    qdMain.Gcl = djCsMx.Quantity;
                                    qdMain.Zhdj = djCsMx.CompositeUnitPrice;
                                    qdMain.Rgf = djCsMx.LaborFee;
                                    qdMain.Zcf = djCsMx.MaterialFee;
                                    qdMain.Fcf = djCsMx.OverheadFee;
                                    qdMain.Sbf = djCsMx.MachineFee;
                                    qdMain.Clf = djCsMx.MaterialCost;
                                    qdMain.Jxf = djCsMx.MechanicalFee;
                                    qdMain.Glf = djCsMx.ManagementFee;
                                    qdMain.Lr = djCsMx.Profit;
                                    qdMain.Zhhj = djCsMx.CompositeTotal;
                                    qdMain.Zgj = djCsMx.TotalPrice;
                                    qdMain.Zhrggr = djCsMx.LaborTotal;
                                    qdMain.Gclqd = gclqdMainKey;
                                    // Inserted before its quotas and resources, which reuse
                                    // qdMain.Wbbm as their Fwbbm.
                                    dao.Add(qdMain);
                                    //---清单定额
                                    List<QuotaMeasures> listCsxdezj = djCsMx.listCsxdezj;
                                    // Only the first quota container of each measure item is read.
                                    if (listCsxdezj != null && listCsxdezj.Count > 0) {
                                        List<MeasureItemDetail> listCsxdezjMx = listCsxdezj[0].QuotaItems;
                                        for (int l = 0; listCsxdezjMx != null && l < listCsxdezjMx.Count; l++) {
                                            MeasureItemDetail csxdezjMx = listCsxdezjMx[l];
                                            T_XM_DE de = new T_XM_DE();
                                            de.Id = System.Guid.NewGuid().ToString("N");
                                            de.Xmid = xmid;
                                            de.Bdid = bdid;
                                            de.Cgwjid = cgwjId;
                                            de.Wjyt = wjyt;
                                            // Quota rows are numbered by de_bm across all units
                                            // and point at the bill item's qd_bm number. Delb is 2
                                            // for measure quotas and ordinary bill quotas alike.
                                            de.Wbbm = ++de_bm;
                                            de.Fwbbm = qdMain.Wbbm;
                                            de.Delb = 2;
                                            de.Debm = csxdezjMx.Debm;
                                            de.Mc = csxdezjMx.Name;
                                            de.Dw = csxdezjMx.Unit;
                                            double gcl = csxdezjMx.Quantity;
                                            // Only a quantity of exactly 0 falls back to
                                            // UnitListQuantity; any other value, negatives
                                            // included, is kept. For example, Quantity 0 with
                                            // UnitListQuantity 1.5 gives Sl 1.5.
                                            if (gcl == 0)
                                            {
                                                gcl = csxdezjMx.UnitListQuantity;
                                            }
                                            de.Sl = gcl;
                                            de.Dj = csxdezjMx.UnitPrice;
                                            de.Rgf = csxdezjMx.LaborFee;
                                            de.Zcf = csxdezjMx.MaterialFee;
                                            de.Fcf = csxdezjMx.OverheadFee;
                                            de.Sbf = csxdezjMx.MachineFee;
                                            de.Clf = csxdezjMx.MaterialCost;
                                            de.Jxf = csxdezjMx.MechanicalFee;
                                            de.Glf = csxdezjMx.ManagementFee;
                                            de.Lr = csxdezjMx.Profit;
                                            // For measure quotas Hj comes from Subtotal, whereas
                                            // bill quotas further down use TotalPrice.
                                            de.Hj = csxdezjMx.Subtotal;
                                            de.Gclqd = gclqdMainKey;
                                            dao.Add(de);
                                            //---定额人材机
                                            List<MeasureResourceList> listCsxdercjhl = csxdezjMx.listCsxdercjhl;
                                            // Quota resource rows use Cllb 4 and point at the
                                            // quota's de_bm number. Only the first consumption
                                            // list of the quota is read.
                                            if (listCsxdercjhl != null && listCsxdercjhl.Count > 0) {
                                                List<ResourceConsumption> listCsxdercjhlMx = listCsxdercjhl[0].Items;
                                                for (int r = 0; listCsxdercjhlMx != null && r < listCsxdercjhlMx.Count; r++) {
                                                    ResourceConsumption csxdercjMx = listCsxdercjhlMx[r];
                                                    T_XM_CLB clb = new T_XM_CLB();
                                                    clb.Id = System.Guid.NewGuid().ToString("N");
                                                    clb.Xmid = xmid;
                                                    clb.Bdid = bdid;
                                                    clb.Cgwjid = cgwjId;
                                                    clb.Wjyt = wjyt;
                                                    clb.Wbbm = ++cl_bm;
                                                    clb.Fwbbm = de.Wbbm;
                                                    clb.Cllb = 4;
                                                    // Rcjid and Gcl are set before the lookup, so they
                                                    // are stored even when the resource is not found in
                                                    // the unit's summary.
                                                    clb.Rcjid = csxdercjMx.ResourceId;
                                                    clb.Gcl = csxdercjMx.Quantity;
                                                    // When the id is not in the unit's resource summary,
                                                    // the descriptive fields, Dj, Hj and the flags all
                                                    // stay unset.
                                                    if (mapRcj.ContainsKey(csxdercjMx.ResourceId)) {
                                                        ResourceSummaryItem rcjMx = mapRcj[csxdercjMx.ResourceId];
                                                        // A category missing from mapRcjlb leaves Rcjlb at
                                                        // its default, even though the other fields are
                                                        // filled.
                                                        if (mapRcjlb.ContainsKey(rcjMx.ResourceCategory)) {
                                                            clb.Rcjlb = mapRcjlb[rcjMx.ResourceCategory];
                                                        }
                                                        clb.Rcjbm = rcjMx.ResourceCode;
                                                        clb.Rcjmc = rcjMx.ItemName;
                                                        clb.Gg = rcjMx.Specification;
                                                        clb.Dw = rcjMx.Unit;
                                                        clb.Dj = rcjMx.UnitPrice;
                                                        // Hj takes the consumption entry's own UnitPrice and
                                                        // is set only inside this matched branch.
                                                        clb.Hj = csxdercjMx.UnitPrice;
                                                        clb.Zgjcl = rcjMx.IsProvisionalPrice == true ? 1 : 0;
                                                        // Jgcl is 3 for an owner-supplied item and 2
                                                        // otherwise. Zgjcl is 1 or 0 from the
                                                        // provisional-price flag.
                                                        clb.Jgcl = rcjMx.IsOwnerSupplied == true ? 3 : 2;
                                                        clb.Zcbz = (rcjMx.IsMainMaterial || rcjMx.IsEquipment) == true ? 1 : 0;
                                                        // Equipment is tested first, so an item flagged as
                                                        // both equipment and main material gets Kind 3. Zcbz
                                                        // is 1 when either flag is set. For example, main
                                                        // material only gives Kind 2 and Zcbz 1, and neither
                                                        // flag gives Kind 0 and Zcbz 0.
                                                        if (rcjMx.IsEquipment) {
                                                            clb.Kind = 3;
                                                        } else if (rcjMx.IsMainMaterial) {
                                                            clb.Kind = 2;
                                                        } else {
                                                            clb.Kind = 0;
                                                        }
                                                        clb.Gycs = rcjMx.Supplier;
                                                        clb.Cd = rcjMx.Origin;
                                                    }
                                                    clb.Gclqd = gclqdMainKey;
                                                    dao.Add(clb);
                                                }
                                            }
                                        }
                                    }
                                    //---清单人材机
                                    List<ChangeScheduleSet> listCsxrcjhl = djCsMx.listCsxrcjhl;
                                    // Bill-level resources use Cllb 2 and point at the bill item's
                                    // qd_bm number. Unlike quota resources, their Zgjcl, Zcbz and
                                    // Kind come from the entry itself; only Jgcl, Rcjlb, code,
                                    // price and description come from the summary.
                                    if (listCsxrcjhl != null && listCsxrcjhl.Count > 0) {
                                        List<MeasureResourceItem> listCsxrcjhlMx = listCsxrcjhl[0].ChangeScheduleItems;
                                        for (int l = 0; listCsxrcjhlMx != null && l < listCsxrcjhlMx.Count; l++) {
                                            MeasureResourceItem csxrcjhlMx = listCsxrcjhlMx[l];
                                            T_XM_CLB clb = new T_XM_CLB();
                                            clb.Id = System.Guid.NewGuid().ToString("N");
                                            clb.Xmid = xmid;
                                            clb.Bdid = bdid;
                                            clb.Cgwjid = cgwjId;
                                            clb.Wjyt = wjyt;
                                            clb.Wbbm = ++cl_bm;
                                            clb.Fwbbm = qdMain.Wbbm;
                                            clb.Cllb = 2;
                                            clb.Rcjid = csxrcjhlMx.ResourceId;
                                            clb.Gcl = csxrcjhlMx.ResourceQuantity;
                                            // Hj is the entry's ResourcePrice, and Sl is not set
                                            // for these rows.
                                            clb.Hj = csxrcjhlMx.ResourcePrice;
                                            clb.Zgjcl = csxrcjhlMx.IsProvisional == true ? 1 : 0;
                                            clb.Zcbz = (csxrcjhlMx.IsMainMaterial || csxrcjhlMx.IsEquipment) == true? 1 : 0;
                                            if (csxrcjhlMx.IsEquipment) {
                                                clb.Kind = 3;
                                            } else if (csxrcjhlMx.IsMainMaterial) {
                                                clb.Kind = 2;
                                            } else {
                                                clb.Kind = 0;
                                            }
                                            // Without a summary match, Jgcl, Dj and the
                                            // descriptive fields stay unset, but the row is still
                                            // written with its id, quantity and flags.
                                            if (mapRcj.ContainsKey(csxrcjhlMx.ResourceId)) {
                                                ResourceSummaryItem rcjMx = mapRcj[csxrcjhlMx.ResourceId];
                                                if (mapRcjlb.ContainsKey(rcjMx.ResourceCategory)) {
                                                    clb.Rcjlb = mapRcjlb[rcjMx.ResourceCategory];
                                                }
                                                clb.Rcjbm = rcjMx.ResourceCode;
                                                clb.Rcjmc = rcjMx.ItemName;
                                                clb.Gg = rcjMx.Specification;
                                                clb.Dw = rcjMx.Unit;
                                                clb.Dj = rcjMx.UnitPrice;
                                                clb.Jgcl = rcjMx.IsOwnerSupplied == true ? 3 : 2;
                                                clb.Gycs = rcjMx.Supplier;
                                                clb.Cd = rcjMx.Origin;
                                            }
                                            clb.Gclqd = gclqdMainKey;
                                            dao.Add(clb);
                                        }
                                    }
                                }
                            }
                        }
                        // Only the first bill container is read. Its sections are handled first
                        // and its loose bill items second, so loose items get higher qd_bm numbers
                        // than every sectioned item of the same unit.
                        List<Qdxm> listQdxm = dwgc.ListingItems;
                        if (listQdxm != null && listQdxm.Count > 0) {
                            //小项
                            List<BillSection> listQdBt = listQdxm[0].listQdbt;
                            List<BillDetail> listQdmx1 = listQdxm[0].listQdmx;
                            // Each section becomes an org row with Mllb 3 under the unit. Qdxmfy
                            // and Zzj both take the section's Amount, and Zgj its
                            // ProvisionalPrice.
                            for (int k = 0; listQdBt != null && k < listQdBt.Count; k++)
                            {
                                BillSection qdBt = listQdBt[k];
                                T_XM_ORG orgQdxm = new T_XM_ORG();
                                orgQdxm.Id = System.Guid.NewGuid().ToString("N");
                                orgQdxm.Xmid = xmid;
                                orgQdxm.Bdid = bdid;
                                orgQdxm.Cgwjid = cgwjId;
                                orgQdxm.Wjyt = wjyt;
                                orgQdxm.Fwbbm = dwgcOrg.Wbbm;
                                // The section row shares org_bm with the bid info, single projects
                                // and units, so its number continues that sequence.
                                orgQdxm.Wbbm = ++org_bm;
                                orgQdxm.Mllb = 3;
                                orgQdxm.Mlmc = qdBt.Name;
                                orgQdxm.Gclqd = gclqdMainKey;
                                orgQdxm.Qdxmfy = qdBt.Amount;
                                orgQdxm.Zzj = qdBt.Amount;
                                orgQdxm.Zgj = qdBt.ProvisionalPrice;
                                dao.Add(orgQdxm);
                                // 小项下的清单项
                                List<BillDetail> listQdmx = qdBt.BillItems;
                                for (int l = 0; listQdmx != null && l < listQdmx.Count; l++) {
                                    BillDetail qdxmmx = listQdmx[l];
                                    // Section items point at the section's org_bm number, so their
                                    // Fwbbm comes from a different sequence than their own qd_bm
                                    // Wbbm.
                                    ListItem qdMain = new ListItem();
                                    qdMain.Id = System.Guid.NewGuid().ToString("N");
                                    qdMain.Xmid = xmid;
                                    qdMain.Bdid = bdid;
                                    qdMain.Cgwjid = cgwjId;
                                    qdMain.Wjyt = wjyt;
                                    qdMain.Fwbbm = orgQdxm.Wbbm;
                                    qdMain.Wbbm = ++qd_bm;
                                    // Qdlb 0 marks ordinary bill items; unit-price measures above
                                    // use 3.
                                    qdMain.Qdlb = 0;
                                    qdMain.Qdbm = qdxmmx.BillCode;
                                    qdMain.Qdmc = qdxmmx.ItemName;
                                    qdMain.Xmtz = qdxmmx.ProjectFeature;
                                    qdMain.Jsgz = qdxmmx.CalculationRule;
                                    qdMain.Dw = qdxmmx.Unit;
                                    qdMain.Gcl = qdxmmx.Quantity;
                                    qdMain.Zhdj = qdxmmx.CompositeUnitPrice;
                                    qdMain.Rgf = qdxmmx.LaborFee;
                                    // The source names differ from the measure mapping:
                                    // MainMaterialFee fills Zcf, EquipmentFee fills Sbf,
                                    // SubcontractFee fills Fcf, MaterialFee fills Clf and
                                    // MachineFee fills Jxf.
                                    qdMain.Zcf = qdxmmx.MainMaterialFee;
                                    qdMain.Sbf = qdxmmx.EquipmentFee;
                                    qdMain.Fcf = qdxmmx.SubcontractFee;
                                    qdMain.Clf = qdxmmx.MaterialFee;
                                    qdMain.Jxf = qdxmmx.MachineFee;
                                    qdMain.Glf = qdxmmx.ManagementFee;
                                    qdMain.Lr = qdxmmx.Profit;
                                    qdMain.Zhhj = qdxmmx.CompositeTotal;
                                    qdMain.Zgj = qdxmmx.ProvisionalPrice;
                                    qdMain.Zhrggr = qdxmmx.ProvisionalLaborFee;
                                    qdMain.Bzsm = qdxmmx.Remarks;
                                    qdMain.Gclqd = gclqdMainKey;
                                    // Inserted before its quotas and resources, which point back
                                    // at its qd_bm number.
                                    dao.Add(qdMain);
                                    //---清单定额
                                    List<QuotaDetailSet> listQdxdezjMx = qdxmmx.SubCostItems;
                                    // Every quota set of the item is walked, not only the first,
                                    // and every detail in each set becomes its own quota row.
                                    for (int m = 0; listQdxdezjMx !=  null && m < listQdxdezjMx.Count; m++) {
                                        List<PriceListItem> qdxdezjMx_tmp = listQdxdezjMx[m].Details;
                                        for (int n = 0; qdxdezjMx_tmp != null && n < qdxdezjMx_tmp.Count; n++) {
                                            PriceListItem qdxdezjMx_tmp_mx = qdxdezjMx_tmp[n];
                                            T_XM_DE de = new T_XM_DE();
                                            de.Id = System.Guid.NewGuid().ToString("N");
                                            de.Xmid = xmid;
                                            de.Cgwjid = cgwjId;
                                            de.Bdid = bdid;
                                            de.Wjyt = wjyt;
                                            de.Wbbm = ++de_bm;
                                            de.Fwbbm = qdMain.Wbbm;
                                            de.Delb = 2;
                                            de.Debm = qdxdezjMx_tmp_mx.Debm;
                                            de.Mc = qdxdezjMx_tmp_mx.Name;
                                            de.Dw = qdxdezjMx_tmp_mx.Unit;
                                            double gcl = qdxdezjMx_tmp_mx.Quantity;
                                            if (gcl == 0)
                                            {
                                                gcl = qdxdezjMx_tmp_mx.UnitListQuantity;//工程量为0,用定额单位中的工程量,较少清单项中的定额数据
                                            }
                                            de.Sl = gcl;
                                            de.Dj = qdxdezjMx_tmp_mx.UnitPrice;
                                            de.Rgf = qdxdezjMx_tmp_mx.LaborFee;
                                            de.Zcf = qdxdezjMx_tmp_mx.MaterialFee;
                                            de.Fcf = qdxdezjMx_tmp_mx.OverheadFee;
                                            de.Sbf = qdxdezjMx_tmp_mx.EquipmentFee;
                                            de.Clf = qdxdezjMx_tmp_mx.MaterialCost;
                                            de.Jxf = qdxdezjMx_tmp_mx.MachineFee;
                                            de.Glf = qdxdezjMx_tmp_mx.ManagementFee;
                                            de.Lr = qdxdezjMx_tmp_mx.Profit;
                                            // Hj takes TotalPrice here, whereas measure quotas
                                            // above take Subtotal.
                                            de.Hj = qdxdezjMx_tmp_mx.TotalPrice;
                                            de.Gclqd = gclqdMainKey;
                                            dao.Add(de);
                                            //---定额人材机
                                            List<BillDetailList> listQdxdercjhl = qdxdezjMx_tmp_mx.ResourceQuantities;
                                            // Only the first resource-quantity list of each quota
                                            // is read.
                                            if(listQdxdercjhl != null && listQdxdercjhl.Count > 0) {
                                                List<ResourceFactorItem> listQdxdercjhlMx = listQdxdercjhl[0].listQdxdercjhlMx;
                                                for (int r = 0; listQdxdercjhlMx != null && r < listQdxdercjhlMx.Count; r++) {
                                                    ResourceFactorItem qdxdercjMx = listQdxdercjhlMx[r];
                                                    T_XM_CLB clb = new T_XM_CLB();
                                                    clb.Id = System.Guid.NewGuid().ToString("N");
                                                    clb.Xmid = xmid;
                                                    clb.Bdid = bdid;
                                                    clb.Cgwjid = cgwjId;
                                                    clb.Wjyt = wjyt;
                                                    clb.Wbbm = ++cl_bm;
                                                    clb.Fwbbm = de.Wbbm;
                                                    clb.Cllb = 4;
                                                    // Only an id found in the unit's summary fills
                                                    // category, code, description, price and flags.
                                                    // Otherwise they stay at their defaults.
                                                    if (mapRcj.ContainsKey(qdxdercjMx.ResourceId)) {
                                                        ResourceSummaryItem rcjMx = mapRcj[qdxdercjMx.ResourceId];
                                                        if (rcjMx != null) {
                                                            if (mapRcjlb.ContainsKey(rcjMx.ResourceCategory)) {
                                                                clb.Rcjlb = mapRcjlb[rcjMx.ResourceCategory];
                                                            }
                                                            clb.Rcjbm = rcjMx.ResourceCode;
                                                            clb.Rcjmc = rcjMx.ItemName;
                                                            clb.Gg = rcjMx.Specification;
                                                            clb.Dw = rcjMx.Unit;
                                                            clb.Dj = rcjMx.UnitPrice;
                                                            clb.Zgjcl = rcjMx.IsProvisionalPrice == true ? 1 : 0;
                                                            clb.Jgcl =  rcjMx.IsOwnerSupplied == true ? 3 : 2;
                                                            clb.Zcbz = (rcjMx.IsMainMaterial || rcjMx.IsEquipment) == true ? 1 : 0;
                                                            if (rcjMx.IsEquipment) {
                                                                clb.Kind = 3;
                                                            } else if (rcjMx.IsMainMaterial) {
                                                                clb.Kind = 2;
                                                            } else {
                                                                clb.Kind = 0;
                                                            }
                                                            clb.Gycs = rcjMx.Supplier;
                                                            clb.Cd = rcjMx.Origin;
                                                        }
                                                    }
                                                    // These four fields are written after the lookup
                                                    // whether or not it matched. Gcl and Sl both hold
                                                    // ResourceQuantity.
                                                    clb.Rcjid = qdxdercjMx.ResourceId;
                                                    clb.Gcl = qdxdercjMx.ResourceQuantity;
                                                    clb.Sl = qdxdercjMx.ResourceQuantity;
                                                    clb.Hj = qdxdercjMx.ResourcePrice;
                                                    clb.Gclqd = gclqdMainKey;
                                                    dao.Add(clb);
                                                }
                                            }
                                        }
                                    }
                                    //---清单人材机
                                    List<BillResourceList> listQdxrcjhl = qdxmmx.ResourceLists;
                                    // Every resource list of the bill item is walked, not only the
                                    // first.
                                    for (int m = 0; listQdxrcjhl != null && m < listQdxrcjhl.Count; m++) {
                                        List<ItemResourceQuantity> listQdxrcjhlMx = listQdxrcjhl[m].ResourceItems;
                                        for (int n = 0; listQdxrcjhlMx != null && n < listQdxrcjhlMx.Count; n++) {
                                            ItemResourceQuantity qdxrcjhlMx = listQdxrcjhlMx[n];
                                            T_XM_CLB clb = new T_XM_CLB();
                                            clb.Id = System.Guid.NewGuid().ToString("N");
                                            clb.Xmid = xmid;
                                            clb.Bdid = bdid;
                                            clb.Cgwjid = cgwjId;
                                            clb.Wjyt = wjyt;
                                            clb.Wbbm = ++cl_bm;
                                            clb.Fwbbm = qdMain.Wbbm;
                                            clb.Cllb = 2;
                                            clb.Rcjid = qdxrcjhlMx.ResourceId;
                                            clb.Gcl = qdxrcjhlMx.ResourceQuantity;
                                            // Hj is ResourceTotal. Jgcl, code, price, category and
                                            // description are filled only when the id is in the
                                            // unit's summary.
                                            clb.Hj = qdxrcjhlMx.ResourceTotal;
                                            clb.Zgjcl = qdxrcjhlMx.IsProvisionalPrice == true ? 1 : 0;
                                            clb.Zcbz = (qdxrcjhlMx.IsPrimaryMaterial || qdxrcjhlMx.IsEquipment) == true ? 1 : 0;
                                            if (qdxrcjhlMx.IsEquipment) {
                                                clb.Kind = 3;
                                            } else if (qdxrcjhlMx.IsPrimaryMaterial) {
                                                clb.Kind = 2;
                                            } else {
                                                clb.Kind = 0;
                                            }
                                            if (mapRcj.ContainsKey(qdxrcjhlMx.ResourceId)) {
                                                ResourceSummaryItem rcjMx = mapRcj[qdxrcjhlMx.ResourceId];
                                                if (rcjMx != null) {
                                                    clb.Jgcl = rcjMx.IsOwnerSupplied == true ? 3 : 2;
                                                    clb.Rcjbm = rcjMx.ResourceCode;
                                                    clb.Dj = rcjMx.UnitPrice;
                                                    if (mapRcjlb.ContainsKey(rcjMx.ResourceCategory)) {
                                                        clb.Rcjlb = mapRcjlb[rcjMx.ResourceCategory];
                                                    }
                                                    clb.Rcjmc = rcjMx.ItemName;
                                                    clb.Gg = rcjMx.Specification;
                                                    clb.Dw = rcjMx.Unit;
                                                    clb.Gycs = rcjMx.Supplier;
                                                    clb.Cd = rcjMx.Origin;
                                                }
                                            }
                                            clb.Gclqd = gclqdMainKey;
                                            dao.Add(clb);
                                        }
                                    }
                                }
                            }
                            // Loose bill items sit directly under the unit, with Fwbbm holding the
                            // unit's org_bm number. The body below repeats the sectioned-item
                            // mapping field for field, so the two passes must be kept alike when
                            // either one changes.
                            for (int l = 0; listQdmx1 != null && l < listQdmx1.Count; l++) {
                                BillDetail qdxmmx = listQdmx1[l];
                                ListItem qdMain = new ListItem();
                                qdMain.Id =System.Guid.NewGuid().ToString("N");
                                qdMain.Xmid = xmid;
                                qdMain.Bdid = bdid;
                                qdMain.Cgwjid = cgwjId;
                                qdMain.Wjyt = wjyt;
                                qdMain.Fwbbm = dwgcOrg.Wbbm;
                                qdMain.Wbbm = ++qd_bm;
                                qdMain.Qdlb = 0;
                                qdMain.Qdbm = qdxmmx.BillCode;
                                qdMain.Qdmc = qdxmmx.ItemName;
                                qdMain.Xmtz = qdxmmx.ProjectFeature;
                                qdMain.Jsgz = qdxmmx.CalculationRule;
                                qdMain.Dw = qdxmmx.Unit;
                                qdMain.Gcl = qdxmmx.Quantity;
                                qdMain.Zhdj = qdxmmx.CompositeUnitPrice;
                                qdMain.Rgf = qdxmmx.LaborFee;
                                qdMain.Zcf = qdxmmx.MainMaterialFee;
                                qdMain.Sbf = qdxmmx.EquipmentFee;
                                qdMain.Fcf = qdxmmx.SubcontractFee;
                                qdMain.Clf = qdxmmx.MaterialFee;
                                qdMain.Jxf = qdxmmx.MachineFee;
                                qdMain.Glf = qdxmmx.ManagementFee;
                                qdMain.Lr = qdxmmx.Profit;
                                qdMain.Zhhj = qdxmmx.CompositeTotal;
                                qdMain.Zgj = qdxmmx.ProvisionalPrice;
                                qdMain.Zhrggr = qdxmmx.ProvisionalLaborFee;
                                qdMain.Bzsm = qdxmmx.Remarks;
                                qdMain.Gclqd = gclqdMainKey;
                                dao.Add(qdMain);
                                //---清单定额
                                List<QuotaDetailSet> listQdxdezjMx = qdxmmx.SubCostItems;
                                // As in the section pass, every quota set and every detail in it
                                // is written, with the same zero-quantity fallback.
                                for (int m = 0; listQdxdezjMx != null && m < listQdxdezjMx.Count; m++) {
                                    List<PriceListItem> qdxdezjMx_tmp = listQdxdezjMx[m].Details;
                                    for (int n = 0; qdxdezjMx_tmp != null && n < qdxdezjMx_tmp.Count; n++) {
                                        PriceListItem qdxdezjMx_tmp_mx = qdxdezjMx_tmp[n];
                                        T_XM_DE de = new T_XM_DE();
                                        de.Id = System.Guid.NewGuid().ToString("N");
                                        de.Xmid = xmid;
                                        de.Cgwjid = cgwjId;
                                        de.Bdid = bdid;
                                        de.Wjyt = wjyt;
                                        de.Wbbm = ++de_bm;
                                        de.Fwbbm = qdMain.Wbbm;
                                        de.Delb = 2;
                                        de.Debm = qdxdezjMx_tmp_mx.Debm;
                                        de.Mc = qdxdezjMx_tmp_mx.Name;
                                        de.Dw = qdxdezjMx_tmp_mx.Unit;
                                        double gcl = qdxdezjMx_tmp_mx.Quantity;
                                        if (gcl == 0)
                                        {
                                            gcl = qdxdezjMx_tmp_mx.UnitListQuantity;
                                        }
                                        de.Sl = gcl;
                                        de.Dj = qdxdezjMx_tmp_mx.UnitPrice;
                                        de.Rgf = qdxdezjMx_tmp_mx.LaborFee;
                                        de.Zcf = qdxdezjMx_tmp_mx.MaterialFee;
                                        de.Fcf = qdxdezjMx_tmp_mx.OverheadFee;
                                        de.Sbf = qdxdezjMx_tmp_mx.EquipmentFee;
                                        de.Clf = qdxdezjMx_tmp_mx.MaterialCost;
                                        de.Jxf = qdxdezjMx_tmp_mx.MachineFee;
                                        de.Glf = qdxdezjMx_tmp_mx.ManagementFee;
                                        de.Lr = qdxdezjMx_tmp_mx.Profit;
                                        de.Hj = qdxdezjMx_tmp_mx.TotalPrice;
                                        de.Gclqd = gclqdMainKey;
                                        dao.Add(de);
                                        //---定额人材机
                                        List<BillDetailList> listQdxdercjhl = qdxdezjMx_tmp_mx.ResourceQuantities;
                                        // Quota resources again read only the first list, and
                                        // their id, quantities and Hj are set after the lookup
                                        // regardless of a match.
                                        if (listQdxdercjhl != null && listQdxdercjhl.Count > 0) {
                                            List<ResourceFactorItem> listQdxdercjhlMx = listQdxdercjhl[0].listQdxdercjhlMx;
                                            for (int r = 0; listQdxdercjhlMx != null && r < listQdxdercjhlMx.Count; r++) {
                                                ResourceFactorItem qdxdercjMx = listQdxdercjhlMx[r];
                                                T_XM_CLB clb = new T_XM_CLB();
                                                clb.Id = System.Guid.NewGuid().ToString("N");
                                                clb.Xmid = xmid;
                                                clb.Bdid = bdid;
                                                clb.Cgwjid = cgwjId;
                                                clb.Wjyt = wjyt;
                                                clb.Wbbm = ++cl_bm;
                                                clb.Fwbbm = de.Wbbm;
                                                clb.Cllb = 4;
                                                if (mapRcj.ContainsKey(qdxdercjMx.ResourceId)) {
                                                    ResourceSummaryItem rcjMx = mapRcj[qdxdercjMx.ResourceId];
                                                    if (rcjMx != null) {
                                                        if (mapRcjlb.ContainsKey(rcjMx.ResourceCategory)) {
                                                            clb.Rcjlb = mapRcjlb[rcjMx.ResourceCategory];
                                                        }
                                                        clb.Rcjbm = rcjMx.ResourceCode;
                                                        clb.Rcjmc = rcjMx.ItemName;
                                                        clb.Gg = rcjMx.Specification;
                                                        clb.Dw = rcjMx.Unit;
                                                        clb.Dj = rcjMx.UnitPrice;
                                                        clb.Zgjcl = rcjMx.IsProvisionalPrice == true ? 1 : 0;
                                                        clb.Jgcl = rcjMx.IsOwnerSupplied == true ? 3 : 2;
                                                        clb.Zcbz = (rcjMx.IsMainMaterial || rcjMx.IsEquipment) == true? 1 : 0;
                                                        if (rcjMx.IsEquipment) {
                                                            clb.Kind = 3;
                                                        } else if (rcjMx.IsMainMaterial) {
                                                            clb.Kind = 2;
                                                        } else {
                                                            clb.Kind = 0;
                                                        }
                                                        clb.Gycs = rcjMx.Supplier;
                                                        clb.Cd = rcjMx.Origin;
                                                    }
                                                }
                                                clb.Rcjid = qdxdercjMx.ResourceId;
                                                clb.Gcl = qdxdercjMx.ResourceQuantity;
                                                clb.Sl = qdxdercjMx.ResourceQuantity;
                                                clb.Hj = qdxdercjMx.ResourcePrice;
                                                clb.Gclqd = gclqdMainKey;
                                                dao.Add(clb);
                                            }
                                        }
                                    }
                                }
                                //---清单人材机
                                List<BillResourceList> listQdxrcjhl = qdxmmx.ResourceLists;
                                // Bill resources of loose items follow the same rules as those of
                                // sectioned items: own flags, summary-derived Jgcl and
                                // description.
                                for (int m = 0; listQdxrcjhl != null && m < listQdxrcjhl.Count; m++) {
                                    List<ItemResourceQuantity> listQdxrcjhlMx = listQdxrcjhl[m].ResourceItems;
                                    for (int n = 0; listQdxrcjhlMx != null && n < listQdxrcjhlMx.Count; n++) {
                                        ItemResourceQuantity qdxrcjhlMx = listQdxrcjhlMx[n];
                                        T_XM_CLB clb = new T_XM_CLB();
                                        clb.Id = System.Guid.NewGuid().ToString("N");
                                        clb.Xmid = xmid;
                                        clb.Bdid = bdid;
                                        clb.Cgwjid = cgwjId;
                                        clb.Wjyt = wjyt;
                                        clb.Wbbm = ++cl_bm;
                                        clb.Fwbbm = qdMain.Wbbm;
                                        clb.Cllb = 2;
                                        clb.Rcjid = qdxrcjhlMx.ResourceId;
                                        clb.Gcl = qdxrcjhlMx.ResourceQuantity;
                                        clb.Hj = qdxrcjhlMx.ResourceTotal;
                                        clb.Zgjcl = qdxrcjhlMx.IsProvisionalPrice == true ? 1 : 0;
                                        clb.Zcbz = (qdxrcjhlMx.IsPrimaryMaterial || qdxrcjhlMx.IsEquipment) == true ? 1 : 0;
                                        if (qdxrcjhlMx.IsEquipment) {
                                            clb.Kind = 3;
                                        } else if (qdxrcjhlMx.IsPrimaryMaterial) {
                                            clb.Kind = 2;
                                        } else {
                                            clb.Kind = 0;
                                        }
                                        if (mapRcj.ContainsKey(qdxrcjhlMx.ResourceId)) {
                                            ResourceSummaryItem rcjMx = mapRcj[qdxrcjhlMx.ResourceId];
                                            if (rcjMx != null) {
                                                clb.Jgcl = rcjMx.IsOwnerSupplied == true ? 3 : 2;
                                                clb.Rcjbm = rcjMx.ResourceCode;
                                                clb.Dj = rcjMx.UnitPrice;
                                                if (mapRcjlb.ContainsKey(rcjMx.ResourceCategory)) {
                                                    clb.Rcjlb = mapRcjlb[rcjMx.ResourceCategory];
                                                }
                                                clb.Rcjmc = rcjMx.ItemName;
                                                clb.Gg = rcjMx.Specification;
                                                clb.Dw = rcjMx.Unit;
                                                clb.Gycs = rcjMx.Supplier;
                                                clb.Cd = rcjMx.Origin;
                                            }
                                        }
                                        clb.Gclqd = gclqdMainKey;
                                        dao.Add(clb);
                                    }
                                }
                            }
                        }
                        // Only the first other-item container is read. A root row with a fixed
                        // name, Fwbbm -1 and the unit's Orgbm is written even when the container
                        // has no details.
                        List<Qtxm> listQtxm = dwgc.listQtxm;
                        if (listQtxm != null && listQtxm.Count > 0) {
                            List<OtherItemDetail> listQtxmMx = listQtxm[0].listQtxmMx;
                            //其他项目合计
                            T_XM_QT qtMain = new T_XM_QT();
                            qtMain.Id = System.Guid.NewGuid().ToString("N");
                            qtMain.Xmid = xmid;
                            qtMain.Bdid = bdid;
                            qtMain.Cgwjid = cgwjId;
                            qtMain.Wjyt = wjyt;
                            // qt_bm continues across units like the other counters.
                            qtMain.Wbbm = ++qt_bm;
                            qtMain.Fwbbm = -1;
                            qtMain.Orgbm = dwgcOrg.Wbbm;
                            qtMain.Mc = "其他项目";
                            qtMain.Gclqd = gclqdMainKey;
                            dao.Add(qtMain);
                            for (int k = 0; listQtxmMx != null && k < listQtxmMx.Count; k++) {
                                OtherItemDetail qtxmMx = listQtxmMx[k];
                                // Each other-item detail becomes a child of the root. Its number
                                // is taken now, but the row is inserted only after its category
                                // children, at the end of this iteration.
                                T_XM_QT qtParent = new T_XM_QT();
                                qtParent.Id = System.Guid.NewGuid().ToString("N");
                                qtParent.Xmid = xmid;
                                qtParent.Bdid = bdid;
                                qtParent.Cgwjid = cgwjId;
                                qtParent.Wjyt = wjyt;
                                qtParent.Wbbm = ++qt_bm;
                                qtParent.Fwbbm = qtMain.Wbbm;
                                qtParent.Orgbm = dwgcOrg.Wbbm;
                                qtParent.Mc = qtxmMx.Name;
                                qtParent.Je = qtxmMx.Amount;
                                qtParent.Bz = qtxmMx.Remark;
                                // 暂列
                                if ("1".Equals(qtxmMx.ItemCategory)) {
                                    qtParent.Fylb = 21;
                                    List<ItemAmountSummary> listZlje = dwgc.listZlje;
                                    if (listZlje != null && listZlje.Count > 0) {
                                        List<ProvisionalSumItem> listZljeMx = listZlje[0].listZljeMx;
                                        // Children repeat the parent's Fylb 21 and point at the
                                        // parent's qt_bm number. Only the first list of amounts on
                                        // the unit is read.
                                        for (int l = 0; listZljeMx != null && l < listZljeMx.Count; l++) {
                                            ProvisionalSumItem zljeMx = listZljeMx[l];
                                            T_XM_QT qtxmtmp = new T_XM_QT();
                                            qtxmtmp.Id = System.Guid.NewGuid().ToString("N");
                                            qtxmtmp.Xmid = xmid;
                                            qtxmtmp.Bdid = bdid;
                                            qtxmtmp.Cgwjid = cgwjId;
                                            qtxmtmp.Wjyt = wjyt;
                                            qtxmtmp.Wbbm = ++qt_bm;
                                            qtxmtmp.Fwbbm = qtParent.Wbbm;
                                            qtxmtmp.Orgbm = dwgcOrg.Wbbm;
                                            qtxmtmp.Mc = zljeMx.Name;
                                            qtxmtmp.Fylb = 21;
                                            qtxmtmp.Je = zljeMx.Amount;
                                            qtxmtmp.Dw = zljeMx.Unit;
                                            qtxmtmp.Bz = zljeMx.Remark;
                                            qtxmtmp.Gclqd = gclqdMainKey;
                                            dao.Add(qtxmtmp);
                                        }
                                    }
                                }// 暂估价
                                else if ("2".Equals(qtxmMx.ItemCategory)) {
                                    // This category sets Fylb 22 and writes no child rows.
                                    qtParent.Fylb = 22;
                                }// 材料暂估价
                                else if ("2.1".Equals(qtxmMx.ItemCategory)) {
                                    qtParent.Fylb = 23;
                                    List<MaterialEstimate> listClzg = dwgc.listClzg;
                                    if (listClzg != null && listClzg.Count > 0) {
                                        // Material estimate children also keep the resource id,
                                        // spec, material code, unit price and quantity. Je comes
                                        // from the item's Total.
                                        List<MaterialEstimateItem> listClzgMx = listClzg[0].listClzgMx;
                                        for (int l = 0; listClzgMx != null && l < listClzgMx.Count; l++) {
                                            MaterialEstimateItem clzgMx = listClzgMx[l];
                                            T_XM_QT qtxmtmp = new T_XM_QT();
                                            qtxmtmp.Id = System.Guid.NewGuid().ToString("N");
                                            qtxmtmp.Xmid = xmid;
                                            qtxmtmp.Bdid = bdid;
                                            qtxmtmp.Cgwjid = cgwjId;
                                            qtxmtmp.Wjyt = wjyt;
                                            qtxmtmp.Wbbm = ++qt_bm;
                                            qtxmtmp.Fwbbm = qtParent.Wbbm;
                                            qtxmtmp.Orgbm = dwgcOrg.Wbbm;
                                            qtxmtmp.Mc = clzgMx.Name;
                                            qtxmtmp.Fylb = 23;
                                            qtxmtmp.Je = clzgMx.Total;
                                            qtxmtmp.Dw = clzgMx.Unit;
                                            qtxmtmp.Bz = clzgMx.Remark;
                                            qtxmtmp.Dj = clzgMx.UnitPrice;
                                            qtxmtmp.Rcjid = clzgMx.ResourceId;
                                            qtxmtmp.Ggxh = clzgMx.Specification;
                                            qtxmtmp.Clbm = clzgMx.MaterialCode;
                                            qtxmtmp.Sl = clzgMx.Quantity;
                                            qtxmtmp.Gclqd = gclqdMainKey;
                                            dao.Add(qtxmtmp);
                                        }
                                    }
                                }// 专业工程暂估价
                                else if ("2.2".Equals(qtxmMx.ItemCategory)) {
                                    qtParent.Fylb = 24;
                                    List<SpecialtyProvisionalSheet> listZygczg = dwgc.SpecialtyEstimates;
                                    if (listZygczg != null && listZygczg.Count > 0) {
                                        // Only the first specialty estimate sheet is read. Each
                                        // detail keeps its content text in Nr.
                                        List<MainWorkItem> listZygczgMx = listZygczg[0].SpecialtyProvisionalDetails;
                                        for (int l = 0; listZygczgMx != null && l < listZygczgMx.Count; l++) {
                                            MainWorkItem zygczgMx = listZygczgMx[l];
                                            T_XM_QT qtxmtmp = new T_XM_QT();
                                            qtxmtmp.Id = System.Guid.NewGuid().ToString("N");
                                            qtxmtmp.Xmid = xmid;
                                            qtxmtmp.Bdid = bdid;
                                            qtxmtmp.Cgwjid = cgwjId;
                                            qtxmtmp.Wjyt = wjyt;
                                            qtxmtmp.Wbbm = ++qt_bm;
                                            qtxmtmp.Fwbbm = qtParent.Wbbm;
                                            qtxmtmp.Orgbm = dwgcOrg.Wbbm;
                                            qtxmtmp.Mc = zygczgMx.Name;
                                            qtxmtmp.Fylb = 24;
                                            qtxmtmp.Je = zygczgMx.Amount;
                                            qtxmtmp.Nr = zygczgMx.Content;
                                            qtxmtmp.Bz = zygczgMx.Remark;
                                            qtxmtmp.Gclqd = gclqdMainKey;
                                            dao.Add(qtxmtmp);
                                        }
                                    }
                                }// 计日工
                                else if ("3".Equals(qtxmMx.ItemCategory)) {
                                    // Daywork has two levels under the detail. Each sheet becomes
                                    // a row without Fylb, and each sheet line becomes a row
                                    // beneath that sheet.
                                    qtParent.Fylb = 30;
                                    List<JrgContainer> listJrg = dwgc.listJrg;
                                    if (listJrg != null && listJrg.Count > 0) {
                                        List<DayworkSheet> listJrgBt = listJrg[0].listJrgBt;
                                        for (int l = 0; listJrgBt != null && l < listJrgBt.Count; l++) {
                                            DayworkSheet jrgBt = listJrgBt[l];
                                            T_XM_QT qtxmtmp = new T_XM_QT();
                                            qtxmtmp.Id = System.Guid.NewGuid().ToString("N");
                                            qtxmtmp.Xmid = xmid;
                                            qtxmtmp.Bdid = bdid;
                                            qtxmtmp.Cgwjid = cgwjId;
                                            qtxmtmp.Wjyt = wjyt;
                                            qtxmtmp.Wbbm = ++qt_bm;
                                            qtxmtmp.Fwbbm = qtParent.Wbbm;
                                            qtxmtmp.Orgbm = dwgcOrg.Wbbm;
                                            qtxmtmp.Mc = jrgBt.Name;
                                            qtxmtmp.Je = jrgBt.Amount;
                                            qtxmtmp.Gclqd = gclqdMainKey;
                                            dao.Add(qtxmtmp);
                                            //计日工明细
                                            List<ComprehensiveItem> listJrgMx = jrgBt.listJrgMx;
                                            for (int m = 0; listJrgMx != null && m < listJrgMx.Count; m++) {
                                                ComprehensiveItem jrgMx = listJrgMx[m];
                                                T_XM_QT qtxmtmp1 = new T_XM_QT();
                                                qtxmtmp1.Id = System.Guid.NewGuid().ToString("N");
                                                qtxmtmp1.Xmid = xmid;
                                                qtxmtmp1.Bdid = bdid;
                                                qtxmtmp1.Cgwjid = cgwjId;
                                                qtxmtmp1.Wjyt = wjyt;
                                                qtxmtmp1.Wbbm = ++qt_bm;
                                                // Line rows point at the sheet's qt_bm number, not
                                                // at the category row.
                                                qtxmtmp1.Fwbbm = qtxmtmp.Wbbm;
                                                qtxmtmp1.Orgbm = dwgcOrg.Wbbm; 
                                                qtxmtmp1.Mc = jrgMx.Name;
                                                qtxmtmp1.Je = jrgMx.CompositeTotal;
                                                qtxmtmp1.Dj = jrgMx.CompositeUnitPrice;
                                                qtxmtmp1.Dw = jrgMx.Unit;
                                                qtxmtmp1.Sl = jrgMx.TotalQuantity;
                                                qtxmtmp1.Gclqd = gclqdMainKey;
                                                dao.Add(qtxmtmp1);
                                            }
                                        }
                                    }
                                }// 总包服务
                                else if ("4".Equals(qtxmMx.ItemCategory)) {
                                    // Fl keeps Rate as read, without the division by 100 applied
                                    // to measure and summary rates. Xmjz holds the item value.
                                    qtParent.Fylb = 40;
                                    List<SelfDeclaredWorkGroup> listZcbfwf = dwgc.SelfDeclaredWorkGroups;
                                    if (listZcbfwf != null && listZcbfwf.Count > 0) {
                                        List<ContractorServiceFeeItem> listZcbfwfMx = listZcbfwf[0].ZcbfwfItems;
                                        for (int l = 0; listZcbfwfMx != null && l < listZcbfwfMx.Count; l++) {
                                            ContractorServiceFeeItem zcbfwfMx = listZcbfwfMx[l];
                                            T_XM_QT qtxmtmp = new T_XM_QT();
                                            qtxmtmp.Id = System.Guid.NewGuid().ToString("N");
                                            qtxmtmp.Xmid = xmid;
                                            qtxmtmp.Bdid = bdid;
                                            qtxmtmp.Cgwjid = cgwjId;
                                            qtxmtmp.Wjyt = wjyt;
                                            qtxmtmp.Wbbm = ++qt_bm;
                                            qtxmtmp.Fwbbm = qtParent.Wbbm;
                                            qtxmtmp.Orgbm = dwgcOrg.Wbbm;
                                            qtxmtmp.Mc = zcbfwfMx.Name;
                                            qtxmtmp.Fylb = 40;
                                            qtxmtmp.Je = zcbfwfMx.Amount;
                                            qtxmtmp.Nr = zcbfwfMx.ServiceContent;
                                            qtxmtmp.Fl = zcbfwfMx.Rate;
                                            qtxmtmp.Xmjz = zcbfwfMx.ItemValue;
                                            qtxmtmp.Gclqd = gclqdMainKey;
                                            dao.Add(qtxmtmp);
                                        }
                                    }
                                }
                                // Inserted after its children. Its Wbbm was fixed before theirs,
                                // so parent numbers stay smaller than child numbers.
                                qtParent.Gclqd = gclqdMainKey;
                                dao.Add(qtParent);
                            }
                        }
                        /*
                         * -规费汇总(单位工程层级)
                         */
                        List<FeeSettlement> listGfsj = dwgc.RegulatoryTaxItems;
                        // Items of the first regulatory-fee list are indexed by category, keeping
                        // the first occurrence, for the summary rows below.
                        Dictionary<String, FeeSettlementItem> mapGfsjMx = new Dictionary<String, FeeSettlementItem>();
                        if (listGfsj != null && listGfsj.Count > 0) {
                            List<FeeSettlementItem> listGfsjMx = listGfsj[0].Items;
                            for (int k = 0; listGfsjMx != null && k < listGfsjMx.Count; k++) {
                                FeeSettlementItem gfsjMx = listGfsjMx[k];
                                if (!mapGfsjMx.ContainsKey(gfsjMx.FeeCategory)) {
                                    mapGfsjMx.Add(gfsjMx.FeeCategory, gfsjMx);
                                }
                            }
                        }

                        // Every summary resource is also written as its own Cllb 1 row under the
                        // unit's org_bm number, with all fields taken from the summary itself.
                        // This reads the same first list that fed mapRcj, but without the
                        // first-occurrence filter, so repeated ids produce repeated rows.
                        if (listRcjhz != null && listRcjhz.Count > 0) {
                            List<ResourceSummaryItem> listRcjhzMx = listRcjhz[0].ResourceDetails;
                            for (int k = 0; listRcjhzMx != null && k < listRcjhzMx.Count; k++) {
                                ResourceSummaryItem rcjhzMx = listRcjhzMx[k];
                                T_XM_CLB clb = new T_XM_CLB();
                                clb.Id = System.Guid.NewGuid().ToString("N");
                                clb.Xmid = xmid;
                                clb.Bdid = bdid;
                                clb.Cgwjid = cgwjId;
                                clb.Wjyt = wjyt;
                                clb.Wbbm = ++cl_bm;
                                clb.Fwbbm = dwgcOrg.Wbbm;
                                clb.Cllb = 1;
                                if (mapRcjlb.ContainsKey(rcjhzMx.ResourceCategory)) {
                                    clb.Rcjlb = mapRcjlb[rcjhzMx.ResourceCategory];
                                }
                                clb.Rcjbm = rcjhzMx.ResourceCode;
                                clb.Rcjmc = rcjhzMx.ItemName;
                                clb.Gg = rcjhzMx.Specification;
                                clb.Dw = rcjhzMx.Unit;
                                clb.Rcjid = rcjhzMx.ResourceId;
                                clb.Gcl = rcjhzMx.Quantity;
                                clb.Sl = rcjhzMx.Quantity;
                                clb.Dj = rcjhzMx.UnitPrice;
                                clb.Hj = rcjhzMx.Amount;
                                clb.Zgjcl = rcjhzMx.IsProvisionalPrice == true ? 1 : 0;
                                clb.Jgcl = rcjhzMx.IsOwnerSupplied == true ? 3 : 2;
                                clb.Zcbz = (rcjhzMx.IsMainMaterial || rcjhzMx.IsEquipment) == true ? 1 : 0;
                                if (rcjhzMx.IsEquipment) {
                                    clb.Kind = 3;
                                } else if (rcjhzMx.IsMainMaterial) {
                                    clb.Kind = 2;
                                } else {
                                    clb.Kind = 0;
                                }
                                clb.Gycs = rcjhzMx.Supplier;
                                clb.Cd = rcjhzMx.Origin;
                                clb.Gclqd = gclqdMainKey;
                                dao.Add(clb);
                            }
                        }
                        // Reset for each unit, so a "4.1" seen in an earlier unit does not
                        // suppress regulatory rows here.
                        bBfsjz = false;
                        if (listFywj != null && listFywj.Count > 0) {
                            List<FeeFileDetail> listFywjMx = listFywj[0].CostFileItems;
                            // A parent number is reserved, but no row is written for it; each fee
                            // item of this unit takes the next number and points at it. For
                            // example, in the first unit with three items the parent is 1 and the
                            // items are 2, 3 and 4, so the next unit's parent is 5. A cost file
                            // with a null item list still uses up one number.
                            int dwgc_hz_bm_parent = ++dwgc_hz_bm;
                            for (int k = 0; listFywjMx != null && k < listFywjMx.Count; k++) {
                                FeeFileDetail fywjMx = listFywjMx[k];
                                UnitProjectSummary dwgcHzMain = new UnitProjectSummary();
                                dwgcHzMain.Id = System.Guid.NewGuid().ToString("N");
                                dwgcHzMain.Xmid = xmid;
                                dwgcHzMain.Bdid = bdid;
                                dwgcHzMain.Cgwjid = cgwjId;
                                dwgcHzMain.Wjyt = wjyt;
                                dwgcHzMain.Orgbm = dwgcOrg.Wbbm;
                                dwgcHzMain.Wbbm = ++dwgc_hz_bm;
                                dwgcHzMain.Fwbbm = dwgc_hz_bm_parent;
                                dwgcHzMain.Mc = fywjMx.Name;
                                dwgcHzMain.Je = fywjMx.Amount;
                                dwgcHzMain.Bh = fywjMx.SerialNo;
                                String fyxlb = fywjMx.FeeCategory;
                                // Finding "4.1" anywhere in the list turns off the regulatory
                                // supplement for this unit, even if it comes after other items.
                                if ("4.1".Equals(fyxlb)) {
                                    bBfsjz = true;
                                }
                                if (mapHzFylb != null && mapHzFylb.ContainsKey(fyxlb)) {
                                    int fylb = mapHzFylb[fyxlb];
                                    dwgcHzMain.Fylb = fylb;
                                }
                                // Xlh is the item's zero-based position in the fee file, so
                                // summary order follows source order.
                                dwgcHzMain.Xlh = k;
                                // When the summary category maps to a regulatory category present
                                // in this unit, that item's base, expression and rate fill Js,
                                // Jsjcbds and Fl. A rate of 5 gives Fl 0.05; with no match these
                                // fields stay unset.
                                if (mapHzToGfsj.ContainsKey(fyxlb)) {
                                    String fyxlb_gfsj = mapHzToGfsj[fyxlb];
                                    if (!string.IsNullOrEmpty(fyxlb_gfsj) && mapGfsjMx.ContainsKey(fyxlb_gfsj)) {
                                        FeeSettlementItem gfsjMx_dwgc = mapGfsjMx[fyxlb_gfsj];
                                        if (gfsjMx_dwgc != null) {
                                            dwgcHzMain.Js = gfsjMx_dwgc.FeeBase;
                                            dwgcHzMain.Fl = gfsjMx_dwgc.Rate / 100d;
                                            dwgcHzMain.Jsjcbds = gfsjMx_dwgc.CalculationBase;
                                        }
                                    }
                                }
                                dwgcHzMain.Gclqd = gclqdMainKey;
                                // Zgj is set only on fee-file summary rows, never on the
                                // regulatory rows added below.
                                dwgcHzMain.Zgj = fywjMx.EstimatedPrice;
                                dao.Add(dwgcHzMain);
                            }
                        }
                        // Runs only when the fee file had no "4.1". Each regulatory item whose
                        // category is a key of mapGfsjhz becomes a top-level summary row with
                        // Fwbbm -1 and Gfsjbz 1; other items are skipped.
                        if (!bBfsjz && listGfsj != null && listGfsj.Count > 0) {
                            List<FeeSettlementItem> listGfsjMx = listGfsj[0].Items;
                            for (int k = 0; listGfsjMx != null && k < listGfsjMx.Count; k++) {
                                FeeSettlementItem gfsjmx = listGfsjMx[k];
                                String fyxlb = gfsjmx.FeeCategory;
                                if (mapGfsjhz.ContainsKey(fyxlb)) {
                                    // The translated category is used only for the Fylb lookup.
                                    // Wbbm continues the same dwgc_hz_bm sequence as the fee-file
                                    // rows above.
                                    fyxlb = mapGfsjhz[fyxlb];
                                    UnitProjectSummary dwgcHzMain = new UnitProjectSummary();
                                    dwgcHzMain.Id = System.Guid.NewGuid().ToString("N");
                                    dwgcHzMain.Xmid = xmid;
                                    dwgcHzMain.Cgwjid = cgwjId;
                                    dwgcHzMain.Bdid = bdid;
                                    dwgcHzMain.Gclqd = gclqdMainKey;
                                    dwgcHzMain.Wjyt = wjyt;
                                    dwgcHzMain.Wbbm = ++dwgc_hz_bm;
                                    dwgcHzMain.Fwbbm = -1;
                                    dwgcHzMain.Orgbm = dwgcOrg.Wbbm;
                                    dwgcHzMain.Mc = gfsjmx.Name;
                                    dwgcHzMain.Js = gfsjmx.FeeBase;
                                    dwgcHzMain.Jsjcbds = gfsjmx.CalculationBase;
                                    dwgcHzMain.Fl = gfsjmx.Rate / 100d;
                                    dwgcHzMain.Je = gfsjmx.Amount;
                                    if (mapHzFylb != null && mapHzFylb.ContainsKey(fyxlb)) {
                                        dwgcHzMain.Fylb = mapHzFylb[fyxlb];
                                    }
                                    dwgcHzMain.Gfsjbz = 1;
                                    dao.Add(dwgcHzMain);
                                }
                            }
                        }
                    }
                    // All units are done, so the accumulated "3.1" total is final; the
                    // single-project row is inserted only now, after its children.
                    dxgcOrg.Zlje = dzjeTmp;
                    dao.Add(dxgcOrg);
                }
                //工程量清单文件信息
                QuantityListRecord gclqd = new QuantityListRecord();
                // The list record's Id is the key already stamped in Gclqd on every row, which
                // ties all rows of this import together.
                gclqd.Id = gclqdMainKey;
                gclqd.Xmid = xmid;
                gclqd.Bdid = bdid;
                gclqd.Wjyt = wjyt;
                gclqd.Cgwjid = cgwjId;
                gclqd.Cjsj = DateUtil.getTime14();
                // Machinekey, Dognum and Softname are taken only from the first unit of the first
                // single project. They stay unset when either list is missing or empty.
                if (listDxgc != null && listDxgc.Count > 0 && listDxgc[0] != null
                    && listDxgc[0].listDwgcxx != null && listDxgc[0].listDwgcxx.Count > 0) {
                    UnitProjectInfo dwgcxx = listDxgc[0].listDwgcxx[0];
                    if (dwgcxx != null){
                        gclqd.Mac = dwgcxx.Machinekey;
                        gclqd.Jmshm = dwgcxx.Dognum;
                        gclqd.Rjgsmc = dwgcxx.Softname;
                    }
                }
                //投标人信息（经济标）
                if (tbxx != null) {
                    // Bidder fields come from the first bid-info entry chosen near the start.
                    gclqd.Tbr = tbxx.BidderName;
                    gclqd.Tbrdb = tbxx.BidderRepresentative;
                    gclqd.Bzr = tbxx.Preparer;
                    gclqd.Bzrq = tbxx.Bztime;
                    gclqd.Zbr = tbxx.Coordinator;
                }
                dao.Add(gclqd);
                /**
                 * 更新投标标记
                 */
                String tbmlid = tbmlfj.Tbmlid;
                // The catalog row is loaded by the attachment's Tbmlid and its Wcjd set to 1. A
                // null result fails at that assignment, and the whole import is rolled back.
                TenderCatalog tbml = new TenderCatalog();
                tbml.Id = tbmlid;
                tbml = (TenderCatalog)dao.Query(tbml);
                tbml.Wcjd=1;
                dao.Mod(tbml);
                //-更新文件衔接表
                tbmlfj.Xywj = xywjname+"";
                tbmlfj.Tbwjlx = wjlx;
                dao.Mod(tbmlfj);
                // A single commit covers every inserted row, the catalog update and the attachment
                // update.
                dao.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back all pending DAO work of this call before cleanup, so no partial tree
                // remains.
                dao.Rollback();
                //出错后, 删除生成的文件
                if (Directory.Exists(MisConstants.tempPath))
                {
                    // The copy is deleted only when tempPath exists. This also runs when File.Copy
                    // itself failed.
                    FileUtil.deleteFile(xywjpath);
                }
                // The new exception keeps the original message and carries the original as
                // InnerException, so callers see the same text.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                // Closing here covers both the committed path and the rolled-back path.
                dao.Close();
            }
        }
    }
}
