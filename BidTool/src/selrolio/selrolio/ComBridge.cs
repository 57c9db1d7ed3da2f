/**
 * 文件名: ComBridge.cs
 * 说  明: 集中提供COM调用包装函数，提供对接口的封装调用
 * 版  本： 1.0
 * 创建时间: 2019-01-20
 * 修改时间: 2019-03-19
 */
using System.Collections.Generic;

using TopCertKitLib;
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace selrolio.selrolio
{
    /// <summary>
    /// Each public method builds a JSON request, sends it through one COM object, and returns the
    /// reply or fields read from it. Request key names must match what each endpoint expects.
    /// </summary>
    class ComBridge
    {
        // 输入输出数据类型 枚举
        public static readonly int IO_MSG = 0x00000001;
        public static readonly int IO_FILE = 0x00000002;
        public static readonly int IO_SELFILE = 0x00000004;

        /// <summary>
        /// Encoding flags sit at 0x10000 and above, so they never overlap the source flags; one of
        /// each is ORed together, e.g. IO_MSG | IO_B64 = 0x00020001.
        /// </summary>
        public static readonly int IO_BIN = 0x00010000;
        public static readonly int IO_B64 = 0x00020000;
        public static readonly int IO_HEX = 0x00040000;
        public static readonly int IO_U8 = 0x00080000;

        /// <summary>
        /// Context location uses the low nibble and certificate location the next one, so one of
        /// each can be combined, e.g. VERIFYOPT_CONTEXT_IN_P7 | VERIFYOPT_CERT_IN_P7 = 0x11.
        /// </summary>
        public static readonly int VERIFYOPT_CONTEXT_IN_P7 = 0x00000001;
        public static readonly int VERIFYOPT_CONTEXT_IN_INPUT = 0x00000002;
        public static readonly int VERIFYOPT_CERT_IN_P7 = 0x00000010;
        public static readonly int VERIFYOPT_CERT_IN_INPUT = 0x00000020;

        /// <summary>
        /// One shared instance serves every call. It is created on first use of ComBridge; if
        /// creating it throws, every later use of the class throws TypeInitializationException.
        /// </summary>
        private static readonly TopCertKitCtlClass topCertKitCom = new TopCertKitCtlClass();

        /**
         * 函数名: ComBridge
         * 说明: 私有化构造函数
         * 参数: 
         *  无
         * 返回值: 
         *  无
         */
        private ComBridge()
        {
        }

        /**
         * 函数名: callCom
         * 说明: 调用COM接口
         * 参数: 
         *  string req: 请求类型
         *  string paramJson: 请求参数
         * 返回值: 
         *  string 应答JSON
         */
        private static string callCom(string req, string paramJson)
        {
            // Callers pass the route without a leading slash, e.g. "Sign/sign" is sent as
            // "/Sign/sign".
            return topCertKitCom.reqHdl("/" + req, paramJson);
        }

        /**
         * 函数名: parseCert
         * 说明: 解析指定的证书
         * 参数: 
         *  string b64Cert: 证书Base64串
         * 返回值: 
         *  response: 数字证书信息JSON串
         */
        public static string parseCert(string b64Cert)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            List<string> certStorePath = new List<string>();
            certStorePath.Add("MY");
            certStorePath.Add("Address");
            writeStrArr(writer, "certStoreNameArr", certStorePath);
            writeStr(writer, "b64Cert", b64Cert);
            writer.WriteEndObject();
            // Flush before reading the StringBuilder so the whole object, closing brace included,
            // has reached the StringWriter.
            writer.Flush();

            // 发送请求并返回应答
            return callCom("Certificate/parseCert", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: listCert
         * 说明: 列表指定证书库中的证书
         * 参数: 
         *  string storrName: 证书库名称
         * 返回值: 
         *  List<Certificate> 证书对象列表
         */
        public static List<Certificate> listCert(string storeName)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            writeStr(writer, "certStoreName", storeName);
            writeBoolean(writer, "needB64", true);  // 要求返回证书Base64串
            writer.WriteEndObject();
            writer.Flush();
            string response = callCom("CertStore/listCerts", sw.GetStringBuilder().ToString());

            // 解析证书
            JToken certArr = JObject.Parse(response)["certArr"].First;
            List<Certificate> certs = new List<Certificate>();
            while (certArr != null)
            {
                JObject certObj = JObject.Parse(certArr.ToString());
                // The try covers one entry, so a certificate that fails to parse is dropped and
                // the rest keep their order.
                try
                {
                    Certificate b64Cert = new Certificate(certObj["b64"].ToString());
                    certs.Add(b64Cert);
                }
                catch (Exception)
                {
                    // 忽略无法解析的证书
                }
                certArr = certArr.Next;
            }

            return certs;
        }

        /**
         * 函数名: listKeyStore
         * 说明: 列表密钥存储器
         * 参数: 
         *  无
         * 返回值: 
         *  Dictionary<string, int> 密钥存储器列表 名称对应类型
         */
        public static Dictionary<string, int> listKeyStore()
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            writeInt(writer, "mode", 1);  // 列表全部的密钥存储器
            writer.WriteEndObject();
            writer.Flush();
            string response = callCom("KeyStore/listKeyStore", sw.GetStringBuilder().ToString());

            // 解析密钥存储器列表
            JToken certArr = JObject.Parse(response)["keyStoreArr"].First;
            Dictionary<string, int> keyStores = new Dictionary<string, int>();
            while (certArr != null)
            {
                JObject keyStore = JObject.Parse(certArr.ToString());
                // Dictionary.Add throws on a repeated name, so two stores with the same name fail
                // the whole call. "type" must be readable as an int.
                keyStores.Add(keyStore["name"].ToString(), keyStore["type"].Value<int>());
                certArr = certArr.Next;
            }

            return keyStores;
        }

        /**
         * 函数名: genCsr
         * 说明: 生成证书申请
         * 参数: 
         *  string subject: 证书主题DN
         *  string provName: 密钥存储器名称
         *  int provType: 密钥存储器类型
         *  string containerName: 密钥容器名
         *  int keySpec: 密钥用途
         *  int keyAlg: 密钥对算法
         *  int hashAlg: 证书申请签名哈希算法
         * 返回值: 
         *  string Base64格式证书申请
         */
        public static string genCsr(string subject,
            string provName, int provType, string containerName, int keySpec,
            int keyAlg, int hashAlg)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Mode 1 generates a new key pair in the named container instead of using an existing
            // one.
            writeInt(writer, "mode", 1);  // 密钥对模式-生成新密钥对
            writeStr(writer, "subject", subject);
            writeStr(writer, "provName", provName);
            writeInt(writer, "provType", provType);
            writeStr(writer, "containerName", containerName);
            writeInt(writer, "keySpec", keySpec);  // 密钥规格单签或双签
            writeInt(writer, "keyAlg", keyAlg);  // 密钥对算法
            writeInt(writer, "hashAlg", hashAlg);  // 待签名摘要算法
            writeInt(writer, "opation", 1);  // 返回申请信息都为Base64
            writer.WriteEndObject();
            writer.Flush();

            // 发送请求并解析应答
            return JObject.Parse(callCom("Csr/genCsr", sw.GetStringBuilder().ToString()))["cerInfo"]["b64"].ToString();
        }

        /**
         * 函数名: parsePkcs7
         * 说明: 解析PKCS#7串
         * 参数: 
         *  string b64Pkcs7: PKCS#7的Base64串
         * 返回值: 
         *  response: PKCS#7串解析信息
         */
        public static string parsePkcs7(string b64Pkcs7)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();

            writeInt(jw, "inType", IO_MSG | IO_B64);  // 缺省直接数据输入 Base64编码
            writeStr(jw, "inParam", b64Pkcs7);
            writeBoolean(jw, "certs", true);  // 返回证书
            writeBoolean(jw, "content", true);  // 返回内容
            // false asks for binary data in the reply rather than Base64.
            writeBoolean(jw, "b64", false);  // 数据返回二进制

            jw.WriteEndObject();
            jw.Flush();

            return callCom("Pkcs7/parsePkcs7", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: sign
         * 说明: 产生数字签名
         * 参数: 
         *  List<string> certStoreNameArr: 证书库路径
         *  List<string> certIdArr: 证书唯一ID
         *  int hashAlg: 使用的摘要算法
         *  bool signHash: 输入待签数据是否为摘要，是则1，否则0
         *  bool signP7: 输出格式是否为P7
         *  bool needAttr: 是否需要属性
         *  bool incCtx: 是否包含原文
         *  bool incCert: 是否包含签名证书
         *  int inType: 输入待签数据类型
         *  string inParam: 输入待签数据，若inType为`文件`则该项为文件路径，否则为具体值
         *  int outType: 签名结果输出类型
         *  string outParam: 签名结果输出，若outType为`文件`则该项为文件路径，否则该值忽略
         * 返回值: 
         *  response: 签名结果JSON，包含签名串(dataArr)、签名证书列表(certArr)、原文(ctxArr)
         */
        public static string sign(List<string> certStoreNameArr, List<string> certIdArr,
            int hashAlg, bool signHash, bool signP7, bool needAttr, bool incCtx, bool incCert,
            int inType, string inParam,
            int outType, string outParam)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();

            // The same data goes under different key names depending on the endpoint ("certStore"
            // here, "certStoreNameArr" in parseCert; "hash" here, "hashAlg" as the parameter).
            // Keep each name as the endpoint expects.
            writeStrArr(jw, "certStore", certStoreNameArr);
            writeStrArr(jw, "certIDArr", certIdArr);

            writeInt(jw, "hash", hashAlg);  // 从sdk库免加密接口获取
            writeBoolean(jw, "bSignHash", signHash);
            writeBoolean(jw, "bSignP7", signP7);
            writeBoolean(jw, "bAttr", needAttr);
            writeBoolean(jw, "bIncCtx", incCtx);  // 签名时包含原数据
            writeBoolean(jw, "bIncCert", incCert);  // 是否输出签名证书信息
            
            writeInt(jw, "inType", inType);
            writeStr(jw, "inParam", inParam);

            writeInt(jw, "outType", outType);
            // A null outParam is written as JSON null instead of being left out.
            writeStr(jw, "outParam", outParam);

            jw.WriteEndObject();
            jw.Flush();

            // 发送请求并返回应答
            return callCom("Sign/sign", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: verify
         * 说明: 数字签名验证
         * 参数: 
         *  string b64Cert: 签名证书Base64编码串
         *  bool isHashSign: 是否为摘要签名
         *  bool isP7: 是否为pkcs7
         *  int hash: 哈希算法，如果是原文签名需指定拟验签缠绕的哈希，摘要签名忽略此项
         *  int verifyOpt: 验证选项
         *  int signInType: 输入签名参数类型，仅限于文件
         *  string signInParam: 签名文件路径
         *  int plainInType: 输入原文参数类型，仅限于文件
         *  string plainInParam: 加密文件路径
         * 返回值: 
         *  response: 验签结果JSON
         */
        public static string verify(string b64Cert, bool isHashSign, bool isP7, int hashAlg, int verifyOpt, int signInType, string signInParam, int plainInType, string plainInParam)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            writeStr(jw, "b64Cert", b64Cert);
            writeBoolean(jw, "isHashSign", isHashSign);
            writeBoolean(jw, "isPkcs7", isP7);
            writeInt(jw, "hash", hashAlg);
            writeInt(jw, "verifyOption", verifyOpt);
            writeInt(jw, "signInType", signInType);
            writeStr(jw, "signInParam", signInParam);
            writeInt(jw, "plainInType", plainInType);
            writeStr(jw, "plainInParam", plainInParam);
            jw.WriteEndObject();
            jw.Flush();

            return callCom("Verify/verify", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: enc
         * 说明: 数字信封加密
         * 参数: 
         *  List<string> b64CertArr: 接收方Base64格式的证书列表
         *  int symmAlg: 加密算法
         *  bool encP7: 数据格式是否为P7(固定为true)
         *  int inType: 待加密数据来源
         *  string inParam: 待加密数据
         *  int outType: 加密数据输出方式
         *  string outParam: 加密数据输出目的
         * 返回值: 
         *  string 加密结果
         */
        public static string enc(List<string> b64CertArr, int symmAlg, bool encP7,
            int inType, string inParam,
            int outType, string outParam)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            writeStrArr(jw, "certArr", b64CertArr);
            writeInt(jw, "symmAlg", symmAlg);
            // The field is always written, whatever value the caller passes.
            writeBoolean(jw, "bEncP7", encP7);

            writeInt(jw, "inType", inType);
            writeStr(jw, "inParam", inParam);

            writeInt(jw, "outType", outType);
            writeStr(jw, "outParam", outParam);

            jw.WriteEndObject();
            jw.Flush();

            // 发送请求并返回应答
            return callCom("Enc/enc", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: dec
         * 说明: 数字信封解密
         * 参数:
         *  List<string> certStoreNameArr: 证书库路径 (仅对P7)
         *  List<string> certIdArr: 证书唯一ID (仅对P7)
         *  bool isP7: 是否为数字信封P7 (固定为true)
         *  int inType: 待解密数据来源
         *  string inParam: 待解密数据
         *  int outType: 解密数据输出方式
         *  string outParam: 解密数据输出目的
         * 返回值: 
         *  string 解密结果
         */
        public static string dec(List<string> certStoreNameArr, List<string> certIdArr, bool isP7,
            int inType, string inParam,
            int outType, string outParam)
        {
            // 构造请求体
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            writeStrArr(jw, "certStore", certStoreNameArr);
            writeStrArr(jw, "certIDArr", certIdArr);
            writeBoolean(jw, "bIsP7", isP7);

            writeInt(jw, "inType", inType);
            writeStr(jw, "inParam", inParam);

            writeInt(jw, "outType", outType);
            writeStr(jw, "outParam", outParam);

            jw.WriteEndObject();
            jw.Flush();

            // 发送请求并返回应答
            return callCom("Dec/dec", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: verifyCert
         * 说明: 验证证书有效性
         * 参数: 
         *  string b64Cert: 待验证的证书B64串
         *  string b64CaCert: 签发者证书B64串
         * 返回值: 
         *  string 验签结果
         */
        public static string verifyCert(string b64Cert, string b64CaCert)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            writeStr(jw, "b64Cert", b64Cert);
            writeStr(jw, "b64CaCert", b64CaCert);
            jw.WriteEndObject();
            jw.Flush();

            return callCom("VerifyCert/verifyCert", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: verifyCrl
         * 说明: 验证CRL有效性
         * 参数: 
         *  string b64Crl: CRL的B64串
         *  string b64CaCert: CA证书的B64串
         * 返回值: 
         *  string CRL验签结果
         */
        public static string verifyCrl(string b64Crl, string b64CaCert)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            writeStr(jw, "b64Crl", b64Crl);
            writeStr(jw, "b64CaCert", b64CaCert);
            jw.WriteEndObject();
            jw.Flush();

            return callCom("VerifyCrl/verifyCrl", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: parseCrl
         * 说明: CRL解析
         * 参数: 
         *  string b64Crl: CRL的B64串
         * 返回值: 
         *  string CRL解析结果
         */
        public static string parseCrl(string b64Crl)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();
            writeStr(jw, "b64Crl", b64Crl);
            jw.WriteEndObject();
            jw.Flush();

            return callCom("Crl/parse", sw.GetStringBuilder().ToString());
        }

        /**
         * 函数名: writeStrArr
         * 说明: 向JSON写入器写入字段值类型为字符串数组的字段
         * 参数: 
         *  JsonWriter jw: JSON写入器
         *  string keyName: 字段名
         *  List<string> strArr: 字段值
         * 返回值: 
         *  无
         */
        private static void writeStrArr(JsonWriter jw, string keyName, List<string> strArr)
        {
            // strArr must not be null, since the foreach throws on it; an empty list writes [].
            jw.WritePropertyName(keyName);
            jw.WriteStartArray();

            foreach (string str in strArr)
            {
                jw.WriteValue(str);
            }

            jw.WriteEndArray();
        }

        /**
         * 函数名: writeStr
         * 说明: 向JSON写入器写入字段值类型为字符串的字段
         * 参数: 
         *  JsonWriter jw: JSON写入器
         *  string keyName: 字段名
         *  string value: 字段值
         * 返回值: 
         *  无
         */
        private static void writeStr(JsonWriter jw, string keyName, string value)
        {
            jw.WritePropertyName(keyName);
            // A null value is written as JSON null; the key is still present.
            jw.WriteValue(value);
        }

        /**
         * 函数名: writeInt
         * 说明: 向JSON写入器写入字段值类型为整型的字段
         * 参数: 
         *  JsonWriter jw: JSON写入器
         *  string keyName: 字段名
         *  int value: 字段值
         * 返回值: 
         *  无
         */
        private static void writeInt(JsonWriter jw, string keyName, int value)
        {
            jw.WritePropertyName(keyName);
            jw.WriteValue(value);
        }

        /**
         * 函数名: writeBoolean
         * 说明: 向JSON写入器写入字段值类型为布尔型的字段
         * 参数: 
         *  JsonWriter jw: JSON写入器
         *  string keyName: 字段名
         *  bool value: 字段值
         * 返回值: 
         *  无
         */
        private static void writeBoolean(JsonWriter jw, string keyName, bool value)
        {
            jw.WritePropertyName(keyName);
            jw.WriteValue(value);
        }
    }
}
