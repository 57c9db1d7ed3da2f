/*
 * Lists the certificates of the "MY" store through ComBridge, giving each row its simple name, its
 * thumbprint as the certificate number, and its serial number.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using selrolio.selrolio;

namespace com.zc.forms
{
    /// <summary>
    /// 选择加密证书（天威诚信，经证书工具包）
    /// </summary>
    public class TwcxSelectCertForm : SelectCertForm
    {
        protected override List<string[]> listCert()
        {
            List<string[]> certs = new List<string[]>();
            foreach (Certificate cert in ComBridge.listCert("MY"))
            {
                certs.Add(new string[] { cert.GetNameInfo(X509NameType.SimpleName, false), cert.Thumbprint, cert.SerialNumber });
            }
            return certs;
        }
    }
}
