/*
 * Reads a bill-of-quantities exchange file as XML into a Heading and stores it as a tree of rows
 * in one BaseDao transaction. The file is first copied under a GUID name. Three summary tables are
 * then read into per-code dictionaries and into the root T_XM_ORG node. Each specialty project
 * then adds its own node, summary rows, section nodes, list items and measure records, linked
 * through sequential Wbbm numbers and Fwbbm parent numbers. On success the tender catalog and
 * attachment are updated and the work is committed; on any failure it is rolled back, the copy is
 * deleted and the error is rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.zc.common;
using Setup.Dto;
using com.zc.dto.Budget;

namespace com.zc.model
{
    /// <summary>
    /// 工程量清单交换文件读取
    /// </summary>
    class GclqdReaderTj
    {

        /// <summary>
        /// 解析工程量清单
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="tbmlfj">投标目录附件</param>
        public static void ReadQuantityList(String filePath, TenderCatalogAttachment tbmlfj)
        {
            //校验文件属性
            if (FileUtil.isFileReadOnly(filePath))
            {
                // A read-only source file is rejected before any connection is opened or any file
                // is copied.
                throw new Exception("解析工程量清单，文件属性是只读，请确认！");
            }

            // The purchase file and bid info come from shared form state; their Id, Xmid and Bdid
            // are stamped on every row written below.
            PurchaseFile cgwj = MainFormFacade.getCgwj();
            if (cgwj == null)
            {
                throw new Exception("解析工程量清单，采购文件信息不存在，请确认！");
            }
            BidInfo bdxx = MainFormFacade.getBdxx();

            String cgwjid = cgwj.Id;

            // The "N" format gives 32 hex digits with no hyphens; this name, plus the extension,
            // becomes the copied file's name and is later stored on the attachment.
            String tempName = Guid.NewGuid().ToString("N");
            String tbwjlx = "bsx";
            String xywj = MisConstants.xywjPath + tempName + "." + tbwjlx;

            // Every Add and Mod below goes through this one dao, so nothing is persisted unless
            // Commit at the end is reached.
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            try
            {

                if (!Directory.Exists(MisConstants.tempPath))
                {
                    Directory.CreateDirectory(MisConstants.tempPath);
                }

                // The copy overwrites any existing file of the same name, and it is made before
                // the XML is parsed, so a bad file still leaves a copy until the catch block
                // deletes it.
                File.Copy(filePath, xywj, true);

                // Parsing reads the original path, not the copy.
                Heading heading = XmlUtil.DeserializeByFile(typeof(Heading), filePath) as Heading;
                if (heading == null)
                {
                    throw new Exception("解析工程量清单，清单内容格式不正确，请确认！");
                }

                String xmid = bdxx.Xmid;
                String bdid = bdxx.Bdid;
                //投标文件类型，默认标书
                long wjyt = 2;
                String gclqdid = Guid.NewGuid().ToString("N");


                BillSummaryTable gclqdzjhzb = heading.gclqdzjhzb;
                if (gclqdzjhzb == null)
                {
                    throw new Exception("解析工程量清单，工程量清单总价汇总表信息不存在，请确认！");
                }
                // Separate counters number org nodes, list items, measure records and unit
                // summaries; each is pre-incremented, so the first number in each series is 1.
                int wbbm_org = 0;
                int wbbm_qdbmx = 0;

                int wbbm_cs = 0;
                int wbbm_dwgchz = 0;

                QuantityListRecord gclqd = new QuantityListRecord();
                gclqd.Id = gclqdid;
                gclqd.Xmid = xmid;
                gclqd.Cgwjid = cgwjid;
                gclqd.Bdid = bdid;
                gclqd.Wjyt = wjyt;
                gclqd.Mac = heading.mac;
                gclqd.Bzr = gclqdzjhzb.PreparingUnit;
                gclqd.Bzrq = heading.jjwjxgsj;
                gclqd.Cjsj = DateUtil.getTime14();
                // The header row's id is shared by every child row through the Gclqd field.
                dao.Add(gclqd);


                // The root node gets Wbbm 1 and Fwbbm -1, which marks it as having no parent. It
                // is only added at the very end, once all three summary tables have filled in its
                // totals.
                T_XM_ORG org_dw = new T_XM_ORG();
                org_dw.Id = Guid.NewGuid().ToString("N");
                org_dw.Xmid = xmid;
                org_dw.Cgwjid = cgwjid;
                org_dw.Bdid = bdid;
                org_dw.Wjyt = wjyt;
                org_dw.Mllb = 0;
                org_dw.Mlmc = gclqdzjhzb.ProjectName;
                org_dw.Fwbbm = -1;
                org_dw.Wbbm = ++wbbm_org;
                org_dw.Gclqd = gclqdid;

                Data data = gclqdzjhzb.DataSection;


                // Rows carrying a code in c2 are per-project totals keyed by that code; rows
                // without a code are grand-total rows and are picked out by the letter in c1 or
                // the label in c4. A repeated code makes Dictionary.Add throw, which rolls back
                // the whole import.
                Dictionary<String, Double> map_zj = new Dictionary<String, Double>();
                if (data != null)
                {
                    List<Row> listRow = data.listRow;
                    for (int i1 = 0; listRow != null && i1 < listRow.Count; i1++)
                    {
                        Row row = listRow[i1];
                        String c1 = row.c1;
                        String c2 = row.c2;
                        String c4 = row.c4;
                        // Double.Parse runs for every row, including rows that match no case
                        // below, so an empty or non-numeric c6 aborts the import.
                        double c6 = Double.Parse(row.c6);

                        if (!String.IsNullOrEmpty(c2))
                        {
                            map_zj.Add(c2, c6);
                            continue;
                        }

                        if ("C".Equals(c1))
                        {
                            org_dw.Zygczgj = c6;
                        }
                        else if ("D".Equals(c1))
                        {
                            org_dw.Zlje = c6;
                        }
                        else if ("投        标        总        价".Equals(c4))
                        {
                            org_dw.Zzj = c6;
                        }
                    }

                }


                ItemListPricingTable fbfxgcxmqdjjhjb = heading.Fbfxgcxmqdjjhjb;
                // Same pattern as the summary table, but the amount is read from column c5, and
                // the uncoded row "A" gives the root's Qdxmfy.
                Dictionary<String, Double> map_qdfy = new Dictionary<String, Double>();


                if (fbfxgcxmqdjjhjb != null)
                {
                    Data data1 = fbfxgcxmqdjjhjb.DataSection;
                    if (data1 != null)
                    {
                        List<Row> listRow = data1.listRow;
                        for (int i1 = 0; listRow != null && i1 < listRow.Count; i1++)
                        {
                            Row row = listRow[i1];
                            String c1 = row.c1;
                            String c2 = row.c2;
                            double c5 = Double.Parse(row.c5);
                            if (!String.IsNullOrEmpty(c2))
                            {
                                map_qdfy.Add(c2, c5);
                                continue;
                            }
                            if ("A".Equals(c1))
                            {
                                org_dw.Qdxmfy = c5;
                            }

                        }
                    }
                }


                ItemListPricingTable csxmqdjjhjb = heading.csxmqdjjhjb;
                // In the measure summary, the uncoded row "A" gives Csxmfy and row "W" gives
                // Aqwmf. Coded rows supply each project's measure amount.
                Dictionary<String, double> map_csfy = new Dictionary<String, double>();
                if (csxmqdjjhjb != null)
                {
                    Data data1 = csxmqdjjhjb.DataSection;
                    if (data1 != null)
                    {
                        List<Row> listRow = data1.listRow;
                        for (int i1 = 0; listRow != null && i1 < listRow.Count; i1++)
                        {
                            Row row = listRow[i1];
                            String c1 = row.c1;
                            String c2 = row.c2;
                            double c5 = Double.Parse(row.c5);
                            if (!String.IsNullOrEmpty(c2))
                            {
                                map_csfy.Add(c2, c5);
                                continue;
                            }
                            if ("A".Equals(c1))
                            {
                                org_dw.Csxmfy = c5;
                            }
                            else if ("W".Equals(c1))
                            {
                                org_dw.Aqwmf = c5;
                            }

                        }
                    }
                }




                List<SpecialtyProject> zygcs = heading.listZygc;
                // Each specialty project becomes a Mllb 2 child of the root. Its number,
                // orgbm_zygc, is kept as the parent or owner number for everything built from that
                // project's sheets.
                for (int i = 0; zygcs != null && i < zygcs.Count; i++)
                {
                    SpecialtyProject zygc = zygcs[i];
                    String zygcbh = zygc.SpecialtyProjectCode;

                    //添加单项工程
                    T_XM_ORG org_zygc = new T_XM_ORG();
                    org_zygc.Id = Guid.NewGuid().ToString("N");
                    org_zygc.Xmid = xmid;
                    org_zygc.Cgwjid = cgwjid;
                    org_zygc.Bdid = bdid;
                    org_zygc.Wjyt = wjyt;
                    org_zygc.Mllb = 2;
                    org_zygc.Mlmc = zygc.SpecialtyProjectName;
                    org_zygc.Fwbbm = org_dw.Wbbm;
                    long orgbm_zygc = ++wbbm_org;
                    org_zygc.Wbbm = orgbm_zygc;
                    org_zygc.Gclqd = gclqdid;

                    // Totals and unit summary rows are only created when the project code appears
                    // in the grand-total table. A missing code in the other two maps leaves that
                    // amount at 0. For example, the first matching project gets summaries numbered
                    // 1, 2 and 3, and the second gets 4, 5 and 6.
                    if (!String.IsNullOrEmpty(zygcbh) && map_zj.ContainsKey(zygcbh))
                    {
                        org_zygc.Zzj = map_zj[zygcbh];
                        double qdfy = 0;
                        if (map_qdfy.ContainsKey(zygcbh))
                        {
                            qdfy = map_qdfy[zygcbh];
                            org_zygc.Qdxmfy = qdfy;
                        }

                        double csfy = 0;
                        if (map_csfy.ContainsKey(zygcbh))
                        {
                            csfy = map_csfy[zygcbh];
                            org_zygc.Csxmfy = csfy;
                        }

                        //添加单位工程汇总信息
                        UnitProjectSummary dwgchz = new UnitProjectSummary();
                        dwgchz.Id = Guid.NewGuid().ToString("N");
                        dwgchz.Xmid = xmid;
                        dwgchz.Cgwjid = cgwjid;
                        dwgchz.Bdid = bdid;
                        dwgchz.Wjyt = wjyt;
                        dwgchz.Wbbm = ++wbbm_dwgchz;
                        dwgchz.Fwbbm = -1L;
                        dwgchz.Orgbm = orgbm_zygc;
                        dwgchz.Mc = "单位工程汇总";
                        dwgchz.Gclqd = gclqdid;
                        dwgchz.Gfsjbz = 0;
                        dao.Add(dwgchz);


                        UnitProjectSummary qdhz = new UnitProjectSummary();
                        qdhz.Id = Guid.NewGuid().ToString("N");
                        qdhz.Xmid = xmid;
                        qdhz.Cgwjid = cgwjid;
                        qdhz.Bdid = bdid;
                        qdhz.Wjyt = wjyt;
                        qdhz.Wbbm = ++wbbm_dwgchz;
                        qdhz.Fwbbm = dwgchz.Wbbm;
                        qdhz.Orgbm = orgbm_zygc;
                        qdhz.Bh = "1";
                        qdhz.Mc = "分部分项工程项目清单计价合计";
                        qdhz.Je = qdfy;
                        qdhz.Gclqd = gclqdid;
                        qdhz.Gfsjbz = -1;
                        qdhz.Fylb = 1000;
                        dao.Add(qdhz);


                        UnitProjectSummary cshz = new UnitProjectSummary();
                        cshz.Id = Guid.NewGuid().ToString("N");
                        cshz.Xmid = xmid;
                        cshz.Cgwjid = cgwjid;
                        cshz.Bdid = bdid;
                        cshz.Wjyt = wjyt;
                        cshz.Wbbm = ++wbbm_dwgchz;
                        cshz.Fwbbm = dwgchz.Wbbm;
                        cshz.Orgbm = orgbm_zygc;
                        cshz.Bh = "2";
                        cshz.Mc = "措施项目清单计价合计";
                        cshz.Je = csfy;
                        cshz.Gclqd = gclqdid;
                        cshz.Gfsjbz = -1;
                        cshz.Fylb = 1004;
                        dao.Add(cshz);


                    }

                    // The project node is added only after its totals have been assigned above.
                    dao.Add(org_zygc);

                    //分部分项
                    ItemizedPricingSheet fbfxgcxmqdjjb = zygc.ItemizedSheet;
                    if (fbfxgcxmqdjjb != null)
                    {
                        Data data1 = fbfxgcxmqdjjb.SheetData;
                        if (data1 != null)
                        {
                            List<Row> listRow = data1.listRow;
                            // org_fbgc is the section node created most recently, and items attach
                            // to it. org_sl is the section whose Zzj holds the running sum hjVal
                            // of item totals.
                            T_XM_ORG org_fbgc = null;
                            T_XM_ORG org_sl = null;
                            // orgSlMaxIndex is set only while no section exists yet. It is the
                            // number of uncoded heading rows that come before the first item.
                            // orgSlLastIndex holds the Wbbm of the second-to-last heading of the
                            // latest run of two or more headings.
                            long orgSlMaxIndex = 0;//获取单行的位置
                            long orgSlLastIndex = 0;//获取末尾的位置

                            //小计前面的合计
                            double hjVal = 0;

                            List<Row> noDataRowList = new List<Row>();

                            // Uncoded rows are buffered as section headings. When a coded row
                            // arrives, the buffered headings are turned into Mllb 3 nodes, the
                            // item is attached, and the buffer is cleared. Headings left in the
                            // buffer after the last item are never written.
                            for (int i1 = 0; listRow != null && i1 < listRow.Count; i1++)
                            {
                                Row row = listRow[i1];
                                String c4 = row.c4;
                                // A null c4 makes Contains throw here, which aborts the import.
                                if (c4.Contains("分部分项工程项目"))
                                {
                                    continue;
                                }

                                if (c4.Contains("按系数计取的基价项目"))
                                {
                                    // Rows after this label are not read at all.
                                    break;
                                }

                                String c2 = row.c2;
                                if (String.IsNullOrEmpty(c2))
                                {
                                    noDataRowList.Add(row);
                                    continue;
                                }
                                if (org_fbgc == null)
                                {
                                    orgSlMaxIndex = noDataRowList.Count;
                                }

                                if (noDataRowList != null)
                                {
                                    long size = noDataRowList.Count;
                                    for (int t = 0; noDataRowList != null && t < size; t++)
                                    {
                                        // Within a run of headings, the first goes under the
                                        // project and each later one goes under the heading
                                        // created just before it. A lone heading goes under the
                                        // stored orgSlLastIndex once the first run had more than
                                        // one heading. Example: headings A and B, then item x,
                                        // then heading C, then item y. B is placed under A, C
                                        // under A, and x and y under B and C.
                                        long parentOrgbm = orgbm_zygc;
                                        if (size > 1 && t != 0)
                                        {
                                            parentOrgbm = org_fbgc.Wbbm;
                                        }
                                        else if (size == 1 && orgSlMaxIndex > 1)
                                        {
                                            parentOrgbm = orgSlLastIndex;
                                        }

                                        Row row1 = noDataRowList[t];

                                        org_fbgc = new T_XM_ORG();
                                        String org_fbgc_id = Guid.NewGuid().ToString("N");
                                        org_fbgc.Id = org_fbgc_id;
                                        org_fbgc.Xmid = xmid;
                                        org_fbgc.Cgwjid = cgwjid;
                                        org_fbgc.Bdid = bdid;
                                        org_fbgc.Wjyt = wjyt;
                                        org_fbgc.Mllb = 3;
                                        org_fbgc.Mlmc = row1.c4;
                                        org_fbgc.Wbbm = ++wbbm_org;
                                        org_fbgc.Gclqd = gclqdid;
                                        org_fbgc.Fwbbm = parentOrgbm;
                                        dao.Add(org_fbgc);

                                        // With size 2 this records the first heading of the run.
                                        // With size 1 it never fires, so lone headings do not
                                        // change the stored parent.
                                        if (t == size - 2)
                                        {
                                            orgSlLastIndex = org_fbgc.Wbbm;
                                        }

                                        // The operators bind as (a && b && c) || d. A new
                                        // multi-heading run resets the sum to its first heading,
                                        // and when the first run had exactly one heading, every
                                        // new heading resets it. In the example above, A's Zzj
                                        // ends as x + y.
                                        if (orgSlMaxIndex > 1 && size != 1 && t == 0
                                            || orgSlMaxIndex == 1)
                                        {
                                            hjVal = 0;
                                            org_sl = org_fbgc;
                                        }


                                    }
                                }



                                //添加清单行
                                ListItem qd = new ListItem();
                                qd.Id = Guid.NewGuid().ToString("N");
                                qd.Xmid = xmid;
                                qd.Cgwjid = cgwjid;
                                qd.Bdid = bdid;
                                qd.Gclqd = gclqdid;
                                qd.Wjyt = wjyt;
                                qd.Wbbm = ++wbbm_qdbmx;
                                qd.Qdbm = c2;
                                qd.Qdlb = 0;
                                qd.Qdmc = c4;
                                qd.Dw = row.c5;
                                // Quantity, unit price and combined total are parsed from c6, c7
                                // and c8, and a blank in any of them throws.
                                qd.Gcl = Double.Parse(row.c6);
                                qd.Zhdj = Double.Parse(row.c7);
                                double zhhj = Double.Parse(row.c8);
                                qd.Zhhj = zhhj;
                                // The running sum also grows for items that come before any
                                // section. It is reset when the first org_sl is chosen.
                                hjVal += zhhj;
                                //判断计算是否是单行
                                if (org_fbgc == null)
                                {
                                    qd.Fwbbm = orgbm_zygc;
                                }
                                else
                                {
                                    qd.Fwbbm = org_fbgc.Wbbm;
                                }




                                dao.Add(qd);

                                if (org_sl != null)
                                {
                                    // org_sl is rewritten after every item, so the last Mod holds
                                    // its final accumulated total.
                                    org_sl.Zzj = hjVal;
                                    dao.Mod(org_sl);
                                }

                                // Clearing the buffer makes each heading produce exactly one node.
                                noDataRowList.Clear();

                            }
                        }

                    }

                    //措施项目清单
                    MeasureItemPriceSheet csxmqdjjb = zygc.MeasureSheet;
                    if (csxmqdjjb != null)
                    {
                        Data data1 = csxmqdjjb.Details;
                        if (data1 != null)
                        {
                            List<Row> listRow = data1.listRow;

                            MeasureRecord cs = null;
                            // isDjStart is declared per project. Once the unit-price heading is
                            // seen it stays set for the rest of that project's sheet.
                            bool isDjStart = false;
                            for (int i1 = 0; listRow != null && i1 < listRow.Count; i1++)
                            {
                                Row row = listRow[i1];
                                String code = row.c2;
                                String name = row.c4;
                                String unit = row.c5;
                                // c6 is parsed even on heading rows, so they also need a numeric
                                // value there.
                                double comp = Double.Parse(row.c6);

                                // A total-price heading starts a new top-level measure record
                                // (Fwbbm -1), which then becomes the parent for the rows that
                                // follow.
                                if (name.Contains("总价措施项目清单"))
                                {
                                    cs = new MeasureRecord();
                                    cs.Id = Guid.NewGuid().ToString("N");
                                    cs.Xmid = xmid;
                                    cs.Cgwjid = cgwjid;
                                    cs.Bdid = bdid;
                                    cs.Gclqd = gclqdid;
                                    cs.Wjyt = wjyt;
                                    cs.Wbbm = ++wbbm_cs;
                                    cs.Fwbbm = -1;
                                    cs.Orgbm = orgbm_zygc;
                                    cs.Mc = name;
                                    cs.Gclqd = gclqdid;
                                    dao.Add(cs);
                                }
                                else if (name.Contains("单价措施项目清单"))
                                {
                                    isDjStart = true;

                                }
                                else if (isDjStart)
                                {
                                    // After the unit-price heading, only coded rows are kept,
                                    // stored as ListItem rows with Qdlb 3 under cs. This requires
                                    // an earlier total-price heading, because cs.Wbbm throws when
                                    // cs is null.
                                    if (!String.IsNullOrEmpty(code))
                                    {
                                        ListItem qd = new ListItem();
                                        qd.Id = Guid.NewGuid().ToString("N");
                                        qd.Xmid = xmid;
                                        qd.Cgwjid = cgwjid;
                                        qd.Bdid = bdid;
                                        qd.Gclqd = gclqdid;
                                        qd.Wjyt = wjyt;
                                        qd.Wbbm = ++wbbm_qdbmx;
                                        qd.Fwbbm = cs.Wbbm;
                                        qd.Qdbm = code;
                                        qd.Qdlb = 3;
                                        qd.Qdmc = name;
                                        qd.Dw = unit;
                                        qd.Zhhj = comp;
                                        dao.Add(qd);
                                    }
                                }
                                else
                                {
                                    // Rows before the unit-price heading become measure records
                                    // under the current cs, or at the top level (-1) if no
                                    // total-price heading has been seen yet.
                                    MeasureRecord cs1 = new MeasureRecord();
                                    cs1.Id = Guid.NewGuid().ToString("N");
                                    cs1.Xmid = xmid;
                                    cs1.Cgwjid = cgwjid;
                                    cs1.Bdid = bdid;
                                    cs1.Gclqd = gclqdid;
                                    cs1.Wjyt = wjyt;
                                    cs1.Wbbm = ++wbbm_cs;
                                    cs1.Fwbbm = cs == null ? -1 : cs.Wbbm;
                                    cs1.Orgbm = orgbm_zygc;
                                    cs1.Mc = name;
                                    cs1.Gclqd = gclqdid;
                                    cs1.Bm = code;
                                    cs1.Dw = unit;
                                    cs1.Zhhj = comp;

                                    dao.Add(cs1);
                                }
                            }

                        }

                    }
                }

                // The root is added after every table has contributed its Zzj, Qdxmfy, Csxmfy,
                // Aqwmf and related amounts.
                dao.Add(org_dw);


                //更新目录附件状态
                String tbmlid = tbmlfj.Tbmlid;
                TenderCatalog tbml = new TenderCatalog();
                tbml.Id = tbmlid;
                // The catalog is loaded by Id. If it is missing, the exception rolls back
                // everything written above.
                tbml = dao.Query(tbml) as TenderCatalog;
                if (tbml == null)
                {
                    throw new Exception("解析工程量清单，投标目录信息不存在，请确认！");
                }
                tbml.Wcjd = 1;
                dao.Mod(tbml);

                // The attachment stores the copied file's GUID name without its extension, and the
                // extension is stored separately.
                tbmlfj.Xywj = tempName;
                tbmlfj.Tbwjlx = tbwjlx;
                dao.Mod(tbmlfj);

                dao.Commit();
            }
            catch (Exception e)
            {
                // Rollback discards every Add and Mod from this call. The copied file is then
                // removed so that no orphan remains.
                dao.Rollback();
                if (Directory.Exists(MisConstants.tempPath))
                {
                    FileUtil.deleteFile(xywj);
                }
                // The wrapper keeps the original message, so callers see the same text, with the
                // original exception attached as the inner exception.
                throw new Exception(e.Message, e);

            }
            finally
            {
                // The connection is closed whether the import commits or fails.
                dao.Close();
            }
        }




    }
}
