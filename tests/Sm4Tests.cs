/*
 * Checks the SM4 class on a fixed key and on the shipped page files. Decryption must give the
 * stored HTML, and re-encryption must give back the original bytes. A single flipped bit in the
 * last byte must break that round trip.
 */
using System;
using System.IO;
using com.zc.common;
using Xunit;

namespace BidTool.Tests
{
    public class Sm4Tests
    {
        [Fact]
        public void EncryptsTheStandardTestVectorAndDecryptsItBack()
        {
            byte[] key = { 0x3D, 0x40, 0x1E, 0x64, 0xEA, 0x84, 0xd0, 0xc7, 0xd7, 0xb2, 0xfe, 0xF3, 0x72, 0x74, 0x2F, 0x03 };
            // The key doubles as the 16-byte plaintext. Mode 1 encrypts here and mode 0 decrypts
            // below.
            byte[] cipher = new Sm4().crypt(key, 1, key);

            Assert.Equal("68-1E-DF-34-D2-06-96-5E-86-B3-E9-4F-53-6E-42-46", BitConverter.ToString(cipher, 0, 16));
            Assert.Equal(key, new Sm4().crypt(key, 0, cipher));
        }

        [Theory]
        [InlineData("N05")]
        [InlineData("N06")]
        public void ShippedPageDecryptsToItsHtmlReencryptsIdenticallyAndTamperingIsRefused(string name)
        {
            string data = TestProject.RepoFile("BidTool", "data");
            byte[] dat = File.ReadAllBytes(Path.Combine(data, name + ".dat"));
            Sm4 sm4 = new Sm4();

            byte[] html = sm4.decFile(dat);
            Assert.Equal(File.ReadAllBytes(Path.Combine(data, name + ".html")), html);
            Assert.True(FileUtil.CompareArray(dat, sm4.encFile(html)));

            // Flips only the lowest bit of the final byte. After decrypting and re-encrypting, the
            // bytes must no longer match.
            dat[dat.Length - 1] ^= 1;
            Assert.False(FileUtil.CompareArray(dat, sm4.encFile(sm4.decFile(dat))));
        }
    }
}
