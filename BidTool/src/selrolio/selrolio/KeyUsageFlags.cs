/**
 * 文件名: KeyUsageFlags.cs
 * 说  明: 证书密钥用法位值，与证书解析应答中的keyUsage一致
 */
using System.Security.Cryptography.X509Certificates;

namespace selrolio.selrolio
{
    /// <summary>
    /// Int copies of the .NET X509KeyUsageFlags bits for masking, such as digitalSignature 0x80,
    /// nonRepudiation 0x40 and decipherOnly 0x8000; a keyUsage of 0xC0 passes both the (keyUsage
    /// &amp; digitalSignature) != 0 test and the nonRepudiation test. They are static readonly, not
    /// const, so they cannot serve as case labels.
    /// </summary>
    static class KeyUsageFlags
    {
        public static readonly int digitalSignature = (int)X509KeyUsageFlags.DigitalSignature;
        public static readonly int nonRepudiation = (int)X509KeyUsageFlags.NonRepudiation;
        public static readonly int keyEncipherment = (int)X509KeyUsageFlags.KeyEncipherment;
        public static readonly int dataEncipherment = (int)X509KeyUsageFlags.DataEncipherment;
        public static readonly int keyAgreement = (int)X509KeyUsageFlags.KeyAgreement;
        public static readonly int keyCertSign = (int)X509KeyUsageFlags.KeyCertSign;
        public static readonly int cRLSign = (int)X509KeyUsageFlags.CrlSign;
        public static readonly int encipherOnly = (int)X509KeyUsageFlags.EncipherOnly;
        public static readonly int decipherOnly = (int)X509KeyUsageFlags.DecipherOnly;
        // contentCommitment为nonRepudiation的新名称(RFC 5280)，同一位
        public static readonly int contentCommitment = (int)X509KeyUsageFlags.NonRepudiation;
    }
}
