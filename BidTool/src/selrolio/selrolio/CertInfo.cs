/**
 * 文件名: CertInfo.cs
 * 说  明: 提供证书信息数据结构响应实现
 * 版  本： 1.0
 * 创建时间: 2019-01-23
 * 修改时间: 2019-03-15
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace selrolio.selrolio
{
    /// <summary>
    /// The constructor is private, so instances come only from CertInfoByJson or CertInfoByB64. No
    /// field changes after the factory returns.
    /// </summary>
    class CertInfo
    {
        private string serialNumber; //序列号
        private string subject; //主题DN
        private string issuer; //签发者DN
        private string crlUrl; //CRL分发点
        private int signAlg; //签名算法
        private int publicKeyAlg; //公钥算法
        private int keyUsage; //密钥用法
        private List<string> extededKeyUsage; //增强型密钥用法
        private System.DateTime notBefore; //有效时间起
        private System.DateTime notAfter; //有效时间止
        private string b64Cert; //Base64格式证书

        private string certId; //证书ID

        private string _keyStoreName;
        private int _keyStoreType;
        private string _keyStoreContainer;
        private int _keySpec;
        private string _certStoreName;

        /**
         * 函数名: CertInfo
         * 说明: 私有化构造函数
         * 参数: 
         *  无
         * 返回值: 
         *  无
         */
        private CertInfo()
        {
        }

        /**
         * 函数名: CertInfoByJson
         * 说明: 通过证书信息JSON和证书Base64串构造证书信息对象
         * 参数: 
         *  string jsonCertInfo: 证书信息JSON串
         *  string b64Cert: 证书Base64串
         * 返回值: 
         *  证书信息对象
         */
        public static CertInfo CertInfoByJson(string jsonCertInfo, string b64Cert)
        {
            // 构造证书信息实体数据
            JObject certInfo = JObject.Parse(jsonCertInfo);
            // Every key read here must be present. A missing key yields null, and ToString, the
            // nested winDn lookup or Value<int> on it throws. No partly filled object is returned.
            CertInfo cert = new CertInfo
            {
                serialNumber = certInfo["SN"].ToString(),
                subject = certInfo["subject"]["winDn"].ToString(),
                issuer = certInfo["issuer"]["winDn"].ToString(),
                crlUrl = certInfo["crlUrl"].ToString(),
                signAlg = certInfo["signAlg"].Value<int>(),
                publicKeyAlg = certInfo["pubKeyAlg"].Value<int>(),
                keyUsage = certInfo["keyUsage"].Value<int>(),
                extededKeyUsage = CertUtils.jsonArr2List(certInfo["extKeyUsage"])
            };

            // ATL的格式为 "Aug  1 08:00:00 2018 GMT"
            // .NET框架不支持这种格式所以此处根据空格数量区分 数值最大为2所以格式化变量只有7和8的可能
            CultureInfo pdp = CultureInfo.CreateSpecificCulture("en-US");
            // en-US keeps month names English whatever the machine culture is. A double space
            // picks "MMM  d" for days 1 to 9, for example "Aug  1 ...". Otherwise "MMM dd" reads
            // "Aug 15 ...".
            string format = certInfo["notBefore"].ToString().IndexOf("  ") != -1
                ? "MMM  d HH:mm:ss yyyy 'GMT'"
                : "MMM dd HH:mm:ss yyyy 'GMT'";
            // ParseExact leaves Kind unspecified, and ToLocalTime treats that as UTC, matching the
            // GMT suffix. So 08:00:00 GMT becomes 16:00 at UTC+8.
            cert.notBefore = System.DateTime.ParseExact(certInfo["notBefore"].ToString(), format, pdp).ToLocalTime();
            // The format is chosen again because notAfter can have a one-digit day when notBefore
            // does not.
            format = certInfo["notAfter"].ToString().IndexOf("  ") != -1
                ? "MMM  d HH:mm:ss yyyy 'GMT'"
                : "MMM dd HH:mm:ss yyyy 'GMT'";
            cert.notAfter = System.DateTime.ParseExact(certInfo["notAfter"].ToString(), format, pdp).ToLocalTime();

            // The Base64 string is stored as given. In CertInfoByB64 it is the same text that was
            // parsed.
            cert.b64Cert = b64Cert;
            // The JSON keys differ from the field names: certID, certContainerName and certKeySpec
            // map to certId, _keyStoreContainer and _keySpec.
            cert.certId = certInfo["certID"].ToString();
            cert._keyStoreName = certInfo["keyStoreName"].ToString();
            cert._keyStoreType = certInfo["keyStoreType"].Value<int>();
            cert._keyStoreContainer = certInfo["certContainerName"].ToString();
            cert._keySpec = certInfo["certKeySpec"].Value<int>();
            cert._certStoreName = certInfo["certStoreName"].ToString();
            return cert;
        }

        /**
         * 函数名: CertInfoByB64
         * 说明: 通过证书Base64串构造证书信息对象
         * 参数: 
         *  string b64Cert: 证书Base64串
         * 返回值: 
         *  证书信息对象
         */
        public static CertInfo CertInfoByB64(string b64Cert)
        {
            // 解析证书
            string parseInfo = ComBridge.parseCert(b64Cert);
            // parseCert output nests the fields under "certInfo". That part is turned back into
            // text and parsed again by CertInfoByJson.
            JObject fullCertInfo = JObject.Parse(parseInfo);
            return CertInfoByJson(fullCertInfo["certInfo"].ToString(), b64Cert);
        }

        /**
         * 函数名: getSerialNumber
         * 说明: 获得证书序列号
         * 参数: 
         *  无
         * 返回值: 
         *  证书序列号
         */
        public string getSerialNumber()
        {
            return this.serialNumber;
        }

        /**
         * 函数名: getSubject
         * 说明: 获得证书主题名
         * 参数: 
         *  无
         * 返回值: 
         *  证书主题名
         */
        public string getSubject()
        {
            return this.subject;
        }

        /**
         * 函数名: getIssuer
         * 说明: 获得证书签发者名
         * 参数: 
         *  无
         * 返回值: 
         *  证书签发者名
         */
        public string getIssuer()
        {
            return this.issuer;
        }

        /**
         * 函数名: getCrlUrl
         * 说明: 获得证书CRL分发点
         * 参数: 
         *  无
         * 返回值: 
         *  证书CRL分发点
         */
        public string getCrlUrl()
        {
            return this.crlUrl;
        }

        /**
         * 函数名: getSignAlg
         * 说明: 获得证书签名算法
         * 参数: 
         *  无
         * 返回值: 
         *  证书签名算法
         */
        public int getSignAlg()
        {
            return this.signAlg;
        }

        /**
         * 函数名: getPublicKeyAlg
         * 说明: 获得证书公钥算法
         * 参数: 
         *  无
         * 返回值: 
         *  证书公钥算法
         */
        public int getPublicKeyAlg()
        {
            return this.publicKeyAlg;
        }

        /**
         * 函数名: getKeyUsage
         * 说明: 获得证书密钥用法
         * 参数: 
         *  无
         * 返回值: 
         *  证书密钥用法
         */
        public int getKeyUsage()
        {
            return this.keyUsage;
        }

        /**
         * 函数名: getExtededKeyUsage
         * 说明: 获得证书增强型密钥用法
         * 参数: 
         *  无
         * 返回值: 
         *  证书增强型密钥用法
         */
        public List<string> getExtededKeyUsage()
        {
            // This returns the stored list itself, so changes made by the caller show up in this
            // object.
            return this.extededKeyUsage;
        }

        /**
         * 函数名: getNotBefore
         * 说明: 获得证书有效期起始
         * 参数: 
         *  无
         * 返回值: 
         *  证书有效期起始
         */
        public System.DateTime getNotBefore()
        {
            return this.notBefore;
        }

        /**
         * 函数名: getNotAfter
         * 说明: 获得证书有效期终止
         * 参数: 
         *  无
         * 返回值: 
         *  证书有效期终止
         */
        public System.DateTime getNotAfter()
        {
            return this.notAfter;
        }

        /**
         * 函数名: getB64Cert
         * 说明: 获得证书Base64串
         * 参数: 
         *  无
         * 返回值: 
         *  证书Base64串
         */
        public string getB64Cert()
        {
            return this.b64Cert;
        }

        /**
         * 函数名: getCertId
         * 说明: 获得证书唯一标识
         * 参数: 
         *  无
         * 返回值: 
         *  证书唯一标识
         */
        public string getCertId()
        {
            return certId;
        }

        /**
         * 函数名: getKeyStoreName
         * 说明: 获取证书所属密钥容器携带的密钥存储器名称
         * 参数: 
         *  无
         * 返回值: 
         *  证书密钥存储器名称
         */
        public string getKeyStoreName()
        {
            return this._keyStoreName;
        }

        /**
         * 函数名: getKeyStoreType
         * 说明: 获取证书所属密钥容器携带的密钥存储器类型
         * 参数: 
         *  无
         * 返回值: 
         *  证书密钥存储器类型
         */
        public int getKeyStoreType()
        {
            return this._keyStoreType;
        }

        /**
         * 函数名: getKeyStoreContainer
         * 说明: 获取证书所属密钥容器名称
         * 参数: 
         *  无
         * 返回值: 
         *  证书密钥容器名称
         */
        public string getKeyStoreContainer()
        {
            return this._keyStoreContainer;
        }

        /**
         * 函数名: getKeySpec
         * 说明: 获取证书所属密钥容器指向的密钥对用途
         * 参数: 
         *  无
         * 返回值: 
         *  证书所属密钥容器指向的密钥对用途
         */
        public int getKeySpec()
        {
            return this._keySpec;;
        }

        /**
         * 函数名: getCertStoreName
         * 说明: 获取证书所属证书库名称
         * 参数: 
         *  无
         * 返回值: 
         *  证书所属证书库名称
         */
        public string getCertStoreName()
        {
            return this._certStoreName;;
        }
    }
}
