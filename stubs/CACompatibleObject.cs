// Stand-in for the CA-compatibility middleware object CACompatibleObject.CAObject, which fronts the
// bidder's certificate key (a USB key and its CA's middleware): no such device or middleware exists
// here. It reports the CA type of the stand-in key (stubs.UsbKey), lists the key's certificate, seals a
// session key in a digital envelope (PKCS#7 EnvelopedData) for a certificate's public key, and
// encrypts files with SM4 (ECB, PKCS#7 padding) under the session key, all with .NET's crypto.
using System;
using com.zc.common;
using stubs;

namespace CACompatibleObject
{
    public class CAObject
    {
        private int lastError;

        /// <summary>CA type of the inserted key: CERTTYPE_NOCA without a key, CERTTYPE_NOQD for a CA whose middleware is unknown.</summary>
        public int getCertType()
        {
            if (UsbKey.Certificate == null)
            {
                return MisConstants.CERTTYPE_NOCA;
            }
            switch (UsbKey.CaType)
            {
                case "SDCA": return MisConstants.CERTTYPE_SDCA;
                case "MINETIA": return MisConstants.CERTTYPE_MINETIA;
                case "MIDEBEX": return MisConstants.CERTTYPE_MIDEBEX;
                case "TWCX": return MisConstants.CERTTYPE_TWCX;
                default: return MisConstants.CERTTYPE_NOQD;
            }
        }

        /// <summary>The key's certificates as "name||certId" entries joined by "&amp;&amp;&amp;" (certId: thumbprint).</summary>
        public string getUserList(int certType)
        {
            return UsbKey.UserList();
        }

        /// <summary>Base64 encryption certificate of the key's certificate certId, or "".</summary>
        public string getJmzs(int certType, string certId)
        {
            return UsbKey.ExportCert(certId);
        }

        /// <summary>Digital envelope of key for the Base64 certificate, Base64; "" on failure (getLastError tells).</summary>
        public string szxffz(int certType, string b64Cert, string key)
        {
            lastError = 0;
            try
            {
                return UsbKey.Seal(b64Cert, key);
            }
            catch (Exception)
            {
                lastError = 0x0B000310;
                return "";
            }
        }

        public int getLastError(int certType)
        {
            return lastError;
        }

        /// <summary>Encrypts inFile into outFile with SM4 under the session key.</summary>
        public void encFile(string key, string inFile, string outFile)
        {
            UsbKey.EncryptFile(key, inFile, outFile);
        }
    }
}
