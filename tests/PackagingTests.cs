/*
 * Runs the bid packaging dialog through DialogAnswerer.Package and checks the messages, the
 * checklist in DbscForm.BidFileStatus, the status read by zt, and the files written to outDir.
 * Each test inserts or removes a simulated USB key through TestProject. completeBid fills the
 * database and PDF store so the checklist can pass. The full run then opens the .enc output: a
 * 2048-byte header holding base64 JSON, followed by a body encrypted with Sm4 under a session key
 * that the header wraps for the key's certificate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Script.Serialization;
using com.zc.common;
using com.zc.forms;
using com.zc.model;
using Ionic.Zip;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Xunit;

namespace BidTool.Tests
{
    /// <summary>
    /// Tests in the UsbKey collection run one at a time, so no other test changes the simulated key
    /// or static flags such as MainForm.existsPsx mid-run.
    /// </summary>
    [Collection("UsbKey")]
    public class PackagingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own project. This
        /// initializer runs before the constructor, which needs root.
        /// </summary>
        private readonly string root = TestProject.Create();
        private readonly string outDir;

        public PackagingTests()
        {
            outDir = Path.Combine(root, "out");
            Directory.CreateDirectory(outDir);
        }

        /// <summary>
        /// Removes any key the test inserted so the next test in the collection starts without one.
        /// </summary>
        public void Dispose()
        {
            TestProject.RemoveKey();
        }

        /// <summary>
        /// Single throws unless exactly one packaging record exists. The tests expect 0 when
        /// packaging stops early, -1 after an encryption failure and 1 on success.
        /// </summary>
        private static long zt()
        {
            return DbscFormFacade.listDbsc().Single().Zt;
        }

        /// <summary>The sample bid made complete: every entry finished, with two signed PDFs present, the index made.</summary>
        private static void completeBid()
        {
            TestProject.Sql("update T_XM_TBML set wcjd = 1; update T_XM_TBMLFJ set qzzt = 1;" +
                "insert into T_XM_TBMLFJ (id, tbmlid, pdfid, tbwjlx, qzzt, sxh) values ('fj3', 'ml21', 'pdf3', 'pdf', 1, 3)," +
                " ('fj4', 'ml1', 'pdf4', 'pdf', 1, 4), ('fj5', 'ml2', 'pdf5', 'pdf', 1, 5), ('fj6', 'ml21', 'pdf6', 'pdf', 1, 6);" +
                "insert into T_XM_TBXYSY (id, tbwjfj, psxid, sxh, page) values ('sy1', 'pdf2', 'psx1', 1, 1), ('sy2', 'pdf5', 'psx1', 2, 1);");
            // Each file only needs to exist with a %PDF prefix, and its name matches a pdfid or
            // tbwjfj value inserted above.
            foreach (string pdf in new[] { "pdf1", "pdf2", "pdf3", "pdf4", "pdf5", "pdf6" })
            {
                File.WriteAllText(MisConstants.xywjPath + pdf + ".pdf", "%PDF " + pdf);
            }
            // existsPsx is static, so it stays set for later tests in the same process.
            MainForm.existsPsx = true;
        }

        [Fact]
        public void WithoutAKeyPackagingStopsBeforeAnything()
        {
            TestProject.RemoveKey();
            DialogAnswerer answers = DialogAnswerer.Package(outDir, "dbsc1");
            Assert.Contains("未检测到证书ukey", answers.Messages);
            Assert.Empty(Directory.GetFiles(outDir));
            Assert.Equal(0, zt());
        }

        [Fact]
        public void AnUnfinishedBidShowsTheChecklistAndStops()
        {
            TestProject.InsertKey("MINETIA");
            MainForm.existsPsx = true;
            DialogAnswerer answers = DialogAnswerer.Package(outDir, "dbsc1");
            Assert.True(answers.ShowedChecklist);
            // In BidFileStatus, -1 marks an unmet checklist item and 1 a met one.
            Assert.Equal(-1, DbscForm.BidFileStatus["完成资格审查资料编制"]);
            Assert.Equal(-1, DbscForm.BidFileStatus["投标函PDF文件存在"]);
            Assert.Empty(Directory.GetFiles(outDir));

            completeBid();
            // Unsigning fj1 and deleting the index rows makes the signature and index items fail
            // while the PDF-exists item passes.
            TestProject.Sql("update T_XM_TBMLFJ set qzzt = -1 where id = 'fj1'; delete from T_XM_TBXYSY;");
            DialogAnswerer.Package(outDir, "dbsc1");
            Assert.Equal(1, DbscForm.BidFileStatus["投标函PDF文件存在"]);
            Assert.Equal(-1, DbscForm.BidFileStatus["投标函PDF文件已签章"]);
            Assert.Equal(-1, DbscForm.BidFileStatus["商务文件已制作投标响应索引"]);
            Assert.Empty(Directory.GetFiles(outDir));
        }

        [Fact]
        public void BadEncryptionSettingsStopWithTheirMessages()
        {
            TestProject.InsertKey("TWCX");
            // The value 3 is refused as an encryption mode, so packaging stops with its message.
            TestProject.Sql("update T_XM_BDXX set tbwjjmfs = 3");
            DialogAnswerer answers = DialogAnswerer.Package(outDir, "dbsc1");
            Assert.Contains("打包加密投标文件，投标文件加密方式不正确，请检查！", answers.Messages);

            completeBid();
            // Mode 1 needs the agency's CA exchange certificate, which the sample lacks. Sealing
            // the envelope therefore fails after the checklist passes, and the record is marked
            // -1.
            TestProject.Sql("update T_XM_BDXX set tbwjjmfs = 1");
            answers = DialogAnswerer.Package(outDir, "dbsc1");
            Assert.Contains("封装数字信封失败，代理机构CA交换证书不存在", answers.Messages);
            Assert.Equal(-1, zt());
            Assert.Empty(Directory.GetFiles(outDir));
        }

        [Theory]
        [InlineData("SDCA")]
        [InlineData("MINETIA")]
        [InlineData("MIDEBEX")]
        [InlineData("TWCX")]
        public void ACompleteBidIsPackedAndEncryptedForTheKeysCertificate(string caType)
        {
            TestProject.InsertKey(caType);
            completeBid();

            DialogAnswerer answers = DialogAnswerer.Package(outDir, "dbsc1");

            Assert.Equal(1, zt());
            Assert.True(DbscForm.BidFileStatus.Values.All(v => v == 1));
            // Both outputs share this base name, built from the sample project's data.
            string name = "[ZB2026-001]示例工程(一标段)-测试投标人";
            using (ZipFile zcx = ZipFile.Read(Path.Combine(outDir, name + "(未加密).zcx")))
            {
                Assert.Contains("dFiles/pdf1.pdf", zcx.EntryFileNames);
            }
            byte[] enc = File.ReadAllBytes(Path.Combine(outDir, name + "(已加密).enc"));
            // The first 2048 bytes are ASCII base64 padded with NUL bytes. Trimming the NULs and
            // decoding gives the UTF-8 JSON header.
            string header = Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.ASCII.GetString(enc, 0, 2048).TrimEnd('\0')));
            Dictionary<string, object> head = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(header);
            X509Certificate2 key = new X509Certificate2(TestProject.RepoFile("tests", "data", "key.pfx"), "1234", X509KeyStorageFlags.Exportable);
            Assert.Equal("cgwj1", head["cgwjid"]);
            Assert.Equal("bd1", head["bdid"]);
            // zsxlh must equal the serial number of the test key's certificate, which shows the
            // envelope is addressed to that certificate.
            Assert.Equal(key.SerialNumber, head["zsxlh"]);
            Assert.Equal(FileUtil.getFileMD5(Path.Combine(outDir, name + "(未加密).zcx")), head["zcxMD5"]);

            // a standard PKCS#7 reader (not EnvelopedCms, which strips Mono's extra wrapping) gets the session key itself
            CmsEnvelopedData envelope = new CmsEnvelopedData(Convert.FromBase64String((string)head["szxf"]));
            // The single recipient is opened with the pfx private key, converted to BouncyCastle
            // form, and yields the raw session key.
            byte[] sessionKey = envelope.GetRecipientInfos().GetRecipients().Single().GetContent(DotNetUtilities.GetRsaKeyPair(key.GetRSAPrivateKey()).Private);
            Assert.Matches("^[\\x21-\\x7e]{16}$", Encoding.ASCII.GetString(sessionKey));
            Assert.DoesNotMatch("^[0-9]+$", Encoding.ASCII.GetString(sessionKey)); // drawn from all 94 printable characters, not only digits
            // Everything after the header is the encrypted zip, and crypt with the session key
            // turns it back into an archive.
            byte[] body = new Sm4().crypt(sessionKey, 0, enc.Skip(2048).ToArray());
            using (ZipFile zip = ZipFile.Read(new MemoryStream(body)))
            {
                // The decrypted archive must also hold the database and pdf3, which completeBid
                // attached to ml21.
                Assert.Contains("db/data.db", zip.EntryFileNames);
                Assert.Contains("dFiles/pdf3.pdf", zip.EntryFileNames);
            }
        }
    }
}
