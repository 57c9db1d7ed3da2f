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
        public void Dispose()
        {
            TestProject.RemoveKey();
        }

        [Fact]
        public void ListCertAndParseCertGiveTheKeysSubjectAndSerial()
        {
            TestProject.InsertKey("TWCX");

            Certificate cert = Assert.Single(ComBridge.listCert("MY"));
            Assert.Equal(Serial, cert.SerialNumber);
            Assert.Contains("CN=测试投标人", cert.Subject);

            // Round-trips the listed certificate's raw bytes through Base64, so parsing is checked
            // against the very certificate listCert returned.
            CertInfo info = CertInfo.CertInfoByB64(Convert.ToBase64String(cert.RawData));
            Assert.Equal(Serial, info.getSerialNumber());
            Assert.Contains("CN=测试投标人", info.getSubject());
            Assert.Equal("MY", info.getCertStoreName());
            Assert.Equal(cert.NotAfter, info.getNotAfter());
        }

        [Fact]
        public void ListCertWithNoKeyInsertedListsNothing()
        {
            TestProject.RemoveKey();
            Assert.Empty(ComBridge.listCert("MY"));
        }
    }
}
