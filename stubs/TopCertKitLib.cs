// Stand-in for the TWCX certificate kit's COM control (TopCertKitLib.TopCertKitCtlClass, a vendor COM
// server over the Windows certificate stores and the USB key's middleware), which answers JSON requests
// through reqHdl(path, json): no such kit or device exists here. Its personal store "MY" holds the
// certificate of the stand-in key (stubs.UsbKey) while a key is inserted; other stores are empty.
// Answered, with .NET's crypto: /Certificate/parseCert (the Base64 certificate of the request) and
// /CertStore/listCerts. Other paths, and requests that cannot be answered (not a certificate), answer
// {"errCode":-1,"errMsg":"..."} without a result field.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TopCertKitLib
{
    public class TopCertKitCtlClass
    {
        public string reqHdl(string path, string jsonParam)
        {
            JObject param = JObject.Parse(jsonParam);
            try
            {
                switch (path)
                {
                    case "/Certificate/parseCert":
                        return new JObject(new JProperty("certInfo", parseCert(param))).ToString();
                    case "/CertStore/listCerts":
                        return new JObject(new JProperty("certArr", listCerts(param))).ToString();
                    default:
                        return error("not supported by the stand-in: " + path);
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return error(e.Message);
            }
        }

        private static string error(string msg)
        {
            return new JObject(new JProperty("errCode", -1), new JProperty("errMsg", msg)).ToString();
        }

        private static JArray listCerts(JObject param)
        {
            // the kit always gets needB64 = true from ComBridge
            X509Certificate2 key = stubs.UsbKey.Certificate;
            JArray certArr = new JArray();
            if (key != null && "MY".Equals((string)param["certStoreName"], StringComparison.OrdinalIgnoreCase))
            {
                certArr.Add(new JObject(new JProperty("b64", Convert.ToBase64String(key.RawData))));
            }
            return certArr;
        }

        private static JObject parseCert(JObject param)
        {
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String((string)param["b64Cert"]));
            X509Certificate2 key = stubs.UsbKey.Certificate;
            bool inMy = key != null && key.Thumbprint == cert.Thumbprint
                && param["certStoreNameArr"].Any(s => "MY".Equals((string)s, StringComparison.OrdinalIgnoreCase));
            ICspAsymmetricAlgorithm csp = inMy ? key.PrivateKey as ICspAsymmetricAlgorithm : null;
            X509KeyUsageExtension keyUsage = cert.Extensions["2.5.29.15"] as X509KeyUsageExtension;
            X509EnhancedKeyUsageExtension extKeyUsage = cert.Extensions["2.5.29.37"] as X509EnhancedKeyUsageExtension;

            JObject info = new JObject();
            info["SN"] = cert.SerialNumber;
            info["subject"] = new JObject(new JProperty("winDn", cert.Subject));
            info["issuer"] = new JObject(new JProperty("winDn", cert.Issuer));
            info["crlUrl"] = crlUrl(cert);
            info["signAlg"] = signAlg(cert.SignatureAlgorithm.Value);
            info["pubKeyAlg"] = pubKeyAlg(cert);
            info["keyUsage"] = keyUsage == null ? 0 : (int)keyUsage.KeyUsages;
            info["extKeyUsage"] = new JArray(extKeyUsage == null ? new string[0]
                : extKeyUsage.EnhancedKeyUsages.Cast<Oid>().Select(o => o.Value).ToArray());
            info["notBefore"] = gmt(cert.NotBefore);
            info["notAfter"] = gmt(cert.NotAfter);
            info["certID"] = cert.Thumbprint;
            info["certStoreName"] = inMy ? "MY" : "";
            info["keyStoreName"] = csp == null ? "" : csp.CspKeyContainerInfo.ProviderName;
            info["keyStoreType"] = csp == null ? 0 : csp.CspKeyContainerInfo.ProviderType;
            info["certContainerName"] = csp == null ? "" : csp.CspKeyContainerInfo.KeyContainerName;
            info["certKeySpec"] = csp == null ? 0 : (int)csp.CspKeyContainerInfo.KeyNumber;
            return info;
        }

        // the kit's date format, e.g. "Aug  1 08:00:00 2018 GMT"
        private static string gmt(DateTime localTime)
        {
            DateTime t = localTime.ToUniversalTime();
            return string.Format(CultureInfo.InvariantCulture, "{0:MMM} {1,2} {0:HH:mm:ss yyyy} GMT", t, t.Day);
        }

        // the kit's numbers for the algorithms that CertUtils names
        private static int signAlg(string oid)
        {
            switch (oid)
            {
                case "1.2.156.10197.1.501": return 81;  // SM3WithSM2
                case "1.2.840.113549.1.1.5": return 98;  // SHA1WithRSA
                default: return 0;
            }
        }

        private static int pubKeyAlg(X509Certificate2 cert)
        {
            if (cert.PublicKey.Oid.Value == "1.2.840.113549.1.1.1")
            {
                int size = cert.PublicKey.Key.KeySize;
                return size == 1024 ? 1 : size == 2048 ? 2 : size == 4096 ? 3 : 16;
            }
            if (cert.PublicKey.Oid.Value == "1.2.840.10045.2.1"
                && cert.PublicKey.EncodedParameters.RawData.SequenceEqual(CryptoConfig.EncodeOID("1.2.156.10197.1.301")))
            {
                return 17;  // SM2
            }
            return 0;
        }

        // first URI (tag [6]) of the CRL distribution points extension
        private static string crlUrl(X509Certificate2 cert)
        {
            X509Extension ext = cert.Extensions["2.5.29.31"];
            byte[] d = ext == null ? new byte[0] : ext.RawData;
            for (int i = 0; i + 1 < d.Length; i++)
            {
                if (d[i] == 0x86 && d[i + 1] < 0x80 && i + 2 + d[i + 1] <= d.Length)
                {
                    return Encoding.ASCII.GetString(d, i + 2, d[i + 1]);
                }
            }
            return "";
        }
    }
}
