// Stand-in for the bidder's USB certificate key (UKey) that the CA middleware reads: no such device
// exists here. The "inserted key" is a certificate with its private key in a PFX file named by the
// environment variable BIDTOOL_KEY_PFX (password in BIDTOOL_KEY_PASSWORD); BIDTOOL_KEY_CATYPE names
// the CA whose middleware the key reports (SDCA, MINETIA, MIDEBEX or TWCX). No setting or no file:
// no key is inserted.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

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

        /// <summary>The CA type the key's middleware reports (SDCA, MINETIA, MIDEBEX, TWCX).</summary>
        public static string CaType
        {
            get { return (Environment.GetEnvironmentVariable("BIDTOOL_KEY_CATYPE") ?? "").Trim().ToUpperInvariant(); }
        }
    }
}
