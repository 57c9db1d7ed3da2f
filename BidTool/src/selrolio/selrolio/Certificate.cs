/**
 * 文件名: Certificate.cs
 * 说  明: 数字证书对象，由证书Base64串解析
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace selrolio.selrolio
{
    /// <summary>
    /// Invalid Base64 throws FormatException before the X509Certificate2 constructor runs; bytes
    /// that do not parse as a certificate throw CryptographicException.
    /// </summary>
    class Certificate : X509Certificate2
    {
        /**
         * 函数名: Certificate
         * 说明: 通过证书Base64串构造证书对象，无法解析时抛出异常
         * 参数: 
         *  string b64Cert: 证书Base64串
         */
        public Certificate(string b64Cert) : base(Convert.FromBase64String(b64Cert))
        {
        }
    }
}
