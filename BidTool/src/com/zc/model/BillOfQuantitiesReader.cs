/*
 * Imports a bill-of-quantities XML export into the database as one tender list. read checks the
 * source file, copies it under a new name, deserializes the original into a JingJiBiao tree, and
 * walks it from the project through single projects and unit projects. Along the way it writes
 * organisation, measure, list-item, quota, resource, other-item and fee-summary rows through one
 * BaseDao, which is committed at the end or rolled back on any exception. Every row takes its Wbbm
 * from one of the static counters and points at its parent's Wbbm through Fwbbm, so the order of
 * increments and inserts is what builds each tree. saveFbfx and SaveQuantityDetails handle the
 * section part of a unit project, and the small map builders translate category and fee codes
 * between the file's scheme and the stored one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms; 
using Setup.Dto;
using com.zc.common;
using com.zc.dto.Measurement;

namespace com.zc.model
{
/// <summary>
/// All members are static, so there is no per-instance state; the only state shared between calls
/// is the set of sequence counters that follow.
/// </summary>
internal class BillOfQuantitiesReader
{
    /// <summary>
    /// Sequence for T_XM_ORG rows: project, single-project, unit-project and section nodes,
    /// including those made in saveFbfx. Each row takes ++count as its Wbbm, and its children copy
    /// that value into Fwbbm. The counter is static and nothing in this class resets it, so it
    /// keeps rising across calls in the same process, and numbers taken by a call that later rolls
    /// back are not returned.
    /// </summary>
    private static int count = 0;
    /// <summary>
    /// Sequence for ListItem rows. It is shared by the unit-price measure items written in read
    /// (Qdlb 3) and the bill items written in SaveQuantityDetails (Qdlb 0); quota rows under either
    /// use the item's number as their Fwbbm.
    /// </summary>
    private static int qdbm = 0;
    /// <summary>
    /// Sequence for MeasureRecord rows: the top measure node of each unit, its measure items, their
    /// safety-fee children and the dotted items placed under the item of category "1".
    /// </summary>
    private static int csbm = 0;
    /// <summary>
    /// Sequence for every T_XM_CLB resource row written here: summary rows under the unit (Cllb 1),
    /// rows under a list item (Cllb 2) and rows under a quota row (Cllb 4).
    /// </summary>
    private static int clbm = 0;
    /// <summary>
    /// Sequence for T_XM_DE quota rows, whether they sit under a measure list item or under a bill
    /// item.
    /// </summary>
    private static int debm = 0;
    /// <summary>
    /// Sequence for T_XM_QT rows, shared by the other-items root of each unit, its category rows
    /// and every detail row beneath them.
    /// </summary>
    private static int qtbm = 0;
    /// <summary>
    /// Sequence for UnitProjectSummary rows. Each row takes one number, and each unit project also
    /// reserves one extra number that its fee-file summary rows use as their parent link.
    /// </summary>
    private static int hzbm = 0;
    /// <summary>
    /// 解析工具软件导出清单
    /// </summary>
    /// <param name="filePath">工程量清单 XML格式 完整路径 </param>
    /// <param name="tbmlfj">投标目录附件 </param>
    public static void read(string filePath, TenderCatalogAttachment tbmlfj)
    {
        // This check runs first, so a read-only source stops the import before the purchase file
        // is looked up, a connection is opened or any copy is made.
        if (isFileReadOnly(filePath))
        {
            throw new Exception("解析工程量清单，文件属性是只读，请确认！");
        }
        PurchaseFile cgwj = MainFormFacade.getCgwj();
        // Only the purchase file is null-checked here. A null bid section shows up later as a
        // NullReferenceException when its Xmid is read; that read is inside the try block, so it
        // leads to a rollback.
        if (cgwj == null)
        {
            throw new Exception("解析工程量清单，采购文件信息不存在，请确认！");
        }
        BidInfo bdxx = MainFormFacade.getBdxx();
        // Format "N" gives 32 hex digits with no hyphens. The same name is stored on the
        // attachment as Xywj at the end, and the extension in newFilenameTemp is stored as Tbwjlx.
        string newFilename = Guid.NewGuid().ToString("N");//打乱文件名， 文件id
        string newFilenameTemp = "jltbx";
        // Built before the try so that the catch block can delete the copy if any later step
        // fails.
        string tempFilepath = MisConstants.xywjPath + newFilename + "." + newFilenameTemp;//投标文件路径
        // This one data-access object carries every insert and update of the import. It is
        // committed once near the end, rolled back in the catch block and closed in the finally
        // block, whatever the outcome.
        BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
        try
        {
           
            // Stamped as Cgwjid on every row written below.
            string cgwjid = cgwj.Id;//采购文件ID
            //如果目录不存在则创建
            if (!Directory.Exists(MisConstants.tempPath))
            {
                Directory.CreateDirectory(MisConstants.tempPath);
            }

            // The third argument overwrites any existing file of that name. The copy is made
            // before parsing, so a file that later fails to deserialize still leaves a copy
            // behind, which the catch block then tries to remove.
            File.Copy(filePath, tempFilepath, true);//复制清单文件

            // Deserialization reads the original path, not the copy. A null result is turned into
            // a format error, which the catch block then rolls back.
            JingJiBiao jingjiBiao = XmlUtil.DeserializeByFile(typeof(JingJiBiao), filePath) as JingJiBiao;
            if (jingjiBiao == null)
            {
                throw new Exception("解析工程量清单，清单内容格式不正确，请确认！");
            }
            #region 保存清单，费用
            // Project and section IDs come from the bid section and go on every row, like the
            // purchase-file ID.
            string xmid = bdxx.Xmid;
            string bdid = bdxx.Bdid;
            // Every row written in this import carries this Wjyt value of 2.
            long wjyt = 2L;//招标
            // Reset at the start of each unit project's summary step. It is set when that unit's
            // fee file already has a row of type "4.1", and that decides whether regulatory-fee
            // details are also added as separate rows.
            bool isDwghzt = false;
            // The list ID is generated up front and stamped on every row as Gclqd. The
            // QuantityListRecord with this ID is inserted only after all other rows, once the
            // bidder and software data have been gathered.
            string gclqdID = Guid.NewGuid().ToString("N");//工程量清单ID
            //保存rcjlb
            Dictionary<int, int> mapRcjlbToRcjlb = getmapRcjlb();

            Dictionary<string, string> mapGfsjHzbh = GetFeeCodeMapping();//规费数据费用行项编号  
            Dictionary<string, string> mapHzGfsjBh = getmapHzToGfsj();//规费汇总费用行项编号规费数据费用行项编号  
            Dictionary<string, int> mapHzfylb = GetSummaryFeeCategoryMap();//规费汇总费用行项编号 

            //1、创建招标项目 并插入 T_XM_ORG 数据
            T_XM_ORG zbxm = new T_XM_ORG();//招标项目
            // Root project node. Fwbbm -1 marks it as having no parent, Mllb 0 is its level, and
            // the Wbbm it takes from ++count is the parent of every single-project node.
            string zbmlxmID = Guid.NewGuid().ToString("N");
            zbxm.Id = zbmlxmID;
            zbxm.Xmid = xmid;
            zbxm.Cgwjid = cgwjid;
            zbxm.Bdid = bdid;
            zbxm.Fwbbm = -1;
            zbxm.Wbbm = ++count;
            zbxm.Wjyt = wjyt;
            zbxm.Mllb = 0;
            zbxm.Mlmc = jingjiBiao.Xmmc;//工程名称
            TouBiaoXx tbjemx = null;
            // XM_TBXX
            List<TouBiaoXx> listTbxx = jingjiBiao.listTouBiaoXx;
            // A missing or empty bid-info list aborts before the root row is added, through the
            // catch block.
            if (listTbxx == null || listTbxx.Count == 0)
            {
                throw new Exception("解析工程量清单，投标信息不存在，请确认！");
            }
            // Only the first bid-info entry is used. Its fees fill the root node here, and its
            // bidder, representative, preparer, date and tenderer fill the list record at the end,
            // so this reference must stay non-null until then.
            tbjemx = listTbxx[0];

            zbxm.Gf = tbjemx.RegulatoryFee;
            zbxm.Aqwmf = tbjemx.SafetyFee;
            zbxm.Gclqd = gclqdID;
            zbxm.Zzj = tbjemx.BidBond;
            // The root is inserted at once, before its children. Single-project rows, by contrast,
            // are inserted only after their unit projects.
            baseDao.Add(zbxm);

            // A file with no single projects still gets a root node and a list record, with no
            // further rows.
            List<UnitProjectInfo2> listDxgcxx = jingjiBiao.listDxgcxx;
            if (listDxgcxx != null && listDxgcxx.Count != 0)
            {
                for (int i = 0; i < listDxgcxx.Count; i++)
                {
                    //2、创建单项工程 并插入 T_XM_ORG 数据
                    UnitProjectInfo2 dxgcxx = listDxgcxx[i];
                    // Sum of the provisional amounts (fee-file key "83.1") across this single
                    // project's unit projects. It is stored on the single-project row after the
                    // unit loop. Example: units with 5000 and 3000 give Zlje 8000, and a unit
                    // without that key adds nothing.
                    double zzjhjdx = 0;//单项工程暂列金额合计
                    T_XM_ORG dxxm = new T_XM_ORG();//单项工程
                    dxxm.Id = Guid.NewGuid().ToString("N");
                    dxxm.Xmid = xmid;
                    dxxm.Cgwjid = cgwjid;
                    dxxm.Bdid = bdid;
                    dxxm.Wjyt = wjyt;
                    dxxm.Fwbbm = zbxm.Wbbm;
                    // The single-project row takes its number now so that unit rows can point at
                    // it, even though the row is added only after its units.
                    dxxm.Wbbm = ++count;
                    dxxm.Mllb = 1;
                    dxxm.Mlmc = dxgcxx.ProjectName;//工程名称
                    dxxm.Zzj = dxgcxx.Amount;//总价费
                    dxxm.Aqwmf = dxgcxx.SafetyFee;//安全文明费
                    dxxm.Zgj = dxgcxx.TotalPrice; //暂估价
                    dxxm.Gf = dxgcxx.RegulatoryFee;//规费
                    dxxm.Gclqd = gclqdID;
                    //3.保存单位工程
                    List<UnitProjectInfo> dwgcxxList = dxgcxx.listDwgcxx;
                    if (dwgcxxList != null && dwgcxxList.Count != 0)
                    {
                        for (int j = 0; j < dwgcxxList.Count; j++)
                        {
                            UnitProjectInfo dwgcxx = dwgcxxList[j];
                            #region 保存单位工程
                            List<ExpenseFile> Fywj = dwgcxx.listFywj;
                            // Fee-file rows keyed by ExpenseType, read from the unit's first fee
                            // file only. Rows of type "8" get their SerialNo appended, so type 8
                            // with serial 3.1 becomes key "83.1", which is the key used for the
                            // provisional amount. Dictionary.Add throws on a repeated or null key,
                            // and that aborts the whole import through the catch block.
                            Dictionary<string, ExpenseFileItem> map_Fywj = new Dictionary<string, ExpenseFileItem>();//由费用文件mx 数据放入map中缓存
                            if (Fywj != null)
                            {
                                if (Fywj.Count > 0)
                                {
                                    // A null detail list leaves the map empty, so every key check
                                    // on the unit row fails and those fields keep their defaults.
                                    List<ExpenseFileItem> fywjListValue = Fywj[0].listFywjMx;
                                    if (fywjListValue != null)
                                    {
                                        for (int fywjk = 0; fywjk < fywjListValue.Count; fywjk++)
                                        {
                                            ExpenseFileItem fywjmodel = fywjListValue[fywjk];
                                            string fyxlbkey = fywjmodel.ExpenseType;
                                            if ("8".Equals(fyxlbkey))
                                            {
                                                fyxlbkey = fyxlbkey + fywjmodel.SerialNo;//费用类别为8时拼接序号加以区分
                                            }
                                            map_Fywj.Add(fyxlbkey, fywjmodel);
                                        }
                                    }
                                }
                            }
                            List<LaborMachineSummary> rcjhzList = dwgcxx.ResourceSummary;
                            // Resource summary rows of this unit keyed by ResourceId as a string,
                            // taken from the first summary group only. Later steps use it to fill
                            // code, name, specification, unit, price and flags on resource rows. A
                            // repeated ResourceId throws from Dictionary.Add and aborts the
                            // import.
                            Dictionary<string, ResourceSummaryItem> map_Rcjhz = new Dictionary<string, ResourceSummaryItem>();
                            if (rcjhzList != null && rcjhzList.Count > 0)
                            {
                                List<ResourceSummaryItem> rcjhkzListValue = rcjhzList[0].Items;
                                if (rcjhkzListValue != null)
                                {
                                    for (int rcjk = 0; rcjk < rcjhkzListValue.Count; rcjk++)
                                    {
                                        ResourceSummaryItem rcjhzmodel = rcjhkzListValue[rcjk];
                                        map_Rcjhz.Add(Convert.ToString(rcjhzmodel.ResourceId), rcjhzmodel);
                                    }
                                }
                            }
                            //4、创建单位工程 并插入 T_XM_ORG 数据
                            T_XM_ORG dwxm = new T_XM_ORG();//单位工程
                            // Unit-project node at level 2 under the single project. Its Wbbm
                            // becomes Orgbm for this unit's measure, other-item and summary rows,
                            // and it is the parent of the unit's resource summary rows and
                            // top-level sections.
                            dwxm.Id = Guid.NewGuid().ToString("N");
                            dwxm.Xmid = xmid;
                            dwxm.Cgwjid = cgwjid;
                            dwxm.Bdid = bdid;
                            dwxm.Wjyt = wjyt;
                            dwxm.Fwbbm = dxxm.Wbbm;
                            dwxm.Wbbm = ++count;
                            dwxm.Mllb = 2;
                            dwxm.Mlmc = dwgcxx.UnitProjectName;
                            dwxm.Gclqd = gclqdID;
                            // Each fee-file key that is present fills one field of the unit row,
                            // and a missing key leaves that field at its default. Key "6" supplies
                            // both Zzj and Zgj. The plain type "8" never appears as a key, because
                            // type-8 rows are stored under their combined key.
                            if (map_Fywj.ContainsKey("6"))
                            {
                                ExpenseFileItem fywjMx = map_Fywj["6"];
                                dwxm.Zzj = fywjMx.Amount;
                                dwxm.Zgj = fywjMx.ProvisionalPrice;
                            }
                            if (map_Fywj.ContainsKey("3"))
                            {
                                dwxm.Qtxmfy = map_Fywj["3"].Amount;
                            }
                            if (map_Fywj.ContainsKey("4"))
                            {
                                dwxm.Gf = map_Fywj["4"].Amount;
                            }
                            if (map_Fywj.ContainsKey("5"))
                            {
                                dwxm.Sj = map_Fywj["5"].Amount;
                            }
                            if (map_Fywj.ContainsKey("2.2.1"))
                            {
                                dwxm.Aqwmf = map_Fywj["2.2.1"].Amount;
                            }
                            if (map_Fywj.ContainsKey("83.1"))
                            {
                                double jgjzlje = map_Fywj["83.1"].Amount;
                                dwxm.Zlje = jgjzlje;
                                // The same amount also goes into the single project's running
                                // total.
                                zzjhjdx += jgjzlje;
                            }
                            if (map_Fywj.ContainsKey("83.2"))
                            {
                                dwxm.Zygczgj = map_Fywj["83.2"].Amount;
                            }
                            if (map_Fywj.ContainsKey("1"))
                            {
                                dwxm.Qdxmfy = map_Fywj["1"].Amount;
                            }
                            if (map_Fywj.ContainsKey("2"))
                            {
                                dwxm.Csxmfy = map_Fywj["2"].Amount;
                            }
                            // The unit row is inserted before its measure tree. The children only
                            // need its number, which is already assigned.
                            baseDao.Add(dwxm);
                            //5、保存措施费 先创建树节点措施项目（顶级节点） 插入T_XM_CS 数据
                            //然后创建儿子措施项目项目 并插入 T_XM_CS 数据
                            MeasureRecord csef = new MeasureRecord();//T_XM_CS  插入T_XM_CS 措施项目
                            // Top measure node of each unit. Fwbbm -1 makes it a root of the
                            // measure tree, and Orgbm ties it to the unit. Its name and total come
                            // from fee-file key "2" when present and stay empty otherwise.
                            csef.Id = Guid.NewGuid().ToString("N");
                            csef.Xmid = xmid;
                            csef.Bdid = bdid;
                            csef.Cgwjid = cgwjid;
                            csef.Wjyt = wjyt;
                            csef.Wbbm = ++csbm;
                            csef.Fwbbm = -1;
                            csef.Orgbm = dwxm.Wbbm;
                            //插入措施项目顶节点
                            if (map_Fywj.ContainsKey("2"))
                            {
                                ExpenseFileItem fywjMx = map_Fywj["2"];
                                csef.Mc = fywjMx.Name;
                                csef.Zhhj = fywjMx.Amount;
                            }
                            csef.Gclqd = gclqdID;
                            baseDao.Add(csef);
                            //插入措施项目顶节点子节点
                            List<MeasureItem> csxms = dwgcxx.listCsxm;
                            // Only the first measure group is read. Its extra-measure part and its
                            // unit-price part are handled one after the other.
                            if (csxms != null && csxms.Count > 0)
                            {
                                #region 插入措施项目子节点
                                // Only the first extra-measure list, the first parameter table in
                                // it and that table's items are read.
                                List<ExtraMeasureList> zjCsList = csxms[0].listZjCs;
                                if (zjCsList != null && zjCsList.Count > 0)
                                {
                                    List<CalculationParameterList> zjcsBt = zjCsList[0].listZjcsBt;
                                    if (zjcsBt != null && zjcsBt.Count > 0)
                                    {
                                        List<ZjcsMx> listzjcsMx = zjcsBt[0].Items;
                                        //序号中含“.”的措施项先暂存，之后挂到项目类别为1的措施项下
                                        /****************************************Start******************************/
                                        List<ZjcsMx> listzjcsMxTs = new List<ZjcsMx>();

                                        //项目类别为1的措施项编号
                                        long tsfSbhCsId = 0;
                                        if (listzjcsMx != null)
                                        {
                                            for (int zjcsmx = 0; zjcsmx < listzjcsMx.Count; zjcsmx++)
                                            {
                                                ZjcsMx model = listzjcsMx[zjcsmx];
                                                string xh = model.Bm;
                                                // Example: for codes "1", "2", "2.1", "3", the code
                                                // "2.1" is deferred and the others are written in
                                                // order under the top node. A null or empty code is
                                                // written normally.
                                                if (!String.IsNullOrEmpty(xh) && xh.Contains("."))
                                                {
                                                    //暂存，稍后保存
                                                    listzjcsMxTs.Add(model);
                                                    continue;
                                                }
                                                //保存措施项目
                                                MeasureRecord csCS = new MeasureRecord();//T_XM_CS  插入T_XM_CS 措施项目
                                                csCS.Id = Guid.NewGuid().ToString("N");
                                                csCS.Xmid = xmid;
                                                csCS.Cgwjid = cgwjid;
                                                csCS.Bdid = bdid;
                                                csCS.Wjyt = wjyt;
                                                csCS.Wbbm = ++csbm;
                                                // A direct child of the unit's top measure node.
                                                csCS.Fwbbm = csef.Wbbm;
                                                csCS.Orgbm = dwxm.Wbbm;
                                                csCS.Bm = xh;
                                                csCS.Mc = model.Mc;
                                                csCS.Js = model.Js;
                                                // Example: a rate of 3.5 in the file is stored as
                                                // 0.035.
                                                csCS.Fl = model.Fl / 100;//费率由百分数转换为小数
                                                csCS.Zhhj = model.Je;

                                                csCS.Gclqd = gclqdID;
                                                baseDao.Add(csCS);
                                                if ("1".Equals(model.Xmlb))
                                                {
                                                    // Captured right after csCS takes ++csbm and before
                                                    // its safety-fee children move the counter on, so
                                                    // csbm here equals csCS.Wbbm. A later item with
                                                    // category "1" overwrites it.
                                                    tsfSbhCsId = csbm;
                                                }
                                                //措施项目明细
                                                List<SafetyFeeRecord> aqwmxmxList = model.listAqwmfMx;
                                                // Safety-fee detail rows sit one level below their
                                                // measure item and carry name, base, rate (divided
                                                // by 100) and amount, but no code.
                                                for (int aqwmxmxk = 0; aqwmxmxList != null && aqwmxmxk < aqwmxmxList.Count; aqwmxmxk++)
                                                {
                                                    SafetyFeeRecord aqwmModel = aqwmxmxList[aqwmxmxk];
                                                    MeasureRecord csCSchildren = new MeasureRecord();//子节点
                                                    csCSchildren.Id = Guid.NewGuid().ToString("N");
                                                    csCSchildren.Xmid = xmid;
                                                    csCSchildren.Cgwjid = cgwjid;
                                                    csCSchildren.Bdid = bdid;
                                                    csCSchildren.Wjyt = wjyt;
                                                    csCSchildren.Wbbm = ++csbm;
                                                    csCSchildren.Fwbbm = csCS.Wbbm;
                                                    csCSchildren.Orgbm = dwxm.Wbbm;
                                                    csCSchildren.Mc = aqwmModel.Name;
                                                    csCSchildren.Js = aqwmModel.Quantity;
                                                    csCSchildren.Fl = aqwmModel.FeeRate / 100;//费率由百分数转换为小数
                                                    csCSchildren.Zhhj = aqwmModel.Amount;
                                                    csCSchildren.Gclqd = gclqdID;
                                                    baseDao.Add(csCSchildren);
                                                }
                                            }
                                        }
                                        // The dotted items are numbered after all other measure
                                        // items and their children. Their Wbbm values are
                                        // therefore higher than that of the node they hang under.
                                        if (tsfSbhCsId != 0)
                                        {
                                            int size = listzjcsMxTs.Count;
                                            for (int zjcsmxa = 0; zjcsmxa < size; zjcsmxa++)
                                            {
                                                ZjcsMx model = listzjcsMxTs[zjcsmxa];
                                                MeasureRecord csCStsf = new MeasureRecord();//子节点
                                                csCStsf.Id = Guid.NewGuid().ToString("N");
                                                csCStsf.Xmid = xmid;
                                                csCStsf.Cgwjid = cgwjid;
                                                csCStsf.Bdid = bdid;
                                                csCStsf.Wjyt = wjyt;
                                                csCStsf.Wbbm = ++csbm;
                                                // The parent is the category-"1" item, whatever the
                                                // dotted code's prefix is. Example: "2.1" still goes
                                                // under the item of category "1" even if an item "2"
                                                // exists.
                                                csCStsf.Fwbbm = tsfSbhCsId;
                                                csCStsf.Orgbm = dwxm.Wbbm;
                                                csCStsf.Bm = model.Bm;
                                                csCStsf.Mc = model.Mc;
                                                csCStsf.Js = model.Js;
                                                csCStsf.Fl = model.Fl / 100;//费率由百分数转换为小数
                                                csCStsf.Zhhj = model.Je;
                                                csCStsf.Gclqd = gclqdID;
                                                baseDao.Add(csCStsf);
                                            }
                                        }
                                        /****************************************end******************************/
                                    }
                                }
                                #endregion
                                #region 插入定额措施费用 子节点
                                // Unit-price measures. Each detail becomes a ListItem with Qdlb 3
                                // whose parent is the unit's top measure node, not a measure item.
                                // Only the first list, the first table and its items are read.
                                List<UnitPriceParameters> djCSList = csxms[0].listDjCs;
                                if (djCSList != null && djCSList.Count > 0)
                                {
                                    List<UnitMeasuresSheet> djcsBt = djCSList[0].listDjcsBt;
                                    if (djcsBt != null && djcsBt.Count > 0)
                                    {
                                        List<BillItemDetail> listdjcsMx = djcsBt[0].Items;
                                        if (listdjcsMx != null)
                                        {
                                            for (int z = 0; z < listdjcsMx.Count; z++)
                                            {
                                                BillItemDetail djcsMx = listdjcsMx[z];
                                                ListItem qdclef = new ListItem();
                                                qdclef.Id = Guid.NewGuid().ToString("N");
                                                qdclef.Xmid = xmid;
                                                qdclef.Cgwjid = cgwjid;
                                                qdclef.Bdid = bdid;
                                                qdclef.Wjyt = wjyt;
                                                qdclef.Fwbbm = csef.Wbbm;
                                                // Numbered from the same counter as the bill items
                                                // in SaveQuantityDetails, so list-item numbers stay
                                                // unique across both kinds.
                                                qdclef.Wbbm = ++qdbm;
                                                qdclef.Qdlb = 3;
                                                qdclef.Qdmc = djcsMx.Name;
                                                qdclef.Qdbm = djcsMx.ListCode;
                                                qdclef.Xmtz = djcsMx.ProjectFeatures;
                                                qdclef.Jsgz = djcsMx.CalculationRule;
                                                qdclef.Dw = djcsMx.Unit;
                                                qdclef.Gcl = djcsMx.Quantity;
                                                qdclef.Zhdj = djcsMx.CompositeUnitPrice;
                                                qdclef.Zhhj = djcsMx.CompositeTotal;
                                                qdclef.Rgf = djcsMx.LaborFee;
                                                qdclef.Zcf = djcsMx.MainMaterialFee;
                                                qdclef.Fcf = djcsMx.SubcontractFee;
                                                qdclef.Sbf = djcsMx.EquipmentFee;
                                                qdclef.Clf = djcsMx.MaterialFee;
                                                qdclef.Jxf = djcsMx.MachineryFee;
                                                qdclef.Glf = djcsMx.ManagementFee;
                                                qdclef.Lr = djcsMx.Profit;
                                                qdclef.Zgj = djcsMx.ProvisionalPrice;
                                                qdclef.Zhrggr = djcsMx.ProvisionalLabor;
                                                qdclef.Gclqd = gclqdID;

                                                // The list item is inserted before its quota and
                                                // resource rows, and they use its number as their
                                                // parent.
                                                baseDao.Add(qdclef);
                                                //定额单位

                                                List<SubItemGroup> csxdezj = djcsMx.SubItemGroupList;
                                                // Quotas come from the first sub-item group only.
                                                // Each one becomes a T_XM_DE row with Delb 2 under
                                                // this list item.
                                                if (csxdezj != null && csxdezj.Count > 0)
                                                {
                                                    List<MeasureCostDetail> csxdezjMx = csxdezj[0].SubItemDetailList;
                                                    for (int w = 0; csxdezjMx != null && w < csxdezjMx.Count; w++)
                                                    {
                                                        MeasureCostDetail csxdezmmodel = csxdezjMx[w];
                                                        T_XM_DE qdde = new T_XM_DE();
                                                        qdde.Id = Guid.NewGuid().ToString("N");
                                                        qdde.Xmid = xmid;
                                                        qdde.Cgwjid = cgwjid;
                                                        qdde.Bdid = bdid;
                                                        qdde.Wjyt = wjyt;
                                                        qdde.Wbbm = ++debm;
                                                        qdde.Fwbbm = qdclef.Wbbm;
                                                        qdde.Delb = 2;
                                                        qdde.Debm = csxdezmmodel.Debm;
                                                        qdde.Mc = csxdezmmodel.Name;
                                                        qdde.Dw = csxdezmmodel.Unit;
                                                        double sl = csxdezmmodel.Quantity;
                                                        // A quantity of exactly 0 falls back to the
                                                        // unit-allocated quantity. Example: Quantity 0 with
                                                        // UnitAllocatedQuantity 1.25 stores 1.25, while
                                                        // Quantity 2 stores 2 whatever the other value is.
                                                        if (sl == 0)
                                                        {
                                                            sl = csxdezmmodel.UnitAllocatedQuantity;
                                                        }

                                                        qdde.Sl = sl;
                                                        qdde.Dj = csxdezmmodel.UnitPrice;
                                                        qdde.Hj = csxdezmmodel.Total;

                                                        qdde.Rgf = csxdezmmodel.LaborFee;
                                                        qdde.Zcf = csxdezmmodel.TurnoverMaterialFee;
                                                        qdde.Fcf = csxdezmmodel.AuxiliaryFee;
                                                        qdde.Sbf = csxdezmmodel.EquipmentFee;
                                                        qdde.Clf = csxdezmmodel.MaterialFee;
                                                        qdde.Jxf = csxdezmmodel.MachineFee;
                                                        qdde.Glf = csxdezmmodel.ManagementFee;
                                                        qdde.Lr = csxdezmmodel.Profit;
                                                        qdde.Gclqd = gclqdID;
                                                        baseDao.Add(qdde);
                                                        //一个单位对应多个组成部分量
                                                        List<ResourceBreakdown> csxdercjhl = csxdezmmodel.ResourceDetails;
                                                        if (csxdercjhl != null && csxdercjhl.Count > 0)
                                                        {
                                                            // Resource breakdown of the quota: one T_XM_CLB row
                                                            // with Cllb 4 per entry, under the quota row. A row
                                                            // is written even when the resource is missing from
                                                            // the summary map; in that case only Rcjid, Gcl and
                                                            // Gclqd are filled, and Hj stays at its default.
                                                            List<ResourceQuantityDetail> csxdercjhlMxList = csxdercjhl[0].ResourceBreakdownItems;

                                                            for (int v = 0; csxdercjhlMxList != null && v < csxdercjhlMxList.Count; v++)
                                                            {
                                                                ResourceQuantityDetail csxdercjhlModel = csxdercjhlMxList[v];
                                                                T_XM_CLB qdcl = new T_XM_CLB();
                                                                qdcl.Id = Guid.NewGuid().ToString("N");
                                                                qdcl.Xmid = xmid;
                                                                qdcl.Bdid = bdid;
                                                                qdcl.Cgwjid = cgwjid;
                                                                qdcl.Wjyt = wjyt;
                                                                qdcl.Wbbm = ++clbm;
                                                                qdcl.Fwbbm = qdde.Wbbm;
                                                                qdcl.Cllb = 4; //组成部分量
                                                                qdcl.Rcjid = csxdercjhlModel.ResourceId;
                                                                qdcl.Gcl = csxdercjhlModel.ResourceQuantity;

                                                                // The summary map is keyed by the string form of
                                                                // ResourceId, so this lookup matches only when the
                                                                // entry's ID is the same text.
                                                                if (map_Rcjhz.ContainsKey(csxdercjhlModel.ResourceId))
                                                                {
                                                                    ResourceSummaryItem rcjhzMx = map_Rcjhz[csxdercjhlModel.ResourceId];
                                                                    // Summary category codes 1, 2 and 3 become 0, 10 and
                                                                    // 20. Any other code leaves Rcjlb at its default.
                                                                    if (mapRcjlbToRcjlb.ContainsKey(rcjhzMx.ResourceCategory))
                                                                    {
                                                                        qdcl.Rcjlb = mapRcjlbToRcjlb[rcjhzMx.ResourceCategory];
                                                                    }
                                                                    qdcl.Rcjbm = rcjhzMx.ResourceCode;
                                                                    qdcl.Rcjmc = rcjhzMx.Name;
                                                                    qdcl.Gg = rcjhzMx.Specification;
                                                                    qdcl.Dw = rcjhzMx.Unit;
                                                                    qdcl.Dj = rcjhzMx.UnitPrice;
                                                                    // The total comes from the breakdown entry, while
                                                                    // the unit price Dj comes from the summary row.
                                                                    qdcl.Hj = csxdercjhlModel.ResourcePrice;
                                                                    // Flags become codes: provisional gives Zgjcl 1,
                                                                    // otherwise 0; owner-supplied gives Jgcl 3,
                                                                    // otherwise 2.
                                                                    qdcl.Zgjcl = rcjhzMx.IsProvisionalSum == true ? 1 : 0;
                                                                    qdcl.Jgcl = rcjhzMx.IsOwnerSupplied == true ? 3 : 2;
                                                                    qdcl.Zcbz = (rcjhzMx.IsMainMaterial == false && rcjhzMx.IsEquipment == false) ? 0 : 1; //只取0或1，字典表中没有更大的值
                                                                    // Kind is decided in order. The equipment flag wins
                                                                    // with 3; otherwise a non-main material gives 0 and
                                                                    // a main material 2. Zcbz is 0 only when both flags
                                                                    // are false. Example: main material true and
                                                                    // equipment true gives Kind 3 and Zcbz 1.
                                                                    if (rcjhzMx.IsEquipment == true) //类型：3 设备，0 材料，2 主材
                                                                    {
                                                                        qdcl.Kind = 3;
                                                                    }
                                                                    else if (rcjhzMx.IsMainMaterial == false)
                                                                    {
                                                                        qdcl.Kind = 0;
                                                                    }
                                                                    else
                                                                    {
                                                                        qdcl.Kind = 2;
                                                                    }
                                                                    qdcl.Gycs = rcjhzMx.SupplySource;
                                                                    qdcl.Cd = rcjhzMx.Origin;
                                                                }
                                                                qdcl.Gclqd = gclqdID;
                                                                baseDao.Add(qdcl);
                                                            }
                                                        }
                                                    }

                                                }
                                                //一个单位对应多个组成部分量

                                                List<InquiryRecord> csxrcjhl = djcsMx.LaborContentList;
                                                if (csxrcjhl != null && csxrcjhl.Count > 0)
                                                {
                                                    // Direct resource content of the unit-price measure,
                                                    // first group only. Unlike the quota breakdown, an
                                                    // entry whose resource is missing from the summary
                                                    // map is skipped entirely. Written rows have Cllb 2
                                                    // and sit under the list item itself.
                                                    List<ResourceQuantityItem> csxrcjhlMxList = csxrcjhl[0].Items;

                                                    for (int v = 0; csxrcjhlMxList != null && v < csxrcjhlMxList.Count; v++)
                                                    {
                                                        ResourceQuantityItem csxrcjhlModel = csxrcjhlMxList[v];
                                                        if (map_Rcjhz.ContainsKey(csxrcjhlModel.ResourceId))
                                                        {
                                                            T_XM_CLB qdcl = new T_XM_CLB();
                                                            qdcl.Id = Guid.NewGuid().ToString("N");
                                                            qdcl.Xmid = xmid;
                                                            qdcl.Bdid = bdid;
                                                            qdcl.Cgwjid = cgwjid;
                                                            qdcl.Wjyt = wjyt;
                                                            qdcl.Wbbm = ++clbm;
                                                            qdcl.Fwbbm = qdclef.Wbbm;
                                                            qdcl.Cllb = 2; //人材机费
                                                            qdcl.Rcjid = csxrcjhlModel.ResourceId;
                                                            qdcl.Gcl = csxrcjhlModel.ResourceQuantity;
                                                            // Hj takes the entry's unit price, while Dj takes
                                                            // the summary row's unit price.
                                                            qdcl.Hj = csxrcjhlModel.ResourceUnitPrice;
                                                            // The provisional, main-material and equipment flags
                                                            // come from the entry. Category, code, name,
                                                            // specification, unit, owner-supplied flag, supply
                                                            // source and origin come from the summary row.
                                                            qdcl.Zgjcl = csxrcjhlModel.ProvisionalPriceFlag == true ? 1 : 0;
                                                            qdcl.Zcbz = (csxrcjhlModel.KeyMaterialFlag == false && csxrcjhlModel.EquipmentFlag == false) ? 0 : 1; //只取0或1，字典表中没有更大的值
                                                            if (csxrcjhlModel.EquipmentFlag == true) //类型：3 设备，0 材料，2 主材
                                                            {
                                                                qdcl.Kind = 3;
                                                            }
                                                            else if (csxrcjhlModel.KeyMaterialFlag == false)
                                                            {
                                                                qdcl.Kind = 0;
                                                            }
                                                            else
                                                            {
                                                                qdcl.Kind = 2;
                                                            }
                                                            ResourceSummaryItem rcjhzMx = map_Rcjhz[csxrcjhlModel.ResourceId];
                                                            if (mapRcjlbToRcjlb.ContainsKey(rcjhzMx.ResourceCategory))
                                                            {
                                                                qdcl.Rcjlb = mapRcjlbToRcjlb[rcjhzMx.ResourceCategory];
                                                            }
                                                            qdcl.Rcjbm = rcjhzMx.ResourceCode;
                                                            qdcl.Rcjmc = rcjhzMx.Name;
                                                            qdcl.Gg = rcjhzMx.Specification;
                                                            qdcl.Dw = rcjhzMx.Unit;
                                                            qdcl.Dj = rcjhzMx.UnitPrice;
                                                            qdcl.Jgcl = rcjhzMx.IsOwnerSupplied == true ? 3 : 2;
                                                            qdcl.Gycs = rcjhzMx.SupplySource;
                                                            qdcl.Cd = rcjhzMx.Origin;
                                                            qdcl.Gclqd = gclqdID;
                                                            baseDao.Add(qdcl);


                                                        }
                                                    }

                                                }

                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                            #region 保存分部分项
                            //分部分项   一个单位 对应多个子 QDXM 
                            List<BillItemGroup> listQdxm = dwgcxx.ItemEntries;
                            if (listQdxm != null && listQdxm.Count > 0)
                            {
                                // Only the first bill-item group is used. With headers, each
                                // header becomes a section node under the unit and its contents go
                                // beneath it. Without headers, the group's own items go straight
                                // under the unit through a made-up section.
                                BillItemGroup qdxm = listQdxm[0];
                                List<BillSection> listQdBt = qdxm.Headers;
                                List<QuantityDetail> listQdmx = qdxm.BillItems;
                                if (listQdBt != null && listQdBt.Count != 0)
                                {
                                    for (int y = 0; y < listQdBt.Count; y++)
                                    {
                                        BillSection qdbt = listQdBt[y];
                                        T_XM_ORG fbT_XM_ORG = saveFbfx(xmid, bdid, cgwjid, gclqdID, dwxm.Wbbm,
                                               wjyt, qdbt, baseDao);
                                        // The header itself is passed on. If it has a nested
                                        // ParentSection, another section node is created under the
                                        // one just saved, and that header's own items are not
                                        // written.
                                        SaveQuantityDetails(xmid,
                                               bdid,
                                               cgwjid,
                                               gclqdID,
                                               fbT_XM_ORG.Wbbm,
                                               map_Rcjhz,
                                               mapRcjlbToRcjlb,
                                               wjyt,
                                               qdbt,
                                               baseDao);

                                    }
                                }
                                else
                                {
                                    // The made-up section carries only BillItems and no nested
                                    // section, so SaveQuantityDetails writes the items at once
                                    // with the unit's number as parent. A null item list writes
                                    // nothing.
                                    BillSection qdbt = new BillSection();
                                    qdbt.BillItems = listQdmx;
                                    SaveQuantityDetails(xmid,
                                               bdid,
                                               cgwjid,
                                               gclqdID,
                                               dwxm.Wbbm,
                                               map_Rcjhz,
                                               mapRcjlbToRcjlb,
                                               wjyt,
                                               qdbt,
                                               baseDao);
                                }

                            }
                            #endregion
                            #region 其他项目
                            List<OtherItems> qtxmList = dwgcxx.listQtxm;
                            if (qtxmList != null && qtxmList.Count > 0)
                            {
                                // Other items: one fixed-name root node per unit, one category row
                                // per detail, and below each category row the details from the
                                // matching unit-level list. Only the first other-items group is
                                // read.
                                List<OtherItemDetail> qtxmMxList = qtxmList[0].OtherItemDetails;
                                //一个单位工程对应一个其他项目节点，其下挂多个子项
                                T_XM_QT qtglT_XM_QT = new T_XM_QT();
                                qtglT_XM_QT.Id = Guid.NewGuid().ToString("N");
                                qtglT_XM_QT.Xmid = xmid;
                                qtglT_XM_QT.Cgwjid = cgwjid;
                                qtglT_XM_QT.Bdid = bdid;
                                qtglT_XM_QT.Wjyt = wjyt;
                                qtglT_XM_QT.Wbbm = ++qtbm;
                                // Fwbbm -1 makes this node a root of the other-items tree, and
                                // Orgbm ties it to the unit.
                                qtglT_XM_QT.Fwbbm = -1;
                                qtglT_XM_QT.Orgbm = dwxm.Wbbm;
                                qtglT_XM_QT.Mc = "其他项目";
                                qtglT_XM_QT.Gclqd = gclqdID;
                                baseDao.Add(qtglT_XM_QT);
                                for (int qtxmk = 0; qtxmMxList != null && qtxmk < qtxmMxList.Count; qtxmk++)
                                {
                                    OtherItemDetail qtxmMx = qtxmMxList[qtxmk];
                                    // The category row takes its number before its details so they
                                    // can point at it. It is inserted only at the end of the
                                    // iteration, once Fylb has been set. An unknown category code
                                    // leaves Fylb unset, but the row is still saved.
                                    T_XM_QT qtgc = new T_XM_QT();
                                    qtgc.Id = Guid.NewGuid().ToString("N");
                                    qtgc.Xmid = xmid;
                                    qtgc.Cgwjid = cgwjid;
                                    qtgc.Bdid = bdid;
                                    qtgc.Wjyt = wjyt;
                                    qtgc.Wbbm = ++qtbm;
                                    qtgc.Fwbbm = qtglT_XM_QT.Wbbm;
                                    qtgc.Orgbm = dwxm.Wbbm;
                                    qtgc.Mc = qtxmMx.Name;
                                    qtgc.Je = qtxmMx.Amount;
                                    qtgc.Bz = qtxmMx.Remark;

                                    //项目类别 ==> 费用类别
                                    //      1	暂列金额 ==> 21
                                    //      2	暂估价 ==> 22
                                    //      2.1	材料暂估价 ==> 23
                                    //      2.2	专业工程暂估价 ==> 24
                                    //      3	计日工 ==> 30
                                    //      4	总承包服务费 ==> 40
                                    if ("1".Equals(qtxmMx.ItemCategory))//暂列金额
                                    {
                                        // Details under category "1" come from the unit's first
                                        // provisional-sum list, not from the current detail. Two
                                        // category-"1" details would therefore each get their own
                                        // copy of the same rows.
                                        qtgc.Fylb = 21; //暂列金额
                                        //21
                                        List<ProvisionalSum> listJgjzlZlje = dwgcxx.listZlje;
                                        if (listJgjzlZlje != null && listJgjzlZlje.Count > 0)
                                        {
                                            List<QualityAmountItem> listZljeMx = listJgjzlZlje[0].listZljeMx;
                                            for (int zljek = 0; listZljeMx != null && zljek < listZljeMx.Count; zljek++)
                                            {
                                                QualityAmountItem model = listZljeMx[zljek];
                                                T_XM_QT qtxmjgjzl = new T_XM_QT();
                                                qtxmjgjzl.Id = Guid.NewGuid().ToString("N");
                                                qtxmjgjzl.Xmid = xmid;
                                                qtxmjgjzl.Cgwjid = cgwjid;
                                                qtxmjgjzl.Bdid = bdid;
                                                qtxmjgjzl.Wjyt = wjyt;
                                                qtxmjgjzl.Wbbm = ++qtbm;
                                                qtxmjgjzl.Fwbbm = qtgc.Wbbm;
                                                qtxmjgjzl.Orgbm = dwxm.Wbbm;
                                                qtxmjgjzl.Mc = model.Name;
                                                qtxmjgjzl.Fylb = 21; //暂列金额
                                                qtxmjgjzl.Je = model.ProvisionalAmount;
                                                qtxmjgjzl.Dw = model.Unit;
                                                qtxmjgjzl.Bz = model.Remark;
                                                qtxmjgjzl.Gclqd = gclqdID;
                                                baseDao.Add(qtxmjgjzl);
                                            }
                                        }
                                    }
                                    else if ("2".Equals(qtxmMx.ItemCategory))//暂估价		
                                    {
                                        // Category "2" gets only its Fylb; no rows are written
                                        // under it.
                                        qtgc.Fylb = 22; //暂估价

                                    }
                                    else if ("2.1".Equals(qtxmMx.ItemCategory))//材料暂估价	
                                    {
                                        // Material estimates carry unit price, quantity,
                                        // specification, material number and resource ID in
                                        // addition to the fields the other detail kinds share.
                                        qtgc.Fylb = 23; //材料暂估价	
                                        //23
                                        List<MaterialAdjustmentList> listClzg = dwgcxx.listClzg;
                                        if (listClzg != null && listClzg.Count > 0)
                                        {
                                            List<MaterialEstimateItem> listClzgMx = listClzg[0].listClzgMx;
                                            for (int clzgk = 0; listClzgMx != null && clzgk < listClzgMx.Count; clzgk++)
                                            {
                                                MaterialEstimateItem model = listClzgMx[clzgk];
                                                T_XM_QT qtxmlsjr = new T_XM_QT();
                                                qtxmlsjr.Id = Guid.NewGuid().ToString("N");
                                                qtxmlsjr.Xmid = xmid;
                                                qtxmlsjr.Cgwjid = cgwjid;
                                                qtxmlsjr.Bdid = bdid;
                                                qtxmlsjr.Wjyt = wjyt;
                                                qtxmlsjr.Wbbm = ++qtbm;
                                                qtxmlsjr.Fwbbm = qtgc.Wbbm;
                                                qtxmlsjr.Orgbm = dwxm.Wbbm;
                                                qtxmlsjr.Mc = model.Name;
                                                qtxmlsjr.Fylb = 23; //材料暂估价
                                                qtxmlsjr.Je = model.TotalPrice;
                                                qtxmlsjr.Dw = model.Unit;
                                                qtxmlsjr.Bz = model.Remark;
                                                qtxmlsjr.Dj = model.UnitPrice;
                                                qtxmlsjr.Rcjid = model.ResourceId;
                                                qtxmlsjr.Ggxh = model.Specification;
                                                qtxmlsjr.Clbm = model.MaterialNo;
                                                qtxmlsjr.Sl = model.Quantity;
                                                qtxmlsjr.Gclqd = gclqdID;
                                                baseDao.Add(qtxmlsjr);
                                            }
                                        }

                                    }
                                    else if ("2.2".Equals(qtxmMx.ItemCategory))//专业工程暂估价
                                    {
                                        // Specialty-work estimates store the work content in Nr,
                                        // with amount and remark.
                                        qtgc.Fylb = 24; //专业工程暂估价	
                                        //24
                                        List<MajorWorkCost> listZygczg = dwgcxx.SpecialtyEstimates;
                                        if (listZygczg != null && listZygczg.Count > 0)
                                        {
                                            List<ProvisionalWorkItem> listZygczgMx = listZygczg[0].listZygczgMx;
                                            for (int zygczgk = 0; listZygczgMx != null && zygczgk < listZygczgMx.Count; zygczgk++)
                                            {
                                                ProvisionalWorkItem model = listZygczgMx[zygczgk];
                                                T_XM_QT qtxmzybfgc = new T_XM_QT();
                                                qtxmzybfgc.Id = Guid.NewGuid().ToString("N");
                                                qtxmzybfgc.Xmid = xmid;
                                                qtxmzybfgc.Cgwjid = cgwjid;
                                                qtxmzybfgc.Bdid = bdid;
                                                qtxmzybfgc.Wjyt = wjyt;
                                                qtxmzybfgc.Wbbm = ++qtbm;
                                                qtxmzybfgc.Fwbbm = qtgc.Wbbm;
                                                qtxmzybfgc.Orgbm = dwxm.Wbbm;
                                                qtxmzybfgc.Mc = model.ItemName;
                                                qtxmzybfgc.Fylb = 24; //专业工程暂估价	
                                                qtxmzybfgc.Je = model.Amount;
                                                qtxmzybfgc.Nr = model.WorkContent;
                                                qtxmzybfgc.Bz = model.Remark;
                                                qtxmzybfgc.Gclqd = gclqdID;
                                                baseDao.Add(qtxmzybfgc);
                                            }
                                        }

                                    }
                                    else if ("3".Equals(qtxmMx.ItemCategory))//计日工
                                    {
                                        qtgc.Fylb = 30; //计日工
                                        //30

                                        List<ProjectGroup> listJrg_ = dwgcxx.listJrg;
                                        if (listJrg_ != null && listJrg_.Count > 0)
                                        {
                                            List<JrgBt> listJrgbt = listJrg_[0].listJrgBt;
                                            for (int jrgbtk = 0; listJrgbt != null && jrgbtk < listJrgbt.Count; jrgbtk++)
                                            {
                                                JrgBt jrgBt = listJrgbt[jrgbtk];

                                                T_XM_QT jrgtypetwo = new T_XM_QT();
                                                jrgtypetwo.Id = Guid.NewGuid().ToString("N");
                                                jrgtypetwo.Xmid = xmid;
                                                jrgtypetwo.Cgwjid = cgwjid;
                                                jrgtypetwo.Bdid = bdid;
                                                jrgtypetwo.Wjyt = wjyt;
                                                jrgtypetwo.Wbbm = ++qtbm;
                                                // Table rows hang under the category row, and their
                                                // entries hang under the table row through its
                                                // number.
                                                jrgtypetwo.Fwbbm = qtgc.Wbbm;
                                                jrgtypetwo.Orgbm = dwxm.Wbbm;
                                                jrgtypetwo.Mc = jrgBt.Mc;
                                                jrgtypetwo.Je = jrgBt.Je;
                                                jrgtypetwo.Gclqd = gclqdID;
                                                baseDao.Add(jrgtypetwo);
                                                List<CompositePriceItem> listJrgmx = jrgBt.listJrgMx;
                                                for (int jrgbt = 0; listJrgmx != null && jrgbt < listJrgmx.Count; jrgbt++)
                                                {
                                                    CompositePriceItem jrgMx = listJrgmx[jrgbt];
                                                    T_XM_QT jrgmx = new T_XM_QT();
                                                    jrgmx.Id = Guid.NewGuid().ToString("N");
                                                    jrgmx.Xmid = xmid;
                                                    jrgmx.Cgwjid = cgwjid;
                                                    jrgmx.Bdid = bdid;
                                                    jrgmx.Wjyt = wjyt;
                                                    jrgmx.Wbbm = ++qtbm;
                                                    jrgmx.Fwbbm = jrgtypetwo.Wbbm;
                                                    jrgmx.Orgbm = dwxm.Wbbm;
                                                    jrgmx.Mc = jrgMx.ItemName;
                                                    jrgmx.Je = jrgMx.CompositeTotal;
                                                    jrgmx.Dj = jrgMx.CompositeUnitPrice;
                                                    jrgmx.Dw = jrgMx.Unit;
                                                    jrgmx.Sl = jrgMx.TotalQuantity;
                                                    jrgmx.Gclqd = gclqdID;
                                                    baseDao.Add(jrgmx);
                                                }
                                            }
                                        }
                                    }
                                    else if ("4".Equals(qtxmMx.ItemCategory))//总承包服务费
                                    {
                                        qtgc.Fylb = 40; //总承包服务费
                                        //40 总承包服务费	
                                        List<ContractorServiceFees> listZcbfwf = dwgcxx.ServiceFeeEntries;
                                        // Service-fee rows store the rate as given, without the
                                        // division by 100 used for measure and summary rates, and
                                        // put the service content in Nr.
                                        if (listZcbfwf != null && listZcbfwf.Count > 0)
                                        {
                                            List<ZcbfwfMx> listZcbfwqMx = listZcbfwf[0].ServiceFeeItems;
                                            for (int zcbfwfk = 0; listZcbfwqMx != null && zcbfwfk < listZcbfwqMx.Count; zcbfwfk++)
                                            {
                                                ZcbfwfMx zcbfwfMx = listZcbfwqMx[zcbfwfk];
                                                T_XM_QT zcbfwfmx = new T_XM_QT();
                                                zcbfwfmx.Id = Guid.NewGuid().ToString("N");
                                                zcbfwfmx.Xmid = xmid;
                                                zcbfwfmx.Cgwjid = cgwjid;
                                                zcbfwfmx.Bdid = bdid;
                                                zcbfwfmx.Wjyt = wjyt;
                                                zcbfwfmx.Wbbm = ++qtbm;
                                                zcbfwfmx.Fwbbm = qtgc.Wbbm;
                                                zcbfwfmx.Orgbm = dwxm.Wbbm;
                                                zcbfwfmx.Mc = zcbfwfMx.Mc;
                                                zcbfwfmx.Fylb = 40;
                                                zcbfwfmx.Je = zcbfwfMx.Je;
                                                zcbfwfmx.Nr = zcbfwfMx.Fwnr;
                                                zcbfwfmx.Fl = zcbfwfMx.Fl;
                                                zcbfwfmx.Xmjz = zcbfwfMx.Xmjz;
                                                zcbfwfmx.Gclqd = gclqdID;
                                                baseDao.Add(zcbfwfmx);
                                            }
                                        }

                                    }
                                    // Inserted last in its iteration, after any detail rows that
                                    // point at it.
                                    qtgc.Gclqd = gclqdID;
                                    baseDao.Add(qtgc);
                                }
                            }
                            #endregion
                            List<Gfsj> listGfsj = dwgcxx.RegulationFees;
                            // Regulatory-fee details of the unit, keyed by FeeCategory and read
                            // from the first list only. They are used to enrich fee-file summary
                            // rows and, when needed, to add separate rows. A repeated category
                            // throws and aborts the import.
                            Dictionary<string, RegulatoryTaxDetail> maoGfsj = new Dictionary<string, RegulatoryTaxDetail>();
                            if (listGfsj != null && listGfsj.Count > 0)
                            {
                                List<RegulatoryTaxDetail> listGfsjMx = listGfsj[0].listGfsjMx;
                                for (int gfsjmx = 0; listGfsjMx != null && gfsjmx < listGfsjMx.Count; gfsjmx++)
                                {
                                    RegulatoryTaxDetail gfsjMx = listGfsjMx[gfsjmx];
                                    maoGfsj.Add(gfsjMx.FeeCategory, gfsjMx);
                                }

                            }
                            if (rcjhzList != null && rcjhzList.Count > 0)
                            {
                                // Every resource summary entry is also stored as a T_XM_CLB row
                                // with Cllb 1 under the unit's number, with both Gcl and Sl set to
                                // the quantity. This is the same list that fed the summary map.
                                List<ResourceSummaryItem> listRcjhzMx = rcjhzList[0].Items;
                                if (listRcjhzMx != null && listRcjhzMx.Count != 0)
                                {
                                    for (int rcjhzk = 0; rcjhzk < listRcjhzMx.Count; rcjhzk++)
                                    {
                                        ResourceSummaryItem model = listRcjhzMx[rcjhzk];
                                        //材料
                                        T_XM_CLB clef = new T_XM_CLB();//T_XM_CLB  材料数据
                                        clef.Id = Guid.NewGuid().ToString("N");
                                        clef.Xmid = xmid;
                                        clef.Bdid = bdid;
                                        clef.Cgwjid = cgwjid;
                                        clef.Wjyt = wjyt;
                                        clef.Wbbm = ++clbm;
                                        clef.Fwbbm = dwxm.Wbbm;
                                        clef.Cllb = 1;
                                        if (mapRcjlbToRcjlb.ContainsKey(model.ResourceCategory))
                                        {
                                            clef.Rcjlb = mapRcjlbToRcjlb[model.ResourceCategory];
                                        }
                                        clef.Rcjbm = model.ResourceCode;
                                        clef.Rcjmc = model.Name;
                                        clef.Gg = model.Specification;
                                        clef.Dw = model.Unit;
                                        clef.Rcjid = model.ResourceId;
                                        clef.Gcl = model.Quantity;
                                        clef.Sl = model.Quantity;
                                        clef.Dj = model.UnitPrice;
                                        clef.Hj = model.Total;
                                        clef.Zgjcl = model.IsProvisionalSum == true ? 1 : 0;
                                        clef.Zcbz = (model.IsMainMaterial == false && model.IsEquipment == false) ? 0 : 1; //只取0或1，字典表中没有更大的值
                                        if (model.IsEquipment == true)//类型：3 设备，0 材料，2 主材
                                        {
                                            clef.Kind = 3;
                                        }
                                        else if (model.IsMainMaterial == false)
                                        {
                                            clef.Kind = 0;
                                        }
                                        else
                                        {
                                            clef.Kind = 2;
                                        }
                                        clef.Jgcl = model.IsOwnerSupplied == true ? 3 : 2;
                                        clef.Gycs = model.SupplySource;
                                        clef.Cd = model.Origin;
                                        clef.Gclqd = gclqdID;
                                        baseDao.Add(clef);
                                    }
                                }
                            }

                            //规费汇总
                            //取出对应的规费数据即可
                            long dwgfZj = -1;
                            isDwghzt = false;
                            if (Fywj != null && Fywj.Count > 0)
                            {
                                List<ExpenseFileItem> listFywjMx = Fywj[0].listFywjMx;

                                // One number is reserved before the rows. Each fee-file summary
                                // row takes its own number and uses the reserved one as its
                                // parent, and no row with that reserved Wbbm is added here.
                                int hzbm_ = ++hzbm;
                                for (int a = 0; listFywjMx != null && a < listFywjMx.Count; a++)
                                {
                                    ExpenseFileItem model = listFywjMx[a];

                                    UnitProjectSummary dwgchzef = new UnitProjectSummary();  //T_XM_DWGCHZ单位工程汇总
                                    dwgchzef.Id = Guid.NewGuid().ToString("N");
                                    dwgchzef.Xmid = xmid;
                                    dwgchzef.Cgwjid = cgwjid;
                                    dwgchzef.Bdid = bdid;
                                    dwgchzef.Wjyt = wjyt;
                                    dwgchzef.Wbbm = ++hzbm;
                                    dwgchzef.Fwbbm = hzbm_;
                                    // Xlh keeps the row's position in the fee file, starting at 0.
                                    dwgchzef.Xlh = a;
                                    dwgchzef.Orgbm = dwxm.Wbbm;
                                    dwgchzef.Mc = model.Name;
                                    dwgchzef.Bh = model.SerialNo;
                                    String fyxlbkey = model.ExpenseType;
                                    // When several rows have type "4", the last one is the parent
                                    // of the separate regulatory rows.
                                    if ("4".Equals(fyxlbkey))
                                    {
                                        dwgfZj = dwgchzef.Wbbm;//规费总计费用编号
                                    }
                                    if ("4.1".Equals(fyxlbkey))
                                    {
                                        isDwghzt = true;//汇总中已含规费明细
                                    }
                                    // Example for type "4.1": Fylb becomes 13, getmapHzToGfsj maps
                                    // the type to "1.1", and if the regulatory details contain
                                    // "1.1", its quantity, rate divided by 100 and calculation
                                    // base are copied and Gfsjbz is set to 1. A type missing from
                                    // either map keeps the defaults.
                                    if (mapHzfylb != null && mapHzfylb.ContainsKey(fyxlbkey))
                                    {
                                        int fylbForGfsj = mapHzfylb[fyxlbkey];
                                        dwgchzef.Fylb = fylbForGfsj;
                                    }
                                    dwgchzef.Xlh = a;
                                    if (mapHzGfsjBh.ContainsKey(fyxlbkey))
                                    {
                                        String fyxlbkeyChild = mapHzGfsjBh[fyxlbkey];
                                        if (!String.IsNullOrEmpty(fyxlbkeyChild) && maoGfsj.ContainsKey(fyxlbkeyChild))
                                        {
                                            RegulatoryTaxDetail gfsjMx = maoGfsj[fyxlbkeyChild];
                                            if (gfsjMx != null)
                                            {
                                                dwgchzef.Js = gfsjMx.CalcQuantity;
                                                dwgchzef.Fl = gfsjMx.FeeRate / 100;//费率由百分数转换为小数
                                                dwgchzef.Jsjcbds = gfsjMx.CalcBase;
                                                dwgchzef.Gfsjbz = 1;
                                            }
                                        }
                                    }
                                    // Amount and provisional price always come from the fee file,
                                    // even when regulatory data was merged in.
                                    dwgchzef.Je = model.Amount;
                                    dwgchzef.Gclqd = gclqdID;
                                    dwgchzef.Zgj = model.ProvisionalPrice; //暂估价
                                    baseDao.Add(dwgchzef);
                                }
                            }
                            // When the fee file had no "4.1" row, the regulatory details are added
                            // as their own summary rows under the type-"4" row.
                            if (!isDwghzt)
                            {
                                if (listGfsj != null && listGfsj.Count > 0)
                                {
                                    List<RegulatoryTaxDetail> listGfsjMx = listGfsj[0].listGfsjMx;
                                    for (int gfsjmx = 0; listGfsjMx != null && gfsjmx < listGfsjMx.Count; gfsjmx++)
                                    {
                                        RegulatoryTaxDetail gfsjMx = listGfsjMx[gfsjmx];
                                        String fyxlbkey = gfsjMx.FeeCategory;
                                        // Only categories "1.1" to "1.4" get through, renamed to
                                        // "4.1" to "4.4" for the Fylb lookup. Example: "1.3"
                                        // becomes "4.3" and gets Fylb 19, while "1" or "2" is
                                        // skipped.
                                        if (mapGfsjHzbh.ContainsKey(fyxlbkey))
                                        {
                                            fyxlbkey = mapGfsjHzbh[fyxlbkey];
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                        UnitProjectSummary dwgchzef = new UnitProjectSummary();  //T_XM_DWGCHZ单位工程汇总
                                        dwgchzef.Id = Guid.NewGuid().ToString("N");
                                        dwgchzef.Xmid = xmid;
                                        dwgchzef.Cgwjid = cgwjid;
                                        dwgchzef.Bdid = bdid;
                                        dwgchzef.Gclqd = gclqdID;
                                        dwgchzef.Wjyt = wjyt;
                                        dwgchzef.Wbbm = ++hzbm;
                                        // These rows hang under the type-"4" summary row rather
                                        // than the reserved number, so they sit one level deeper
                                        // than the fee-file rows.
                                        dwgchzef.Fwbbm = dwgfZj; //挂到规费总计节点下
                                        dwgchzef.Orgbm = dwxm.Wbbm;
                                        dwgchzef.Mc = gfsjMx.Name;
                                        dwgchzef.Js = gfsjMx.CalcQuantity;
                                        dwgchzef.Jsjcbds = gfsjMx.CalcBase;
                                        dwgchzef.Fl = gfsjMx.FeeRate / 100;//费率由百分数转换为小数

                                        dwgchzef.Je = gfsjMx.Amount;
                                        if (mapHzfylb.ContainsKey(fyxlbkey))
                                        {
                                            dwgchzef.Fylb = mapHzfylb[fyxlbkey];
                                        }
                                        dwgchzef.Gfsjbz = 1;
                                        baseDao.Add(dwgchzef);
                                    }
                                }
                            }
                            #endregion
                        }
                    }

                    dxxm.Zlje = zzjhjdx;
                    // The single-project row is inserted only now, after its units, because its
                    // provisional total is known only once the loop ends.
                    baseDao.Add(dxxm);
                }
            }

            //最后插入工程量清单数据
            QuantityListRecord gclqd = new QuantityListRecord();
            // The list record reuses the ID stamped on every row above; Cjsj comes from
            // DateUtil.getTime14.
            gclqd.Id = gclqdID;
            gclqd.Xmid = xmid;
            gclqd.Bdid = bdid;
            gclqd.Wjyt = wjyt;
            gclqd.Cgwjid = cgwjid;
            gclqd.Cjsj = DateUtil.getTime14();
            if (listDxgcxx != null && listDxgcxx.Count != 0)
            {
                // MachineKey, DogNum and SoftName come from the first unit of the first single
                // project only. If there are no units, they stay unset.
                List<UnitProjectInfo> dwgcxxList = listDxgcxx[0].listDwgcxx;
                if (dwgcxxList != null && dwgcxxList.Count > 0)
                {
                    UnitProjectInfo aa = dwgcxxList[0];
                    gclqd.Mac = aa.MachineKey;
                    gclqd.Jmshm = aa.DogNum;
                    gclqd.Rjgsmc = aa.SoftName;
                }
            }


            // The bidder and signing data come from the first bid-info entry checked at the start.
            gclqd.Tbr = tbjemx.Bidder;
            gclqd.Tbrdb = tbjemx.BidderRepresentative;
            gclqd.Bzr = tbjemx.Preparer;
            gclqd.Bzrq = tbjemx.PreparedDate;
            gclqd.Zbr = tbjemx.Tenderer;
            baseDao.Add(gclqd);
            string xmbmlid = tbmlfj.Tbmlid;
            TenderCatalog tbmlzb = new TenderCatalog();
            tbmlzb.Id = xmbmlid;
            // The catalog entry is reloaded by ID through Query and marked Wcjd 1. A null result
            // would throw here, and the whole import would roll back.
            tbmlzb = (TenderCatalog)baseDao.Query(tbmlzb);
            tbmlzb.Wcjd = 1;//配置是否解析完成
            baseDao.Mod(tbmlzb);

            // The attachment now refers to the copy made at the start, by name and extension,
            // rather than to the source path.
            tbmlfj.Xywj = newFilename;
            tbmlfj.Tbwjlx = newFilenameTemp;
            baseDao.Mod(tbmlfj);

            // This is the single commit for the whole import; any exception before it ends up in
            // the catch block.
            baseDao.Commit();//提交保存
            #endregion
        }
        catch (Exception e)
        {
            // On failure the transaction is rolled back, but the static counters keep the numbers
            // they handed out.
            baseDao.Rollback();
            // Deletion of the copy is attempted only when MisConstants.tempPath exists.
            if (Directory.Exists(MisConstants.tempPath))
            {
                FileUtil.deleteFile(tempFilepath);

            }
            // The exception is rethrown with the same message and the original as its inner
            // exception.
            throw new Exception(e.Message, e);
        }
        finally
        {
            // Close runs after both success and failure.
            baseDao.Close();
        }
    }


    /// <summary>
    /// 工料清单软件解析返回结果类型转换，工料清单返回类型
    /// </summary>
    /// <returns></returns>
    public static Dictionary<int, int> getmapRcjlb()
    {
        // Maps resource categories in the file to stored Rcjlb codes: 1 to 0, 2 to 10, 3 to 20.
        // Callers check ContainsKey first, so any other code leaves Rcjlb untouched.
        Dictionary<int, int> mapRcjlbToRcjlb = new Dictionary<int, int>();
        mapRcjlbToRcjlb.Add(1, 0);
        mapRcjlbToRcjlb.Add(2, 10);
        mapRcjlbToRcjlb.Add(3, 20);
        return mapRcjlbToRcjlb;
    }

    public static Dictionary<string, string> GetFeeCodeMapping()
    {
        // Maps a regulatory-fee category to a summary fee code; used only when regulatory details
        // are added as separate rows. It is the reverse of the "4.x" entries in getmapHzToGfsj,
        // without the "4" to "1" and "5" to "2" pairs, so categories "1" and "2" are skipped
        // there.
        Dictionary<string, string> mapGfsjHzbh = new Dictionary<string, string>();
        mapGfsjHzbh.Add("1.1", "4.1");
        mapGfsjHzbh.Add("1.2", "4.2");
        mapGfsjHzbh.Add("1.3", "4.3");
        mapGfsjHzbh.Add("1.4", "4.4");
        return mapGfsjHzbh;
    }

    public static Dictionary<string, int> GetSummaryFeeCategoryMap()
    {
        // Maps a summary fee code to the Fylb value stored on UnitProjectSummary rows. Codes not
        // listed leave Fylb unset, and "6", "7" and "8" are listed but map to 0. Fee-file rows are
        // looked up by their plain ExpenseType here, not by the type-plus-serial key used for the
        // fee map in read.
        Dictionary<string, int> mapHzfylb = new Dictionary<string, int>();
        mapHzfylb.Add("1", 1000);
        mapHzfylb.Add("1.1", 1001);
        mapHzfylb.Add("1.2", 1002);
        mapHzfylb.Add("1.3", 1003);
        mapHzfylb.Add("1.4", 11);
        mapHzfylb.Add("1.5", 12);
        mapHzfylb.Add("2", 1004);
        mapHzfylb.Add("2.1", 1005);
        mapHzfylb.Add("2.2", 1006);
        mapHzfylb.Add("2.2.1", 4);
        mapHzfylb.Add("3", 1007);
        mapHzfylb.Add("3.1", 1008);
        mapHzfylb.Add("3.2", 1009);
        mapHzfylb.Add("3.3", 1010);
        mapHzfylb.Add("3.4", 1011);
        mapHzfylb.Add("4", 9);
        mapHzfylb.Add("4.1", 13);
        mapHzfylb.Add("4.2", 18);
        mapHzfylb.Add("4.3", 19);
        mapHzfylb.Add("4.4", 20);
        mapHzfylb.Add("5", 10);
        mapHzfylb.Add("6", 0);
        mapHzfylb.Add("7", 0);
        mapHzfylb.Add("8", 0);
        return mapHzfylb;
    }

    private static Dictionary<string, string> getmapHzToGfsj()
    {
        // Maps a summary fee code to a regulatory-fee category, used to merge regulatory data into
        // fee-file summary rows. Example: "5" maps to "2", so a type-"5" summary row takes its
        // quantity, rate and base from regulatory category "2" when present.
        Dictionary<string, string> mapHzGfsjBh = new Dictionary<string, string>();
        mapHzGfsjBh.Add("4", "1");
        mapHzGfsjBh.Add("4.1", "1.1");
        mapHzGfsjBh.Add("4.2", "1.2");
        mapHzGfsjBh.Add("4.3", "1.3");
        mapHzGfsjBh.Add("4.4", "1.4");
        mapHzGfsjBh.Add("5", "2");
        return mapHzGfsjBh;
    }

    /// <summary>
    /// 文件是否只读
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    public static bool isFileReadOnly(string filePath)
    {
        //判断文件是否设置了只读属性
        FileInfo info = new FileInfo(filePath);
        // Reports only the file's read-only attribute.
        return info.IsReadOnly;
    }

    /// <summary>
    /// 按工程量清单方案 分权保存内容到数据库
    ///    分部分项
    ///    ---分部（如：分部1、分部2、分部3）
    ///      ----子目
    /// </summary>
    /// <param name="xmid"></param>
    /// <param name="bdid"></param>
    /// <param name="cgwjid"></param>
    /// <param name="gclqdid"></param>
    /// <param name="orgWbbm"></param>
    /// <param name="wjyt"></param>
    /// <param name="qdbt"></param>
    /// <param name="baseDao"></param>
    /// <returns>
    ///  分部T_XM_ORG
    /// </returns>
    public static T_XM_ORG saveFbfx(string xmid, string bdid, string cgwjid, string gclqdid, long orgWbbm,
        long wjyt, BillSection qdbt, BaseDao baseDao)
    {
        // Creates one section node at level 3 under orgWbbm, numbered from the shared count. The
        // section amount goes into both Qdxmfy and Zzj. The returned row's Wbbm is what callers
        // use as the parent of the section's contents.
        T_XM_ORG fbT_XM_ORG = new T_XM_ORG();
        fbT_XM_ORG.Id = Guid.NewGuid().ToString("N");
        fbT_XM_ORG.Xmid = xmid;
        fbT_XM_ORG.Cgwjid = cgwjid;
        fbT_XM_ORG.Bdid = bdid;
        fbT_XM_ORG.Wjyt = wjyt;
        fbT_XM_ORG.Fwbbm = orgWbbm;
        fbT_XM_ORG.Wbbm = ++count;
        fbT_XM_ORG.Mllb = 3;
        fbT_XM_ORG.Mlmc = qdbt.ItemName;
        fbT_XM_ORG.Gclqd = gclqdid;

        fbT_XM_ORG.Qdxmfy = qdbt.Amount;
        fbT_XM_ORG.Zzj = qdbt.Amount;
        fbT_XM_ORG.Zgj = qdbt.ProvisionalPrice;

        baseDao.Add(fbT_XM_ORG);
        return fbT_XM_ORG;
    }

    /// <summary>
    /// Writes the bill items of a section. If the section has a nested ParentSection, it instead
    /// creates a section node for that nested section under orgWbbm and recurses into it, so only
    /// the deepest section's BillItems are written and each level of nesting adds one T_XM_ORG
    /// node.
    /// </summary>
    public static void SaveQuantityDetails(string xmid, string bdid, string cgwjid, string gclqdid, long orgWbbm,
        Dictionary<string, ResourceSummaryItem> mapRcjhzMx, Dictionary<int, int> mapRcjlb, long wjyt, BillSection qdbt, BaseDao baseDao)
    {

        //里层循环，处理数据
        //遍历单位工程下每个分部分项QDBT节点
        BillSection qdbtson = qdbt.ParentSection;
        // Example: header A with nested B, which has nested C. read saves A, this call saves B
        // under A, the recursion saves C under B, and C's items are written under C.
        if (qdbtson != null)
        {
            T_XM_ORG fbgldj = saveFbfx(xmid, bdid, cgwjid, gclqdid, orgWbbm,
                        wjyt, qdbtson, baseDao);
            //清单数据按分部分项数据分布存储
            SaveQuantityDetails(xmid,
                    bdid,
                    cgwjid,
                    gclqdid,
                    fbgldj.Wbbm,
                    mapRcjhzMx,
                    mapRcjlb,
                    wjyt,
                    qdbtson,
                    baseDao);
        }
        else
        {
            //清单数据按分部分项数据分布存储
            List<QuantityDetail> listQdmx = qdbt.BillItems;
            // Each bill item becomes a ListItem with Qdlb 0 under orgWbbm, numbered from qdbm.
            // RiskFee fills Fcf and Remarks fills Bzsm.
            for (int qdmk = 0; listQdmx != null && qdmk < listQdmx.Count; qdmk++)
            {
                //遍历 qdMx 最内部节点
                QuantityDetail qdMx = listQdmx[qdmk];
                ListItem qdQd = new ListItem();
                qdQd.Id = Guid.NewGuid().ToString("N");
                qdQd.Xmid = xmid;
                qdQd.Cgwjid = cgwjid;
                qdQd.Bdid = bdid;
                qdQd.Wjyt = wjyt;
                qdQd.Fwbbm = orgWbbm;
                qdQd.Wbbm = ++qdbm;
                qdQd.Qdlb = 0;
                qdQd.Qdbm = qdMx.ItemCode;
                qdQd.Qdmc = qdMx.Name;
                qdQd.Xmtz = qdMx.ProjectFeatures;
                qdQd.Jsgz = qdMx.CalculationRule;
                qdQd.Dw = qdMx.Unit;
                qdQd.Gcl = qdMx.Quantity;
                qdQd.Zhdj = qdMx.CompositeUnitPrice;
                qdQd.Zhhj = qdMx.SubtotalAmount;
                qdQd.Rgf = qdMx.LaborFee;
                qdQd.Zcf = qdMx.MainMaterialFee;
                qdQd.Sbf = qdMx.EquipmentFee;
                qdQd.Fcf = qdMx.RiskFee;
                qdQd.Clf = qdMx.MaterialFee;
                qdQd.Jxf = qdMx.MachineryFee;
                qdQd.Glf = qdMx.ManagementFee;
                qdQd.Lr = qdMx.Profit;
                qdQd.Zgj = qdMx.ProvisionalPrice;
                qdQd.Zhrggr = qdMx.ProvisionalLabor;
                qdQd.Bzsm = qdMx.Remarks;
                qdQd.Gclqd = gclqdid;
                // The list item is inserted before its quota and resource rows, which point at its
                // number.
                baseDao.Add(qdQd);
                //清单定额节点
                List<ListingItemSet> listQdxdezj = qdMx.LineItems;
                // Quotas are read from every LineItems group and every detail in each, unlike the
                // measure branch in read, which takes only the first group.
                for (int k2 = 0; listQdxdezj != null && k2 < listQdxdezj.Count; k2++)
                {
                    List<QdxdezjMx> listQdxdezjMx = listQdxdezj[k2].ListingItemDetails;
                    for (int j2 = 0; listQdxdezjMx != null && j2 < listQdxdezjMx.Count; j2++)
                    {
                        QdxdezjMx qdxdezjMx = listQdxdezjMx[j2];
                        T_XM_DE csQd = new T_XM_DE();
                        csQd.Id = Guid.NewGuid().ToString("N");
                        csQd.Xmid = xmid;
                        csQd.Cgwjid = cgwjid;
                        csQd.Bdid = bdid;
                        csQd.Wjyt = wjyt;
                        csQd.Wbbm = ++debm;
                        csQd.Fwbbm = qdQd.Wbbm;
                        csQd.Delb = 2;
                        csQd.Debm = qdxdezjMx.Debm;
                        csQd.Mc = qdxdezjMx.Mc;
                        csQd.Dw = qdxdezjMx.Dw;
                        double sl = qdxdezjMx.Sl;
                        // A quantity of exactly 0 falls back to DwQdSl, the same rule as in the
                        // measure quota branch.
                        if (sl == 0)
                        {
                            sl = qdxdezjMx.DwQdSl;
                        }
                        csQd.Sl = sl;
                        csQd.Dj = qdxdezjMx.Dj;
                        csQd.Hj = qdxdezjMx.Hj;

                        csQd.Rgf = qdxdezjMx.Rgf;
                        csQd.Zcf = qdxdezjMx.Zcf;
                        csQd.Fcf = qdxdezjMx.Fcf;
                        csQd.Sbf = qdxdezjMx.Sbf;
                        csQd.Clf = qdxdezjMx.Clf;
                        csQd.Jxf = qdxdezjMx.Jxf;
                        csQd.Glf = qdxdezjMx.Glf;
                        csQd.Lr = qdxdezjMx.Lr;
                        csQd.Gclqd = gclqdid;
                        baseDao.Add(csQd);

                        List<BillDerivedResourceList> list = qdxdezjMx.listQdxdercjhl;
                        if (list != null && list.Count > 0)
                        {
                            List<ResourceQuantityItem2> listQdxdercjhlMx = list[0].Items;
                            for (int j = 0; listQdxdercjhlMx != null && j < listQdxdercjhlMx.Count; j++)
                            {
                                ResourceQuantityItem2 qdxdercjhlMx = listQdxdercjhlMx[j];
                                // Derived resource rows (Cllb 4) are written only for resources in
                                // the summary map. The null check that follows guards against a
                                // null value stored under a found key. Sl takes the quantity here,
                                // where the measure branch in read fills Gcl.
                                if (mapRcjhzMx.ContainsKey(qdxdercjhlMx.ResourceId))
                                {
                                    ResourceSummaryItem rcjhzMx = mapRcjhzMx[qdxdercjhlMx.ResourceId];
                                    //材料
                                    T_XM_CLB clczQd = new T_XM_CLB();
                                    clczQd.Id = Guid.NewGuid().ToString("N");
                                    clczQd.Xmid = xmid;
                                    clczQd.Cgwjid = cgwjid;
                                    clczQd.Bdid = bdid;
                                    clczQd.Wjyt = wjyt;
                                    clczQd.Wbbm = ++clbm;
                                    // The parent is the quota row, so these rows sit one level
                                    // below the bill item.
                                    clczQd.Fwbbm = csQd.Wbbm;
                                    clczQd.Cllb = 4;
                                    if (rcjhzMx != null)
                                    {

                                        if (mapRcjlb.ContainsKey(rcjhzMx.ResourceCategory))
                                        {
                                            clczQd.Rcjlb = mapRcjlb[rcjhzMx.ResourceCategory];
                                        }
                                        clczQd.Rcjbm = rcjhzMx.ResourceCode;
                                        clczQd.Rcjmc = rcjhzMx.Name;
                                        clczQd.Gg = rcjhzMx.Specification;
                                        clczQd.Dw = rcjhzMx.Unit;
                                        clczQd.Dj = rcjhzMx.UnitPrice;
                                        clczQd.Zgjcl = rcjhzMx.IsProvisionalSum == true ? 1 : 0;
                                        clczQd.Zcbz = (rcjhzMx.IsMainMaterial == false && rcjhzMx.IsEquipment == false) ? 0 : 1; //只取0或1，字典表中没有更大的值
                                        if (rcjhzMx.IsEquipment == true)//类型：3 设备，0 材料，2 主材
                                        {
                                            clczQd.Kind = 3;
                                        }
                                        else if (rcjhzMx.IsMainMaterial == false)
                                        {
                                            clczQd.Kind = 0;
                                        }
                                        else
                                        {
                                            clczQd.Kind = 2;
                                        }
                                        clczQd.Jgcl = rcjhzMx.IsOwnerSupplied == true ? 3 : 2;
                                        clczQd.Gycs = rcjhzMx.SupplySource;
                                        clczQd.Cd = rcjhzMx.Origin;
                                    }
                                    clczQd.Rcjid = qdxdercjhlMx.ResourceId;
                                    clczQd.Sl = qdxdercjhlMx.ResourceQuantity;
                                    clczQd.Hj = qdxdercjhlMx.ResourcePrice;
                                    clczQd.Gclqd = gclqdid;
                                    baseDao.Add(clczQd);

                                }

                            }
                        }
                    }
                }
                //清单人材机节点
                List<BillResourceList> listQdxrcjhl = qdMx.ResourceItems;
                // Direct resource rows (Cllb 2) are written for every entry in every group,
                // whether the resource is in the summary or not. When it is not, summary-sourced
                // fields such as code, name, unit, unit price, category and Jgcl stay at their
                // defaults.
                for (int k1 = 0; listQdxrcjhl != null && k1 < listQdxrcjhl.Count; k1++)
                {
                    List<BillResourceItem> listQdxrcjhlMx = listQdxrcjhl[k1].Items;
                    for (int j1 = 0; listQdxrcjhlMx != null && j1 < listQdxrcjhlMx.Count; j1++)
                    {
                        BillResourceItem qdxrcjhlMx = listQdxrcjhlMx[j1];
                        ResourceSummaryItem rcjhzMx = mapRcjhzMx.ContainsKey(qdxrcjhlMx.ResourceId) ? mapRcjhzMx[qdxrcjhlMx.ResourceId] : null;
                        //材料
                        T_XM_CLB clczQd = new T_XM_CLB();
                        clczQd.Id = Guid.NewGuid().ToString("N");
                        clczQd.Xmid = xmid;
                        clczQd.Cgwjid = cgwjid;
                        clczQd.Bdid = bdid;
                        clczQd.Wjyt = wjyt;
                        clczQd.Wbbm = ++clbm;
                        clczQd.Fwbbm = qdQd.Wbbm;
                        clczQd.Cllb = 2;
                        clczQd.Rcjid = qdxrcjhlMx.ResourceId;
                        clczQd.Sl = qdxrcjhlMx.ResourceQuantity;

                        // The provisional, main-material and equipment flags come from the entry
                        // itself. Kind and Zcbz follow the same order as elsewhere: equipment
                        // first, then main material.
                        clczQd.Zgjcl = qdxrcjhlMx.IsProvisional == true ? 1 : 0;

                        clczQd.Zcbz = (qdxrcjhlMx.IsMainMaterial == false && qdxrcjhlMx.IsEquipment == false) ? 0 : 1; //只取0或1，字典表中没有更大的值
                        if (qdxrcjhlMx.IsEquipment == true)//类型：3 设备，0 材料，2 主材
                        {
                            clczQd.Kind = 3;
                        }
                        else if (qdxrcjhlMx.IsMainMaterial == false)
                        {
                            clczQd.Kind = 0;
                        }
                        else
                        {
                            clczQd.Kind = 2;
                        }
                        if (rcjhzMx != null)
                        {
                            clczQd.Jgcl = rcjhzMx.IsOwnerSupplied == true ? 3 : 2;
                            clczQd.Rcjbm = rcjhzMx.ResourceCode;
                            clczQd.Dj = rcjhzMx.UnitPrice;

                            if (mapRcjlb.ContainsKey(rcjhzMx.ResourceCategory))
                            {
                                clczQd.Rcjlb = mapRcjlb[rcjhzMx.ResourceCategory];
                            }
                            clczQd.Rcjmc = rcjhzMx.Name;
                            clczQd.Gg = rcjhzMx.Specification;
                            clczQd.Dw = rcjhzMx.Unit;
                            clczQd.Gycs = rcjhzMx.SupplySource;
                            clczQd.Cd = rcjhzMx.Origin;
                        }

                        // Hj always comes from the entry's ResourcePrice, whether or not a summary
                        // row was found.
                        clczQd.Hj = qdxrcjhlMx.ResourcePrice;
                        clczQd.Gclqd = gclqdid;
                        baseDao.Add(clczQd);
                    }
                }
            }
        }
    }


}
}
