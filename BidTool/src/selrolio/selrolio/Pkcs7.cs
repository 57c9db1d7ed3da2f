/**
 * 文件名: Pkcs7.cs
 * 说  明: PKCS#7签名数据(如授权文件)的验证及原文读取
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace selrolio.selrolio
{
    class Pkcs7
    {
        private SignedCms signedCms = new SignedCms();

        /**
         * 函数名: Pkcs7
         * 说明: 通过PKCS#7的Base64串构造，无法解析时抛出异常
         * 参数: 
         *  string b64Pkcs7: PKCS#7的Base64串
         */
        public Pkcs7(string b64Pkcs7)
        {
            // A string that is not Base64 throws FormatException, and bytes that are not CMS throw
            // CryptographicException.
            signedCms.Decode(Convert.FromBase64String(b64Pkcs7));
        }

        /**
         * 函数名: verify
         * 说明: 验证签名(仅验签名值，不验证书链)
         * 返回值: 
         *  签名证书，验证失败为null
         */
        public X509Certificate2 verify()
        {
            try
            {
                // Passing true checks only the signature values and skips chain building. Any
                // failure throws CryptographicException.
                signedCms.CheckSignature(true);
                // Only the first signer's certificate is returned, even when several signers were
                // checked.
                return signedCms.SignerInfos[0].Certificate;
            }
            catch (CryptographicException)
            {
                // Only CryptographicException becomes null. Other exceptions reach the caller.
                return null;
            }
        }

        /**
         * 函数名: contentMessage
         * 说明: 获得签名原文(UTF-8文本)
         */
        public string contentMessage()
        {
            // Bytes that are not valid UTF-8 become U+FFFD instead of throwing.
            return Encoding.UTF8.GetString(signedCms.ContentInfo.Content);
        }
    }
}
