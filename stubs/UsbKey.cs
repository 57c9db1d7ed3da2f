// Stand-in for the bidder's USB certificate key (UKey) that the CA middleware reads: no such device
// exists here. The "inserted key" is a certificate with its private key in a PFX file named by the
// environment variable BIDTOOL_KEY_PFX (password in BIDTOOL_KEY_PASSWORD); BIDTOOL_KEY_CATYPE names
// the CA whose middleware the key reports (SDCA, MINETIA, MIDEBEX or TWCX). No setting or no file:
// no key is inserted. What the key and its middleware do (list, export, envelope, SM4 file encryption)
// is done here with .NET's crypto (the envelope with BouncyCastle), for the CA stand-ins.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using com.zc.common;
using Org.BouncyCastle.Cms;

namespace stubs
{
    public static class UsbKey
    {
        /// <summary>The key's certificate with its private key, or null when no key is inserted.</summary>
        public static X509Certificate2 Certificate
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("BIDTOOL_KEY_PFX");
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return null;
                }
                return new X509Certificate2(path, Environment.GetEnvironmentVariable("BIDTOOL_KEY_PASSWORD") ?? "",
                    X509KeyStorageFlags.Exportable);
            }
        }

        /// <summary>"name||certId" of the key's certificate (certId: its thumbprint), "" without a key.</summary>
        public static string UserList()
        {
            X509Certificate2 cert = Certificate;
            return cert == null ? "" : cert.GetNameInfo(X509NameType.SimpleName, false) + "||" + cert.Thumbprint;
        }

        /// <summary>Base64 of the key's certificate certId, or "".</summary>
        public static string ExportCert(string certId)
        {
            X509Certificate2 cert = Certificate;
            return cert != null && cert.Thumbprint.Equals(certId, StringComparison.OrdinalIgnoreCase) ? Convert.ToBase64String(cert.RawData) : "";
        }

        /// <summary>Digital envelope (PKCS#7 EnvelopedData, Base64) of data for the Base64 certificate's public key.
        /// BouncyCastle writes it: Mono's EnvelopedCms wraps id-data content in an extra OCTET STRING.</summary>
        public static string Seal(string b64Cert, string data)
        {
            CmsEnvelopedDataGenerator envelope = new CmsEnvelopedDataGenerator();
            envelope.AddKeyTransRecipient(new Org.BouncyCastle.X509.X509Certificate(Convert.FromBase64String(b64Cert)));
            return Convert.ToBase64String(envelope.Generate(new CmsProcessableByteArray(Encoding.ASCII.GetBytes(data)), CmsEnvelopedGenerator.DesEde3Cbc).GetEncoded());
        }

        /// <summary>Encrypts inFile into outFile with SM4 (ECB, PKCS#7 padding) under a 16-character session key.</summary>
        public static void EncryptFile(string key, string inFile, string outFile)
        {
            File.WriteAllBytes(outFile, new Sm4().crypt(Encoding.ASCII.GetBytes(key), 1, File.ReadAllBytes(inFile)));
        }

        /// <summary>The CA type the key's middleware reports (SDCA, MINETIA, MIDEBEX, TWCX).</summary>
        public static string CaType
        {
            get { return (Environment.GetEnvironmentVariable("BIDTOOL_KEY_CATYPE") ?? "").Trim().ToUpperInvariant(); }
        }
    }
}
