/*
 * Drives bill-of-quantities imports through MainForm.importGclqd against a freshly created sample
 * project and checks the results by querying its database directly. The theory imports one sample
 * of each format into catalog entry ml21, then checks the org totals, one bill item, one measure
 * and its heading, the attachment record and the stored copy. The facts check the messages thrown
 * for a read-only file, an Access file on Mono and a project without a bid section, and also that
 * a claims remark deserializes as text.
 */
using System;
using System.IO;
using com.zc.common;
using com.zc.dto.Bidding;
using com.zc.forms;
using Setup.Dto;
using Xunit;

namespace BidTool.Tests
{
    public class BoqImportTests
    {
        /// <summary>
        /// Only Id is set, and the queries below expect the import to record it as tbmlid.
        /// </summary>
        private static readonly TenderCatalog Tbml = new TenderCatalog { Id = "ml21" };

        private static string Sample(string name)
        {
            return TestProject.RepoFile("tests", "data", "boq", name);
        }

        /// <summary>
        /// Each row gives a sample file, the name of one measure, the heading expected above that
        /// measure (it differs by format), and the expected total of the mllb 3 rows.
        /// </summary>
        [Theory]
        [InlineData("sample.jltbx", "安全文明施工费", "措施项目费", 1000)]
        [InlineData("sample.13jt", "安全文明施工费", "措施项目费", 1000)]
        [InlineData("sample.bsx", "安全文明施工费", "总价措施项目清单", 1000)]
        [InlineData("sample.hbtb", "安全文明施工费", "措施项目", 1000)]
        [InlineData("sample.tbqd", "夜间施工增加费", "其他措施项目", 1000)]
        [InlineData("sample.tbs", "安全文明施工费", "措施项目清单", 0)]
        public void TheMainWindowImportsEachFormatIntoTheSelectedCatalogEntry(string file, string measure, string heading, double sections)
        {
            TestProject.Create();
            new MainForm().importGclqd(Tbml, Sample(file));

            string gclqd = (string)TestProject.Sql("select id from T_XM_GCLQD where bdid = 'bd1' and xmid = 'xm1' and cgwjid = 'cgwj1'");
            Assert.Equal("示例工程", TestProject.Sql("select mlmc from T_XM_ORG where mllb = 0 and fwbbm = -1 and gclqd = '" + gclqd + "'"));
            // The 1100 is the 1000 bill item plus the 100 measure, both of which are asserted
            // below.
            Assert.Equal(1100.0, TestProject.Sql("select zzj from T_XM_ORG where mllb = 0 and fwbbm = -1"));
            // SQLite's total() yields 0.0 when no rows match, which is what the .tbs row expects.
            Assert.Equal(sections, TestProject.Sql("select total(zzj) from T_XM_ORG where mllb = 3"));
            Assert.Equal(1000.0, TestProject.Sql("select zhhj from T_XM_QD where qdbm = '010101001001' and gcl = 100 and gclqd = '" + gclqd + "'"));
            Assert.Equal(100.0, TestProject.Sql("select zhhj from T_XM_CS where mc = '" + measure + "' and gclqd = '" + gclqd + "'"));
            Assert.Equal(heading, TestProject.Sql("select p.mc from T_XM_CS c join T_XM_CS p on p.wbbm = c.fwbbm and p.gclqd = c.gclqd where c.mc = '" + measure + "'"));
            // Builds one count query per column of every table, each looking for the largest
            // 64-bit integer, and joins them with union all. The next line requires all those
            // counts to sum to zero.
            string unset = (string)TestProject.Sql("select group_concat('select count(*) n from ' || m.name || ' where ' || c.name || ' = 9223372036854775807', ' union all ') from sqlite_master m join pragma_table_info(m.name) c where m.type = 'table'");
            Assert.Equal(0.0, TestProject.Sql("select total(n) from (" + unset + ")"));
            Assert.Equal(file, TestProject.Sql("select wjmc from T_XM_TBMLFJ where tbmlid = 'ml21'"));
            // The failing import below expects wcjd to stay 0, so a value of 1 here marks the
            // completed import.
            Assert.Equal(1L, TestProject.Sql("select wcjd from T_XM_TBML where id = 'ml21'"));
            // The stored copy is named from xywj plus tbwjlx, so it must keep the source file's
            // extension and exist under xywjPath.
            string xywj = (string)TestProject.Sql("select xywj || '.' || tbwjlx from T_XM_TBMLFJ where tbmlid = 'ml21'");
            Assert.Equal(Path.GetExtension(file), Path.GetExtension(xywj));
            Assert.True(File.Exists(MisConstants.xywjPath + xywj));
        }

        [Fact]
        public void AReadOnlyFileIsRefused()
        {
            string file = Path.Combine(TestProject.Create(), "sample.jltbx");
            // Only the copy gets the read-only attribute, and the shared sample is left untouched.
            File.Copy(Sample("sample.jltbx"), file);
            File.SetAttributes(file, FileAttributes.ReadOnly);
            Exception e = Assert.Throws<Exception>(() => new MainForm().importGclqd(Tbml, file));
            Assert.Equal("解析工程量清单，文件属性是只读，请确认！", e.Message);
        }

        [Fact]
        public void OnMonoTheAccessImportStopsBeforeOpeningOleDb()
        {
            // Mono's OleDbConnection throws from its finalizer, which ends the program (the test host's
            // legacy exception policy hides that): the import must refuse before creating one.
            string file = Path.Combine(TestProject.Create(), "清单.mdb");
            // The content is the jltbx sample, and only the .mdb extension matters, because the
            // refusal must come before any Access data is read.
            File.Copy(Sample("sample.jltbx"), file);
            Exception e = Assert.Throws<Exception>(() => new MainForm().importGclqd(Tbml, file));
            Assert.Equal("解析工程量清单，本机的OleDb未实现（OleDb is not implemented.），无法读取Access文件，请确认！", e.Message);
            Assert.Equal(0L, TestProject.Sql("select count(*) from T_XM_TBMLFJ where tbmlid = 'ml21'"));
        }

        [Fact]
        public void WithoutTheBidSectionNothingIsImported()
        {
            TestProject.Create();
            // Deleting every bid section row makes the import fail before any org row, completion
            // flag or attachment is written, as the three asserts below check.
            TestProject.Sql("delete from T_XM_BDXX");
            Exception e = Assert.Throws<Exception>(() => new MainForm().importGclqd(Tbml, Sample("sample.hbtb")));
            Assert.Equal("解析工程量清单，标段信息不存在，请确认！", e.Message);
            Assert.Equal(0L, TestProject.Sql("select count(*) from T_XM_ORG"));
            Assert.Equal(0L, TestProject.Sql("select wcjd from T_XM_TBML where id = 'ml21'"));
            Assert.Equal(0L, TestProject.Sql("select count(*) from T_XM_TBMLFJ where tbmlid = 'ml21'"));
        }

        [Fact]
        public void AClaimsRemarkIsText()
        {
            SiteClaimSummary claims = XmlUtil.Deserialize(typeof(SiteClaimSummary),
                "<索赔与现场签证计价汇总表><索赔与现场签证明细表 序号=\"1\" 数量=\"2\" 备注=\"按实结算\" /></索赔与现场签证计价汇总表>") as SiteClaimSummary;
            Assert.Equal("按实结算", claims.ClaimItems[0].Remarks);
        }
    }
}
