/*
 * Imports a bill-of-quantities XML file into the database as one transaction and records it
 * against a tender catalog attachment. ImportHbBoq checks the file and the current BidInfo and
 * PurchaseFile, copies the file under MisConstants.xywjPath with a fresh GUID name, then
 * deserializes it into a ProjectInfo tree. It walks that tree depth first: from single projects to
 * unit projects, then to divisions, list items, quota rows, measures, other items, materials and
 * fee summaries. It writes one row per node through a single BaseDao. Parent links are numeric:
 * each row's Fwbbm or Orgbm holds the Wbbm of its parent, taken from one of seven running counters
 * local to the call. Any failure rolls back all rows and, when MisConstants.tempPath exists,
 * deletes the copied file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using System.Data.OleDb;
using com.zc.common;
using Setup.Dto;
using Ionic.Zip;
using com.zc.dto.Bidding;
namespace com.zc.model
{
   internal partial class TbmlFormFacade
    {
        /// <summary>
        /// Reads the file at filePath and stores its contents as rows linked by a new
        /// QuantityListRecord id. On success it also marks the attachment's TenderCatalog with Wcjd
        /// 1 and points tbmlfj at the stored copy. Every failure reaches the caller as an Exception
        /// that carries only a message, whether it comes from the checks below or from any step
        /// inside the try block.
        /// </summary>
        public static void ImportHbBoq(string filePath, TenderCatalogAttachment tbmlfj)
        {
            // Rejected before anything is copied or opened, so a read-only file leaves no rows and
            // no copy behind.
            if (TbmlFormFacade.isFileReadOnly(filePath))
            {
                throw new Exception("解析工程量清单，文件属性是只读，请确认！");
            }
            // Both lookups read MainFormFacade state, so a bid section and a purchase file must
            // already be selected before this import runs; their ids are stamped on every row
            // written below.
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
            string cgwjid = cgwj.Id;
            // The GUID in N format is 32 hex digits with no hyphens; it names the stored copy and
            // is later saved as tbmlfj.Xywj without the .hbtb extension.
            string fileName = Guid.NewGuid().ToString("N");
            string filePath2 = MisConstants.xywjPath + fileName + ".hbtb";
            // One connection serves the whole import: every Add and Mod below joins the same unit
            // of work that Commit or Rollback ends, and the finally block closes it in both cases.
            BaseDao dao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                if (!Directory.Exists(MisConstants.tempPath))
                {
					Directory.CreateDirectory( MisConstants.tempPath);
                }
                // Overwrite is allowed. The copy is made before parsing, so a file that then fails
                // to deserialize still has a copy on disk until the catch block removes it.
                File.Copy(filePath, filePath2, true);
                // Parsing reads the original path, not the copy. A null result or a missing
                // BidInfoSection is turned into an error inside the try block, so it triggers the
                // same rollback and cleanup as any later failure.
                ProjectInfo gcxm = XmlUtil.DeserializeByFile(typeof(ProjectInfo), filePath) as ProjectInfo;
                if (gcxm == null)
                {
                    throw new Exception("解析工程量清单，工程项目不存在，请确认！");
                }
                // BidInfoSection supplies both the list record's signing fields and the root row's
                // bid-wide totals.
                TenderInfo tbxxb = gcxm.BidInfoSection;
                if (tbxxb == null)
                {
                    throw new Exception("解析工程量清单，投标信息表不存在，请确认！");
                }
                // newGclqdid is the key that ties every row of this import together; each entity
                // below sets Gclqd to it.
                string newGclqdid = Guid.NewGuid().ToString("N");
                string xmid = bdxx.Xmid;
                string bdid = bdxx.Bdid;
                // Seven independent counters start at 0 and are incremented before use, so the
                // first value of each is 1. wbbm numbers T_XM_ORG rows, qdwbbm numbers ListItem
                // rows, dewbbm numbers T_XM_DE rows, cswbbm numbers MeasureRecord rows, qtwbbm
                // numbers T_XM_QT rows, rcjwbbm numbers T_XM_CLB rows and fywbbm numbers
                // UnitProjectSummary rows. They run across the whole file rather than restarting
                // per unit project, so a Wbbm is unique only among rows drawn from the same
                // counter in this import.
                long wbbm = 0L;
                long qdwbbm = 0L;
                long dewbbm = 0L;
                long cswbbm = 0L;
                long rcjwbbm = 0L;
                long qtwbbm = 0L;
                long fywbbm = 0L;
                // wjyt is fixed at 2 for every row written by this import, while cjsj stamps only
                // the QuantityListRecord.
                long wjyt = 2L;
                long cjsj = DateUtil.getTime14();
                QuantityListRecord gclqd = new QuantityListRecord();
                gclqd.Id = newGclqdid;
                gclqd.Xmid = xmid;
                gclqd.Cgwjid = cgwjid;
                gclqd.Bdid = bdid;
                gclqd.Wjyt = wjyt;
                gclqd.Cjsj = cjsj;
                // gcmlHj is the Mllb 0 root of the T_XM_ORG tree, holding the bid-wide totals from
                // the tender info section; it is filled in now but added only after all its
                // descendants.
                T_XM_ORG gcmlHj = new T_XM_ORG();
                gclqd.Jmshm = tbxxb.LockNumber;
                gclqd.Mac = tbxxb.MachineCode;
                gclqd.Rjgsmc = tbxxb.PricingSoftwareVersion;
                gclqd.Bzr = tbxxb.Preparer;
                gclqd.Bzrq = tbxxb.PreparedDate;
                gclqd.Tbr = tbxxb.BidderName;
                gclqd.Tbrdb = tbxxb.BidderLegalRepresentative;
                gclqd.Zbr = tbxxb.Employer;
                gcmlHj.Id = Guid.NewGuid().ToString("N");
                gcmlHj.Xmid = xmid;
                gcmlHj.Cgwjid = cgwjid;
                gcmlHj.Bdid = bdid;
                gcmlHj.Wjyt = wjyt;
                gcmlHj.Mllb = 0L;
                gcmlHj.Mlmc = gcxm.ProjectTitle;
                gcmlHj.Zzj = tbxxb.BidTotalPrice;
                gcmlHj.Qtxmfy = tbxxb.OtherItemsSubtotal;
                gcmlHj.Gf = tbxxb.RegulatoryFeeTotal;
                gcmlHj.Sj = tbxxb.TaxTotal;
                gcmlHj.Aqwmf = tbxxb.SafetyCivilizedFeeTotal;
                gcmlHj.Zlje = tbxxb.ProvisionalSumTotal;
                gcmlHj.Clzgj = tbxxb.MaterialProvisionalTotal;
                gcmlHj.Zygczgj = tbxxb.SpecialtyProvisionalTotal;
                gcmlHj.Gclqd = newGclqdid;
                // The root has Fwbbm -1 and takes wbbm 1, so every single project below points at
                // 1.
                gcmlHj.Fwbbm = -1L;
                gcmlHj.Wbbm = ( wbbm = wbbm + 1L);
                // The list record is the first row added; every other row references its id
                // through Gclqd.
                dao.Add(gclqd);
                List<SingleProject> listDxgc = gcxm.SingleProjectList;
                // A null list is treated as empty, as are all the nested lists below, because each
                // loop condition checks for null before reading Count.
                for (int i = 0; listDxgc != null && i < listDxgc.Count; i++)
                {
                    SingleProject dxgc = listDxgc[i];
                    T_XM_ORG orgEntity = new T_XM_ORG();
                    orgEntity.Id = Guid.NewGuid().ToString("N");
                    orgEntity.Xmid = xmid;
                    orgEntity.Cgwjid = cgwjid;
                    orgEntity.Bdid = bdid;
                    orgEntity.Wjyt = wjyt;
                    // Single projects are Mllb 1 rows, unit projects Mllb 2 and divisions Mllb 3,
                    // all numbered from the shared wbbm counter in depth-first order. With one
                    // single project holding two unit projects of three divisions each, the root
                    // is 1 and the single project 2. The first unit project is 3 with divisions 4
                    // to 6, and the second unit project is 7 with divisions 8 to 10.
                    orgEntity.Mllb = 1L;
                    orgEntity.Mlmc = dxgc.dxgcmc;
                    orgEntity.Fwbbm = gcmlHj.Wbbm;
					orgEntity.Wbbm = ( wbbm = wbbm + 1L);
					orgEntity.Gclqd = newGclqdid;
					orgEntity.Gf = dxgc.gfhj;
					orgEntity.Sj = dxgc.sjhj;
					orgEntity.Zzj = dxgc.je;
					orgEntity.Qdxmfy = dxgc.fbfxhj;
					orgEntity.Csxmfy = dxgc.csxmhj;
					orgEntity.Qtxmfy = dxgc.qtxmhj;
					orgEntity.Aqwmf = dxgc.aqwmsgfhj;
					orgEntity.Zlje = dxgc.zljehj;
					orgEntity.Clzgj = dxgc.clzgjhj;
					orgEntity.Zygczgj = dxgc.zygczgjhj;
                    orgEntity.Gclqd = newGclqdid;
                    
                    List<UnitProject> listDwgc = dxgc.dwgc;
                    for (int j = 0; listDwgc != null && j < listDwgc.Count; j++)
                    {
                        UnitProject dwgc = listDwgc[j];
                        // zjcsxmhj is kept for the measure header row's Zhhj further down, while
                        // the unit project row's own Csxmfy takes csxmhj.
                        double csxmhj = dwgc.zjcsxmhj;
                        T_XM_ORG dwgcEntity = new T_XM_ORG();
                        dwgcEntity.Id = Guid.NewGuid().ToString("N");
                        dwgcEntity.Xmid = xmid;
                        dwgcEntity.Cgwjid = cgwjid;
                        dwgcEntity.Bdid = bdid;
                        dwgcEntity.Wjyt = wjyt;
                        dwgcEntity.Mllb = 2L;
                        dwgcEntity.Mlmc = dwgc.dwgcmc;
                        dwgcEntity.Fwbbm = orgEntity.Wbbm;
						// dwgcwbbm keeps this unit project's number, so the division, measure,
						// other-item, material and fee rows below can point back at it through
						// Fwbbm or Orgbm.
						long dwgcwbbm;
						dwgcEntity.Wbbm = ( dwgcwbbm = wbbm = wbbm + 1L);
						dwgcEntity.Zzj = dwgc.je;
						dwgcEntity.Qdxmfy = dwgc.fbfxhj;
						dwgcEntity.Clzgj = dwgc.clzgjhj;
						dwgcEntity.Zygczgj = dwgc.zygczgjhj;
						dwgcEntity.Sj = dwgc.sjhj;
						dwgcEntity.Gf = dwgc.gfhj;
						dwgcEntity.Csxmfy = dwgc.csxmhj;
						dwgcEntity.Qtxmfy = dwgc.qtxmhj;
						dwgcEntity.Aqwmf = dwgc.aqwmsgf;
						dwgcEntity.Zlje = dwgc.zljehj;
						dwgcEntity.Gclqd = newGclqdid;
						SubItemAnalysis fbfxb = dwgc.fbfxb;
                        // Divisions are added as soon as they are built, before their list items,
                        // unlike the unit project and single project rows, which wait for their
                        // children.
                        if (fbfxb != null)
                        {
                            List<DivisionItemInfo> fbfxxxbList = fbfxb.fbfxxxb;
                            for (int k = 0; fbfxxxbList != null && k < fbfxxxbList.Count; k++)
                            {
                                DivisionItemInfo fbfxxxb = fbfxxxbList[k];
                                T_XM_ORG fbxmEntity = new T_XM_ORG();
                                fbxmEntity.Id = Guid.NewGuid().ToString("N");
                                fbxmEntity.Xmid = xmid;
                                fbxmEntity.Cgwjid = cgwjid;
                                fbxmEntity.Bdid = bdid;
                                fbxmEntity.Wjyt = wjyt;
                                fbxmEntity.Mllb = 3L;
                                fbxmEntity.Mlmc = fbfxxxb.DivisionName;
                                fbxmEntity.Fwbbm = dwgcwbbm;
								long fbxmwbbm;
								fbxmEntity.Wbbm = ( fbxmwbbm = wbbm = wbbm + 1L);
								fbxmEntity.Gclqd = newGclqdid;
								fbxmEntity.Mlsbm = fbfxxxb.DivisionCode;
								// A division stores DivisionCode in Mlsbm and both of its totals;
								// it has no child T_XM_ORG rows, only list items.
								fbxmEntity.Zzj = fbfxxxb.DivisionTotal;
								fbxmEntity.Zgj = fbfxxxb.ProvisionalTotal;
                                dao.Add(fbxmEntity);
                                List<ItemizedPricingSheet> fbfxgclqdyjjbList = fbfxxxb.ItemList;
                                for (int m = 0; fbfxgclqdyjjbList != null && m < fbfxgclqdyjjbList.Count; m++)
                                {
                                    ItemizedPricingSheet fbfxgclqdyjjb = fbfxgclqdyjjbList[m];
                                    ListItem qdEntity = new ListItem();
                                    qdEntity.Id = Guid.NewGuid().ToString("N");
                                    qdEntity.Xmid = xmid;
                                    qdEntity.Cgwjid = cgwjid;
                                    qdEntity.Bdid = bdid;
									qdEntity.Gclqd = newGclqdid;
									qdEntity.Wjyt = wjyt;
									// Division list items are Qdlb 0 and point at the division's
									// Wbbm from the T_XM_ORG counter. The measure list items
									// further down are Qdlb 3 and point at a MeasureRecord Wbbm.
									// ListItem.Fwbbm therefore refers to a different table
									// depending on Qdlb.
									qdEntity.Wbbm = ( qdwbbm = qdwbbm + 1L);
									qdEntity.Fwbbm = fbxmEntity.Wbbm;
									qdEntity.Qdbm = fbfxgclqdyjjb.ItemCode;
									qdEntity.Qdlb = 0L;
									qdEntity.Qdmc = fbfxgclqdyjjb.ItemName;
									qdEntity.Dw = fbfxgclqdyjjb.MeasureUnit;
									qdEntity.Xmtz = fbfxgclqdyjjb.ItemFeatureDescription;
									qdEntity.Gcl = fbfxgclqdyjjb.WorkQuantity;
									qdEntity.Zhdj = fbfxgclqdyjjb.ComprehensiveUnitPrice;
									qdEntity.Zhhj = fbfxgclqdyjjb.ComprehensiveTotalPrice;
									qdEntity.Rgf = fbfxgclqdyjjb.LaborUnitPrice;
									qdEntity.Clf = fbfxgclqdyjjb.MaterialUnitPrice;
									qdEntity.Jxf = fbfxgclqdyjjb.MachineryUnitPrice;
									qdEntity.Glf = fbfxgclqdyjjb.ManagementUnitPrice;
									qdEntity.Lr = fbfxgclqdyjjb.ProfitUnitPrice;
									qdEntity.Fxdj = fbfxgclqdyjjb.RiskUnitPrice;
                                    dao.Add(qdEntity);
                                    List<ItemPricingSheet> fbfxgcqdxmzmzjbList = fbfxgclqdyjjb.SubItemPricings;
                                    for (int n = 0; fbfxgcqdxmzmzjbList != null && n < fbfxgcqdxmzmzjbList.Count; n++)
                                    {
                                        ItemPricingSheet fbfxgcqdxmzmzjb = fbfxgcqdxmzmzjbList[n];
                                        T_XM_DE deEntity = new T_XM_DE();
                                        deEntity.Id = Guid.NewGuid().ToString("N");
                                        deEntity.Xmid = xmid;
                                        deEntity.Cgwjid = cgwjid;
                                        deEntity.Bdid = bdid;
                                        deEntity.Wjyt = wjyt;
                                        // Quota rows are Delb 2 under both kinds of list item and
                                        // share the dewbbm counter; Fwbbm is the parent ListItem's
                                        // Wbbm.
                                        deEntity.Wbbm = ( dewbbm = dewbbm + 1L);
                                        deEntity.Fwbbm = qdEntity.Wbbm;
                                        deEntity.Delb = 2L;
                                        deEntity.Debm = fbfxgcqdxmzmzjb.QuotaCode;
                                        deEntity.Mc = fbfxgcqdxmzmzjb.QuotaName;
                                        deEntity.Dw = fbfxgcqdxmzmzjb.QuotaUnit;
                                        deEntity.Sl = fbfxgcqdxmzmzjb.Quantity;
                                        deEntity.Dj = fbfxgcqdxmzmzjb.CompositeUnitPrice;
                                        deEntity.Rgf = fbfxgcqdxmzmzjb.LaborUnitPrice;
                                        deEntity.Clf = fbfxgcqdxmzmzjb.MaterialUnitPrice;
                                        deEntity.Jxf = fbfxgcqdxmzmzjb.MachineUnitPrice;
                                        deEntity.Glf = fbfxgcqdxmzmzjb.ManagementUnitPrice;
                                        deEntity.Lr = fbfxgcqdxmzmzjb.ProfitUnitPrice;
                                        deEntity.Hj = fbfxgcqdxmzmzjb.CompositeTotal;
										deEntity.Gclqd = newGclqdid;
                                        dao.Add(deEntity);
                                    }
                                }
                            }
                        }
                        MeasureItemsRoot csxmb = dwgc.csxmb;
                        // The measure section is written only when both csxmb and its MeasureInfo
                        // exist; otherwise this unit project gets no MeasureRecord header at all.
                        if (csxmb != null)
                        {
                            MeasureInfo csxmxxb = csxmb.MeasureInfo;
                            if (csxmxxb != null)
                            {
                                MeasureRecord csJlbCs = new MeasureRecord();
                                csJlbCs.Id = Guid.NewGuid().ToString("N");
                                csJlbCs.Xmid = xmid;
                                csJlbCs.Cgwjid = cgwjid;
                                csJlbCs.Bdid = bdid;
								csJlbCs.Gclqd = newGclqdid;
								csJlbCs.Wjyt = wjyt;
								// Each unit project gets one header MeasureRecord with Fwbbm -1
								// and Orgbm set to the unit project's number. Unit-price measure
								// list items and lump-sum measure rows both hang under its Wbbm.
								csJlbCs.Wbbm = cswbbm = cswbbm + 1L;
								csJlbCs.Fwbbm = -1L;
								csJlbCs.Orgbm = dwgcwbbm;
								csJlbCs.Bm = csxmxxb.SequenceNo;
								csJlbCs.Mc = "措施项目";
								csJlbCs.Zgjhj = csxmxxb.ProvisionalTotal;
								csJlbCs.Zhhj = csxmhj;
								csJlbCs.Gclqd = newGclqdid;
                                dao.Add(csJlbCs);
                                List<UnitPriceMeasuresSheet> djcsxmjjbList = csxmxxb.UnitPriceMeasures;
                                for (int m = 0; djcsxmjjbList != null && m < djcsxmjjbList.Count; m++)
                                {
                                    UnitPriceMeasuresSheet djcsxmjjb = djcsxmjjbList[m];
                                    ListItem qdEntity = new ListItem();
                                    qdEntity.Id = Guid.NewGuid().ToString("N");
                                    qdEntity.Xmid = xmid;
                                    qdEntity.Cgwjid = cgwjid;
                                    qdEntity.Bdid = bdid;
									qdEntity.Gclqd = newGclqdid;
									qdEntity.Wjyt = wjyt;
									qdEntity.Wbbm = qdwbbm = qdwbbm + 1L;
									qdEntity.Fwbbm = csJlbCs.Wbbm;
									qdEntity.Qdbm = djcsxmjjb.ItemCode;
									qdEntity.Qdlb = 3L;
									qdEntity.Qdmc = djcsxmjjb.ItemName;
									qdEntity.Xmtz = djcsxmjjb.ItemFeatureDescription;
									qdEntity.Dw = djcsxmjjb.MeasureUnit;
									qdEntity.Gcl = djcsxmjjb.Quantity;
									qdEntity.Zhdj = djcsxmjjb.CompositeUnitPrice;
									qdEntity.Zhhj = djcsxmjjb.CompositeTotalPrice;
									qdEntity.Rgf = djcsxmjjb.LaborUnitPrice;
									qdEntity.Clf = djcsxmjjb.MaterialUnitPrice;
									qdEntity.Jxf = djcsxmjjb.MachineryUnitPrice;
									qdEntity.Glf = djcsxmjjb.ManagementUnitPrice;
									qdEntity.Lr = djcsxmjjb.ProfitUnitPrice;
									qdEntity.Fxdj = djcsxmjjb.RiskUnitPrice;
                                    dao.Add(qdEntity);
                                    List<MeasureSubitemPricingSheet> djcsxmzmzjbList = djcsxmjjb.UnitPriceMeasureItems;
                                    for (int n = 0; djcsxmzmzjbList != null && n < djcsxmzmzjbList.Count; n++)
                                    {
                                        MeasureSubitemPricingSheet djcsxmzmzjb = djcsxmzmzjbList[n];
                                        T_XM_DE deEntity = new T_XM_DE();
                                        deEntity.Id = Guid.NewGuid().ToString("N");
                                        deEntity.Xmid = xmid;
                                        deEntity.Cgwjid = cgwjid;
                                        deEntity.Bdid = bdid;
                                        deEntity.Wjyt = wjyt;
                                        deEntity.Wbbm = ( dewbbm = dewbbm + 1L);
                                        deEntity.Fwbbm = qdEntity.Wbbm;
                                        deEntity.Delb = 2L;
                                        deEntity.Debm = djcsxmzmzjb.QuotaCode;
                                        deEntity.Mc = djcsxmzmzjb.QuotaName;
                                        deEntity.Dw = djcsxmzmzjb.QuotaUnit;
                                        deEntity.Sl = djcsxmzmzjb.Quantity;
                                        deEntity.Dj = djcsxmzmzjb.CompositeUnitPrice;
                                        deEntity.Hj = djcsxmzmzjb.CompositeTotal;
                                        deEntity.Rgf = djcsxmzmzjb.LaborUnitPrice;
                                        deEntity.Clf = djcsxmzmzjb.MaterialUnitPrice;
                                        deEntity.Jxf = djcsxmzmzjb.MachineryUnitPrice;
                                        deEntity.Glf = djcsxmzmzjb.ManagementUnitPrice;
                                        deEntity.Lr = djcsxmzmzjb.ProfitUnitPrice;
										deEntity.Gclqd = newGclqdid;
                                        dao.Add(deEntity);
                                    }
                                }
                                // Lump-sum measures become MeasureRecord rows, not list items, and
                                // draw on the same cswbbm counter as their header, so a header
                                // numbered 1 with two lump-sum rows yields 1, 2 and 3.
                                List<LumpSumMeasuresTable> zjcsxmjjbList = csxmxxb.LumpSumMeasures;
                                for (int m = 0; zjcsxmjjbList != null && m < zjcsxmjjbList.Count; m++)
                                {
                                    LumpSumMeasuresTable zjcsxmjjb = zjcsxmjjbList[m];
                                    MeasureRecord csEntity = new MeasureRecord();
                                    csEntity.Id = Guid.NewGuid().ToString("N");
                                    csEntity.Xmid = xmid;
                                    csEntity.Cgwjid = cgwjid;
                                    csEntity.Bdid = bdid;
									csEntity.Gclqd = newGclqdid;
									csEntity.Wjyt = wjyt;
									csEntity.Wbbm = cswbbm = cswbbm + 1L;
									csEntity.Fwbbm = csJlbCs.Wbbm;
									csEntity.Orgbm = dwgcwbbm;
									csEntity.Bm = zjcsxmjjb.ItemCode;
									csEntity.Mc = zjcsxmjjb.ItemName;
									csEntity.Js = zjcsxmjjb.CalcBase;
									// The file carries Rate as a percentage and Fl stores it as a
									// fraction: a Rate of 5 becomes 0.05. Both Zhdj and Zhhj take
									// the same Amount value.
									csEntity.Fl = ((double)zjcsxmjjb.Rate) / 100.0;
									csEntity.Zhdj = zjcsxmjjb.Amount;
									csEntity.Zhhj = zjcsxmjjb.Amount;
									csEntity.Gclqd = newGclqdid;
                                    dao.Add(csEntity);
                                }
                            }
                        }
                        OtherItems qtxmb = dwgc.qtxmb;
                        // Other items start with a Fylb 1007 header row at Fwbbm -1. Each summary
                        // row then points at that header, and each detail row points at its
                        // summary row.
                        if (qtxmb != null)
                        {
                            T_XM_QT qtJlbQt = new T_XM_QT();
							qtJlbQt.Id = Guid.NewGuid().ToString("N");
							qtJlbQt.Xmid = xmid;
							qtJlbQt.Cgwjid = cgwjid;
							qtJlbQt.Bdid = bdid;
							qtJlbQt.Wjyt = wjyt;
							qtJlbQt.Wbbm = (qtwbbm = qtwbbm + 1L);
							qtJlbQt.Fwbbm = -1L;
							qtJlbQt.Fylb = 1007L;
							qtJlbQt.Orgbm = dwgcwbbm;
							qtJlbQt.Mc = "其他项目";
							qtJlbQt.Gclqd = newGclqdid;
                            dao.Add(qtJlbQt);
                            List<OtherItemSummary> qtxmqdyjjhzbList = qtxmb.qtxmqdyjjhzb;
                            for (int m = 0; qtxmqdyjjhzbList != null && m < qtxmqdyjjhzbList.Count; m++)
                            {
                                OtherItemSummary qtxmqdyjjhzb = qtxmqdyjjhzbList[m];
                                T_XM_QT qtEntity = new T_XM_QT();
                                // fybs picks the Fylb code for the summary row: 1 gives 21, 2
                                // gives 22, 3 gives 23, 4 gives 24, 5 gives 30, 6 gives 40 and 7
                                // gives 1014. Any other value leaves Fylb unset. Only 1, 4, 5 and
                                // 6 also pull detail rows from a sibling table of qtxmb.
                                long fybs = qtxmqdyjjhzb.fybs;
                                double fydj = qtxmqdyjjhzb.je;
                                qtEntity.Id = Guid.NewGuid().ToString("N");
                                qtEntity.Xmid = xmid;
                                qtEntity.Cgwjid = cgwjid;
                                qtEntity.Bdid = bdid;
								qtEntity.Wjyt = wjyt;
								// The summary row takes its Wbbm here, before its detail rows are
								// numbered, so details always number after their parent even
								// though they reach dao.Add first.
								qtEntity.Wbbm = ( qtwbbm = qtwbbm + 1L);
								qtEntity.Fwbbm = qtJlbQt.Wbbm;
								qtEntity.Orgbm = dwgcwbbm;
								qtEntity.Mc = qtxmqdyjjhzb.xmmc;
								qtEntity.Je = fydj;
								qtEntity.Gclqd = newGclqdid;
                                if (fybs == 1L)
                                {
                                    qtEntity.Fylb = 21L;
                                    // The detail list is read from qtxmb, not from the summary
                                    // row, so each summary row with fybs 1 gets its own copy of
                                    // every provisional-sum detail. The same holds for fybs 4, 5
                                    // and 6 with their tables.
                                    ProvisionalSumSheet zljeb = qtxmb.zljeb;
                                    if (zljeb != null)
                                    {
                                        List<ProvisionalSumSchedule> zljemxbList = zljeb.ProvisionalSumDetails;
                                        for (int n = 0; zljemxbList != null && n < zljemxbList.Count; n++)
                                        {
                                            ProvisionalSumSchedule zljemxb = zljemxbList[n];
                                            T_XM_QT qtMx = new T_XM_QT();
											qtMx.Id = Guid.NewGuid().ToString("N");
											qtMx.Xmid = xmid;
											qtMx.Cgwjid = cgwjid;
											qtMx.Bdid = bdid;
											qtMx.Wjyt = wjyt;
											qtMx.Wbbm = (qtwbbm = qtwbbm + 1L);
											qtMx.Fwbbm = qtEntity.Wbbm;
											qtMx.Orgbm = dwgcwbbm;
											qtMx.Mc = zljemxb.ItemName;
											qtMx.Dw = zljemxb.MeasureUnit;
											qtMx.Je = zljemxb.EstimatedAmount;
											qtMx.Bz = zljemxb.Remark;
											qtMx.Fylb = 21L;
											qtMx.Gclqd = newGclqdid;
											dao.Add(qtMx);
                                        }
                                    }
                                }
                                else if (fybs == 2L)
                                {
                                    qtEntity.Fylb = 22L;
                                }
                                else if (fybs == 3L)
                                {
                                    qtEntity.Fylb = 23L;
                                }
                                else if (fybs == 4L)
                                {
                                    qtEntity.Fylb = 24L;
                                    SpecialtyProvisionalSum zygczgb = qtxmb.zygczgb;
                                    if (zygczgb != null)
                                    {
                                        List<SpecialtyProvisionalSum2> zygczgjbList = zygczgb.SpecialtyItemList;
                                        for (int n = 0; zygczgjbList != null && n < zygczgjbList.Count; n++)
                                        {
                                            SpecialtyProvisionalSum2 zygczgjb = zygczgjbList[n];
                                            T_XM_QT qtMx = new T_XM_QT();
											qtMx.Id = Guid.NewGuid().ToString("N");
											qtMx.Xmid = xmid;
											qtMx.Cgwjid = cgwjid;
											qtMx.Bdid = bdid;
											qtMx.Wjyt = wjyt;
											qtMx.Wbbm = ( qtwbbm = qtwbbm + 1L);
											qtMx.Fwbbm = qtEntity.Wbbm;
											qtMx.Orgbm = dwgcwbbm;
											qtMx.Mc = zygczgjb.SpecialtyName;
											qtMx.Nr = zygczgjb.WorkContent;
											qtMx.Je = zygczgjb.Amount;
											qtMx.Bz = zygczgjb.Remarks;
											qtMx.Fylb = 24L;
											qtMx.Gclqd = newGclqdid;
											dao.Add(qtMx);
                                        }
                                    }
                                }
                                else if (fybs == 5L)
                                {
                                    DayworkSchedule jrgb = qtxmb.jrgb;
									
                                    qtEntity.Fylb = 30L;
                                    if (jrgb != null)
                                    {
                                        List<DayworkInfoSheet> jrgxxbList = jrgb.Items;
                                        for (int n = 0; jrgxxbList != null && n < jrgxxbList.Count; n++)
                                        {
                                            DayworkInfoSheet jrgxxb = jrgxxbList[n];
                                            T_XM_QT qtMx = new T_XM_QT();
											qtMx.Id = Guid.NewGuid().ToString("N");
											qtMx.Xmid = xmid;
											qtMx.Cgwjid = cgwjid;
											qtMx.Bdid = bdid;
											qtMx.Wjyt = wjyt;
											qtMx.Wbbm = ( qtwbbm = qtwbbm + 1L);
											qtMx.Fwbbm = qtEntity.Wbbm;
											qtMx.Orgbm = dwgcwbbm;
											qtMx.Mc = jrgxxb.DayworkTitle;
											qtMx.Fylb = 30L;
											qtMx.Je = jrgxxb.ProvisionalTotal;
											qtMx.Gclqd = newGclqdid;
											dao.Add(qtMx);
                                        }
                                    }
                                }
                                else if (fybs == 6L)
                                {
                                    ContractorServiceTable zcbfwb = qtxmb.zcbfwb;
                                    qtEntity.Fylb = 40L;
                                    if (zcbfwb != null)
                                    {
                                        List<GeneralContractServiceHeader> zcbfwbtList = zcbfwb.ServiceTitles;
                                        for (int n = 0; zcbfwbtList != null && n < zcbfwbtList.Count; n++)
                                        {
                                            GeneralContractServiceHeader zcbfwbt = zcbfwbtList[n];
                                            T_XM_QT qtMx = new T_XM_QT();
											qtMx.Id = Guid.NewGuid().ToString("N");
											qtMx.Xmid = xmid;
											qtMx.Cgwjid = cgwjid;
											qtMx.Bdid = bdid;
											qtMx.Wjyt = wjyt;
											qtMx.Wbbm = ( qtwbbm = qtwbbm + 1L);
											qtMx.Fwbbm = qtEntity.Wbbm;
											qtMx.Orgbm = dwgcwbbm;
											qtMx.Mc = zcbfwbt.Name;
											qtMx.Je = zcbfwbt.Amount;
											qtMx.Fylb = 40L;
											qtMx.Gclqd = newGclqdid;
											dao.Add(qtMx);
                                        }
                                    }
                                }
                                else if (fybs == 7L)
                                {
                                    qtEntity.Fylb = 1014L;
                                }
                                // Added after its detail rows; the links between them rest on Wbbm
                                // values set earlier, not on the order of these calls.
                                dao.Add(qtEntity);
                            }
                        }
                        LaborMaterialSummary rcjhzb = dwgc.rcjhzb;
                        if (rcjhzb != null)
                        {
                            List<ResourceSummaryTable> gljhzbList = rcjhzb.ResourceSummaries;
                            for (int m = 0; gljhzbList != null && m < gljhzbList.Count; m++)
                            {
                                ResourceSummaryTable gljhzb = gljhzbList[m];
                                T_XM_CLB clb = new T_XM_CLB();
                                clb.Id = Guid.NewGuid().ToString("N");
                                clb.Xmid = xmid;
                                clb.Cgwjid = cgwjid;
                                clb.Bdid = bdid;
                                clb.Wjyt = wjyt;
                                // Material rows are Cllb 1 and point at the unit project's number
                                // through Fwbbm; rcjwbbm keeps counting across all unit projects.
                                clb.Wbbm = ( rcjwbbm = rcjwbbm + 1L);
                                clb.Fwbbm = dwgcwbbm;
                                clb.Cllb = 1L;
                                // The two boolean flags are stored as 1 or 0.
                                clb.Zcbz = (gljhzb.IsMainMaterial ? 1 : 0);
                                clb.Zgjcl = (gljhzb.IsProvisionalMaterial ? 1 : 0);
                                // MaterialCategory maps to an Rcjlb and Kind pair: 1 gives 0 and
                                // 0, 2 gives 10 and 0, 3 gives 20 and 0, 4 gives 10 and 2, and 5
                                // gives 10 and 3. Any other value falls back to 10 and 0, the same
                                // as 2.
                                long cllb = gljhzb.MaterialCategory;
                                if (cllb == 1L)
                                {
                                    clb.Rcjlb = 0L;
                                    clb.Kind = 0L;
                                }
                                else if (cllb == 2L)
                                {
                                    clb.Rcjlb = 10L;
                                    clb.Kind = 0L;
                                }
                                else if (cllb == 3L)
                                {
                                    clb.Rcjlb = 20L;
                                    clb.Kind = 0L;
                                }
                                else if (cllb == 4L)
                                {
                                    clb.Rcjlb = 10L;
                                    clb.Kind = 2L;
                                }
                                else if (cllb == 5L)
                                {
                                    clb.Rcjlb = 10L;
                                    clb.Kind = 3L;
                                }
                                else
                                {
                                    clb.Rcjlb = 10L;
                                    clb.Kind = 0L;
                                }
                                clb.Rcjbm = gljhzb.MaterialCode;
                                clb.Rcjmc = gljhzb.Name;
                                clb.Gg = gljhzb.Specification;
                                clb.Dw = gljhzb.Unit;
                                clb.Sl = gljhzb.Quantity;
                                clb.Dj = gljhzb.UnitPrice;
                                clb.Hj = gljhzb.TotalPrice;
                                clb.Gclqd = newGclqdid;
                                dao.Add(clb);
                            }
                        }
                        FeeSummary fyhzb = dwgc.fyhzb;
                        // Fee rows start with a header row carrying the unit project's total je
                        // and Gfsjbz 0; each fee item becomes a child of that header.
                        if (fyhzb != null)
                        {
                            UnitProjectSummary dwhzFeihuiz = new UnitProjectSummary();
							dwhzFeihuiz.Id = Guid.NewGuid().ToString("N");
							dwhzFeihuiz.Xmid = xmid;
							dwhzFeihuiz.Cgwjid = cgwjid;
							dwhzFeihuiz.Bdid = bdid;
							dwhzFeihuiz.Wjyt = wjyt;
							dwhzFeihuiz.Wbbm = (fywbbm = fywbbm + 1L);
							dwhzFeihuiz.Fwbbm = -1L;
							dwhzFeihuiz.Orgbm = dwgcwbbm;
							dwhzFeihuiz.Mc = "费用合计";
							dwhzFeihuiz.Je = dwgc.je;
							dwhzFeihuiz.Gclqd = newGclqdid;
							dwhzFeihuiz.Gfsjbz = 0L;
                            dao.Add(dwhzFeihuiz);
                            List<FeeItemPricingSheet> fyxmjjbList = fyhzb.fyxmjjb;
                            // feeIndex restarts at 0 for each unit project and counts only
                            // category 5 items.
                            int feeIndex = 0;
                            for (int m = 0; fyxmjjbList != null && m < fyxmjjbList.Count; m++)
                            {
                                FeeItemPricingSheet fyxmjjb = fyxmjjbList[m];
                                UnitProjectSummary dwhzFy = new UnitProjectSummary();
                                long fylbTemp;
                                double fyjeTemp = fyxmjjb.Amount;
                                dwhzFy.Id = Guid.NewGuid().ToString("N");
                                dwhzFy.Xmid = xmid;
                                dwhzFy.Cgwjid = cgwjid;
                                dwhzFy.Bdid = bdid;
                                dwhzFy.Wjyt = wjyt;
                                dwhzFy.Wbbm = (fywbbm = fywbbm + 1L);
                                dwhzFy.Fwbbm = dwhzFeihuiz.Wbbm;
                                dwhzFy.Orgbm = dwgcwbbm;
                                dwhzFy.Bh = fyxmjjb.SequenceNo;
                                dwhzFy.Mc = fyxmjjb.ItemName;
                                fylbTemp = fyxmjjb.FeeCategory;
                                // FeeCategory 4 keeps Fylb 4 with T01 "1", 5 becomes Fylb 9 with a
                                // numbered T01, and 6 becomes Fylb 10 with T01 "2"; these three
                                // set Gfsjbz 1. Any other category is stored as Fylb 0, with T01
                                // and Gfsjbz left unset.
                                if (fylbTemp == 4L)
                                {
                                    dwhzFy.T01 = "1";
                                    dwhzFy.Gfsjbz = 1L;
                                }
                                else if (fylbTemp == 5L)
                                {
                                    fylbTemp = 9L;
                                    // The pre-increment gives the first category 5 item "1.1" and
                                    // the second "1.2", however many other items lie between them.
                                    dwhzFy.T01 = "1." + ++feeIndex;
                                    dwhzFy.Gfsjbz = 1L;
                                }
                                else if (fylbTemp == 6L)
                                {
                                    fylbTemp = 10L;
                                    dwhzFy.T01 = "2";
                                    dwhzFy.Gfsjbz = 1L;
                                }
                                else
                                {
                                    fylbTemp = 0L;
                                }
                                dwhzFy.Fylb = fylbTemp;
                                dwhzFy.Je = fyjeTemp;
                                dwhzFy.Js = fyxmjjb.FeeBase;
                                dwhzFy.Fl = fyxmjjb.FeeRate;
                                dwhzFy.Jsjcbds = fyxmjjb.FeeBaseNote;
                                dwhzFy.Zgj = fyxmjjb.ProvisionalPrice;
								dwhzFy.Gclqd = newGclqdid;
                                dao.Add(dwhzFy);
                            }
                        }
                        // The unit project row is added only after all of its children.
                        dao.Add(dwgcEntity);
                    }
                    // Likewise the single project row follows all its unit projects, and the root
                    // row is added last of the whole tree.
                    dao.Add(orgEntity);
                }
                dao.Add(gcmlHj);
                // The tender catalog row is loaded by the attachment's Tbmlid and marked Wcjd 1.
                // If the query yields null or a value that is not a TenderCatalog, the cast gives
                // null, setting Wcjd throws, and the whole import rolls back.
                TenderCatalog tempTbml = new TenderCatalog();
                tempTbml.Id = tbmlfj.Tbmlid;
				tempTbml = (dao.Query(tempTbml) as TenderCatalog);
				tempTbml.Wcjd = 1L;
                dao.Mod(tempTbml);
                // tbmlfj is changed in memory before the Mod and Commit that follow, so the
                // caller's object holds the new Xywj and Tbwjlx even if either of those then
                // fails.
                tbmlfj.Xywj = fileName;
                tbmlfj.Tbwjlx = "hbtb";
                dao.Mod(tbmlfj);
                dao.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs first so no partial rows remain; the copy is deleted only when
                // MisConstants.tempPath exists.
                dao.Rollback();
                if (Directory.Exists(MisConstants.tempPath))
                {
                    FileUtil.deleteFile(filePath2);
                }
                // The rethrown exception is new and carries only the message, so callers see the
                // text of the original error without its type or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after both the Commit path and the catch path, so the connection is closed
                // even while the rethrown exception propagates.
                dao.Close();
            }
        }
    }
}
