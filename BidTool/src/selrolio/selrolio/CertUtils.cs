/**
 * 文件名: CertUtils.cs
 * 说  明: 提供工具库函数
 * 版  本： 1.0
 * 创建时间: 2019-03-03
 * 修改时间: 2019-03-15
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace selrolio.selrolio
{
    /// <summary>
    /// Static helpers that turn numeric certificate codes from the toolkit into readable names, map
    /// toolkit algorithm enums to the integers the SDK and CSP calls expect, and turn JSON arrays
    /// into string lists. Extended key usage names come from a fixed OID table that the static
    /// constructor builds once, before any member is used. The license path is stateful: verifyLic
    /// stores the issuer pattern in the shared static licRegex, and dnInLic reads it later. Until
    /// verifyLic has succeeded, dnInLic accepts only the one fixed serial number.
    /// </summary>
    class CertUtils
    {
        // 增强型密钥用法OID码到业务语义的映射表
        private static Dictionary<string, string> extKeyUsageMap;

        // 授权文件中携带的签发者正则表达式，用于验证证书授权合法性
        private static string licRegex;

        /**
         * 函数名: CertUtils
         * 说明: 私有化构造函数
         * 参数: 
         *  无
         * 返回值: 
         *  无
         */
        private CertUtils()
        {
        }

        // 静态构造函数
        static CertUtils()
        {
            // 构建密钥用法映射表
            extKeyUsageMap = new Dictionary<string, string>();
            // The table holds 20 entries, the standard extended key usage OIDs plus one more. An
            // OID missing from it converts to null, not to a name.
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.1", "serverAuth");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.2", "clientAuth");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.3", "codeSigning");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.4", "emailProtection");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.5", "ipsecEndSystem");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.6", "ipsecTunnel");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.7", "ipsecUser");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.8", "timeStamping");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.9", "OCSPSigning");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.10", "dvcs");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.11", "sbgpCertAAServerAuth");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.12", "scvpResponder");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.13", "eapOverPPP");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.14", "eapOverLAN");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.15", "scvpServer");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.16", "scvpClient");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.17", "ipsecIKE");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.18", "capwapAC");
            extKeyUsageMap.Add("1.3.6.1.5.5.7.3.19", "capwapWTP");
            extKeyUsageMap.Add("1.3.6.1.4.1.311.20.2.2", "smartcardlogon");
        }

        /**
         * 函数名: convKeyUsageNum2Arr
         * 说明: 密钥用法信息转化
         * 参数: 
         *  int keyUsages: 密钥用法的或值
         * 返回值: 
         *  keyUsages对应的字符串列表
         */
        public static List<string> convKeyUsageNum2Arr(int keyUsages)
        {
            // An empty list is returned when no known bit is set, never null.
            List<string> keyUsagesArr = new List<string>();

            // Zero skips every test and returns the empty list; the else branch returns the same
            // empty list.
            if (0 != keyUsages)
            {
                // Each flag is tested on its own, so a value with several bits set gives several
                // names in the order of these tests. For example, digitalSignature plus
                // keyEncipherment gives the list digitalSignature, keyEncipherment. Bits not named
                // here are ignored.
                if ((keyUsages & KeyUsageFlags.digitalSignature) != 0)
                {
                    keyUsagesArr.Add("digitalSignature");
                }
                if ((keyUsages & KeyUsageFlags.nonRepudiation) != 0)
                {
                    keyUsagesArr.Add("nonRepudiation");
                }
                if ((keyUsages & KeyUsageFlags.keyEncipherment) != 0)
                {
                    keyUsagesArr.Add("keyEncipherment");
                }
                if ((keyUsages & KeyUsageFlags.dataEncipherment) != 0)
                {
                    keyUsagesArr.Add("dataEncipherment");
                }
                if ((keyUsages & KeyUsageFlags.keyAgreement) != 0)
                {
                    keyUsagesArr.Add("keyAgreement");
                }
                if ((keyUsages & KeyUsageFlags.keyCertSign) != 0)
                {
                    keyUsagesArr.Add("keyCertSign");
                }
                if ((keyUsages & KeyUsageFlags.cRLSign) != 0)
                {
                    keyUsagesArr.Add("cRLSign");
                }
                if ((keyUsages & KeyUsageFlags.encipherOnly) != 0)
                {
                    keyUsagesArr.Add("encipherOnly");
                }
                if ((keyUsages & KeyUsageFlags.decipherOnly) != 0)
                {
                    keyUsagesArr.Add("decipherOnly");
                }
                if ((keyUsages & KeyUsageFlags.contentCommitment) != 0)
                {
                    keyUsagesArr.Add("contentCommitment");
                }
                return keyUsagesArr;
            }
            else
            {
                return keyUsagesArr;
            }
        }

        /**
         * 函数名: convSignAlg2Str
         * 说明: 证书签名算法转换
         * 参数: 
         *  int signAlgId: 证书签名算法OID对应的数值
         * 返回值: 
         *  signAlgId的语义字符串
         */
        public static string convSignAlg2Str(int signAlgId)
        {
            // Only two algorithm ids are known; any other value gives unknownSignAlg instead of an
            // exception.
            switch (signAlgId)
            {
                case 81:
                    return "SM3WithSM2";
                case 98:
                    return "SHA1WithRSA";
                default:
                    return "unknownSignAlg";
            }
        }

        /**
         * 函数名: convPubKeyAlg2Str
         * 说明: 公钥密钥算法转换
         * 参数: 
         *  int pubKeyAlgId: 证书公钥算法OID对应的数值
         * 返回值: 
         *  pubKeyAlgId的语义字符串
         */
        public static string convPubKeyAlg2Str(int pubKeyAlgId)
        {
            // Ids 1, 2 and 3 also appear in convPubKeyAlg2Size and tcaAlg2SDKAlg as RSA key sizes,
            // and 17 appears there as SM2. Id 16 is named RSA here but has no entry in
            // convPubKeyAlg2Size.
            if(1 == pubKeyAlgId ||
               2 == pubKeyAlgId ||
               3 == pubKeyAlgId ||
               16 == pubKeyAlgId)
            {
                return "RSA";
            }
            else if (17 == pubKeyAlgId)
            {
                return "SM2";
            }
            else
            {
                return "UnknownAlg";
            }
        }

        /**
         * 函数名: convPubKeyAlg2Size
         * 说明: 公钥密钥份量转换
         * 参数: 
         *  int pubKeyAlgId: 证书公钥算法OID对应的数值
         * 返回值: 
         *  pubKeyAlgId整数值
         */
        public static int convPubKeyAlg2Size(int pubKeyAlgId)
        {
            // Returns the key length in bits for an algorithm id, and -1 for any id not listed, 16
            // included, so callers must check for a negative result.
            switch (pubKeyAlgId)
            {
                case 1: return 1024;
                case 2: return 2048;
                case 3: return 4096;
                case 17: return 256;
                default: return -1;
            }
        }

        /**
         * 函数名: convExtKeyUsageOID2Name
         * 说明: 增强型密钥用法OID码列表映射为各意义名称
         * 参数: 
         *  List<string> extKeyUsage: 增强型密钥用法OID列表
         * 返回值: 
         *  extKeyUsage的映射
         */
        public static List<string> convExtKeyUsageOID2Name(List<string> extKeyUsage)
        {
            // The output has the same length and order as the input.
            List<string> extKeyUsageArr = new List<string>();

            // 逐个映射ExtKeyUsageOID到ExtKeyUsage
            for (int k = 0; k < extKeyUsage.Count; k++)
            {
                string usage;
                // When TryGetValue misses, usage is left null and that null is still added, so an
                // index in the output always matches the same index in the input.
                extKeyUsageMap.TryGetValue(extKeyUsage[k], out usage);
                extKeyUsageArr.Add(usage);
            }

            return extKeyUsageArr;
        }

        /**
         * 函数名: convKeySize2CSP
         * 说明: 密钥份量转换
         * 参数: 
         *  TcaAlg alg: 证书公钥算法枚举
         * 返回值: 
         *  alg的整数枚举
         */
        public static int convKeySize2CSP(TcaAlg alg)
        {
            // 转换成csp接口的密钥长度
            switch (alg)
            {
                // The key size goes in the upper 16 bits of the returned value, and the low 16
                // bits are zero.
                case TcaAlg.RSA1024:
                    // 1024 * 65536
                    return 67108864;
                case TcaAlg.RSA2048:
                    // 2048 * 65536
                    return 134217728;
                case TcaAlg.SM2:
                    // 256 * 65536
                    return 16777216;
                // Any other algorithm, including RSA4096 and the symmetric and hash enums, gives
                // -1.
                default:
                    return -1;
            }
        }

        /**
         * 函数名: tcaAlg2SDKAlg
         * 说明: 公钥密钥算法枚举转换
         * 参数: 
         *   TcaAlg alg: 证书公钥算法枚举
         * 返回值: 
         *   alg的整数枚举
         */
        public static int tcaAlg2SDKAlg(TcaAlg alg)
        {
            // 根据算法，分别转换为SDK接口使用的枚举值
            switch (alg)
            {
                // Each enum is mapped to its SDK code. SM2, RSA1024 and RSA2048 map to the ids 17,
                // 1 and 2 that convPubKeyAlg2Str and convPubKeyAlg2Size accept.
                case TcaAlg.SM4:  // SM4
                    return 65;
                case TcaAlg.DES:  // DES
                    return 67;
                case TcaAlg.DES3:  // DES3
                    return 68;
                case TcaAlg.AES:  // AES
                    return 69;
                case TcaAlg.RC4:  // RC4
                    return 70;
                case TcaAlg.SM2:  // SM2
                    return 17;
                case TcaAlg.RSA1024:  // RSA1024
                    return 1;
                case TcaAlg.RSA2048:  // RSA2048
                    return 2;
                case TcaAlg.SHA256:  // SHA-256
                    return 50;
                case TcaAlg.SHA1:  // SHA-1
                    return 49;
                case TcaAlg.SM3:  // SM3
                    return 33;
                case TcaAlg.MD5:  // MD5
                    return 51;
                // SM1 and any unlisted enum both return 0, so 0 means no SDK code exists.
                case TcaAlg.SM1:
                default:  // 不支持的算法
                    return 0;
            }
        }

        /**
         * 函数名: jsonArr2List
         * 说明: 转换JSON数组为List对象
         * 参数: 
         *  JToken jsonArr: JSON数组
         * 返回值: 
         *  jsonArr对应的List
         */
        public static List<string> jsonArr2List(JToken jsonArr)
        {
            // CertInfo.CertInfoByJson uses this to fill the extended key usage list, which
            // convExtKeyUsageOID2Name can then turn into names.
            List<string> result = new List<string>();

            // 逐项添入
            JToken item = jsonArr.First;
            // The loop walks sibling tokens from First, so an empty array gives an empty list. A
            // null jsonArr throws before this point.
            while (item != null)
            {
                // ToString on a plain JSON string gives its text without quotes, while a nested
                // object or array gives its JSON text.
                result.Add(item.ToString());
                item = item.Next;
            }

            return result;
        }

        /**
         * 函数名: verifyLic
         * 说明: 验证license的有效性和适用性
         * 参数: 
         *  string lic: license文本(PKCS#7格式)
         * 返回值: 
         *  bool 验证结果
         */
        public static bool verifyLic(string lic)
        {
            // 可通用的license验证工具
            Pkcs7 licP7 = new Pkcs7(lic);
            // A non-null result from verify is taken as a valid signature, and only then is the
            // signed content read as JSON.
            if (null != licP7.verify())
            {
                // 解析授权信息
                JObject jsonPlain = JObject.Parse(licP7.contentMessage());

                // 判断csharp集成许可
                if (!jsonPlain["csharp"].Value<bool>())
                {
                    // Leaves licRegex as it was, so a pattern stored by an earlier successful call
                    // still applies.
                    return false;
                }

                // License验证通过则建立证书验证条件正则
                licRegex = jsonPlain["Issuer"].ToString();
                // From now on dnInLic matches issuer DNs against the stored pattern, which
                // replaces any earlier one.
                return true;
            }

            // A failed signature check also leaves licRegex as it was.
            return false;
        }

        /**
         * 函数名: dnInLic
         * 说明: 简易的授权验证机制，检查证书签发者是否在授权的范围内
         * 参数: 
         *  CertInfo certInfo: 目标证书信息类
         * 返回值: 
         *  bool 验证结果
         */
        public static bool dnInLic(CertInfo certInfo)
        {
            // 测试证书则直接通过检测
            if (certInfo.getSerialNumber().ToUpper() == "5F259CDACC82BB7EF305B3007B8B8EC9BDF9B5F2")
            {
                // The serial is upper-cased first, so a lowercase serial number from the parser
                // still matches.
                return true;
            }

            // 正则为空则不启用此功能
            if (null == licRegex || "" == licRegex)
            {
                // If verifyLic has not yet stored a pattern, or stored an empty one, every other
                // certificate is rejected.
                return false;
            }

            // A new Regex is built on each call from the stored pattern. IsMatch finds a match
            // anywhere in the issuer DN unless the pattern has its own anchors.
            Regex regex = new Regex(licRegex);

            // 签发者匹配授权正则则判定证书合法
            return regex.IsMatch(certInfo.getIssuer());
        }
    }
}
