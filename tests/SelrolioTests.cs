using System;
using System.IO;
using selrolio.selrolio;
using Xunit;

namespace BidTool.Tests
{
    // the stand-in key is read from process-wide settings: tests that set them share this collection
    [Collection("UsbKey")]
    public class SelrolioTests : IDisposable
    {
        private const string Serial = "4C836A0968F62ACF27C79801795B43B2031A7639";
        private readonly string pfx = Environment.GetEnvironmentVariable("BIDTOOL_KEY_PFX");
        private readonly string password = Environment.GetEnvironmentVariable("BIDTOOL_KEY_PASSWORD");

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PFX", pfx);
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PASSWORD", password);
        }

        [Fact]
        public void ListCertAndParseCertGiveTheKeysSubjectAndSerial()
        {
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PFX",
                TestProject.RepoFile("tests", "data", "key.pfx"));
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PASSWORD", "1234");

            Certificate cert = Assert.Single(ComBridge.listCert("MY"));
            Assert.Equal(Serial, cert.SerialNumber);
            Assert.Contains("CN=测试投标人", cert.Subject);

            CertInfo info = CertInfo.CertInfoByB64(Convert.ToBase64String(cert.RawData));
            Assert.Equal(Serial, info.getSerialNumber());
            Assert.Contains("CN=测试投标人", info.getSubject());
            Assert.Equal("MY", info.getCertStoreName());
            Assert.Equal(cert.NotAfter, info.getNotAfter());
        }

        [Fact]
        public void ListCertWithNoKeyInsertedListsNothing()
        {
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PFX", null);

            Assert.Empty(ComBridge.listCert("MY"));
        }
    }
}
