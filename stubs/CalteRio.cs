// Stands in for the CalteRio type library (the CA vendor's security client control, CLSID
// f8119db1-73cb-49f7-8559-2b5edd869d2a), which no part of the project holds: its interface
// ICASecurityClient with the methods the AxCASecurityClient wrapper (BidTool/src/AxCalteRio) forwards to,
// and the coclass interface CASecurityClient that DbscForm and SelectCertForm use, with only the
// methods they call. Interface ids and DispIds are not known from the callers, so none are given;
// these interfaces cannot reach the real control. CASecurityClientClass stands in for the control
// itself, fronting the stand-in key (stubs.UsbKey) with .NET's crypto: the key's certificate (certID:
// its thumbprint), PKCS#7 digital envelopes, and SM4 file encryption (method 0x401).
using System;
using System.Security.Cryptography.X509Certificates;
using stubs;

namespace CalteRio
{
    public interface ICASecurityClient
    {
        int SOF_GetVersion();
        void SOF_SetSignMethod(int signMethod);
        int SOF_GetSignMethod();
        void SOF_SetEncryptMethod(int encryptMethod);
        int SOF_GetEncryptMethod();
        string SOF_GetUserList();
        string SOF_ExportUserCert(string certID);
        int SOF_Login(string certID, string passWd);
        bool SOF_ChangePassWd(string certID, string oldPassWd, string newPassWd);
        string SOF_ExportExChangeUserCert(string certID);
        string SOF_GetCertInfo(string cert, short usType);
        string SOF_GetCertInfoByOid(string cert, string oid);
        string SOF_GetUserInfo(string certID, short usType);
        bool SOF_ValidateCert(string cert);
        string SOF_SignData(string certID, string inData);
        bool SOF_VerifySignedData(string cert, string inData, string signValue);
        string SOF_SignFile(string certID, string inFile);
        bool SOF_VerifySignedFile(string cert, string inFile, string signValue);
        string SOF_EncryptData(string symmKey, string inData);
        string SOF_DecryptData(string symmKey, string inData);
        bool SOF_EncryptFile(string symmKey, string inFile, string outFile);
        bool SOF_DecryptFile(string symmKey, string inFile, string outFile);
        string SOF_PubKeyEncrypt(string cert, string inData);
        string SOF_PriKeyDecrypt(string certID, string inData);
        string SOF_SignDataByP7(string certID, string inData);
        bool SOF_VerifySignedDataByP7(string p7Data);
        string SOF_GetP7SignDataInfo(string p7Data, short usType);
        string SOF_SignDataXML(string certID, string inData);
        bool SOF_VerifySignedDataXML(string inData);
        string SOF_GetXMLSignatureInfo(string xMLSignedData, short usType);
        int SOF_CheckSupport();
        string SOF_GenRandom(short usLen);
        string SOF_EncodeP7EnvelopedData(string cert, string inData);
        string SOF_DecodeP7EnvelopedData(string certID, string inData);
        int SOF_GetLastError();
        void SOF_InitialVar(string sectionName, string keyName, string profileString);
        bool SOF_EncodeP7EnvelopedFile(string cert, string inFile, string outFile);
        bool SOF_DecodeP7EnvelopedFile(string certID, string inFile, string outFile);
        int SOF_GetDevState(string devName);
        bool SOF_ShowSeal(string certID, short sealIndex, string sealFilePath, short rGBFlag);
        bool SOF_MakeSeal(string sealMainText, string sealFilePath, short sealType, short rGBFlag);
        string SOF_GetTempPath();
        string SOF_GetSystemPath();
        string SOF_HashData(string inData);
        string SOF_HashFile(string inFile);
        int SOF_SetEncodingMode(int encodingMode);
        int SOF_GetEncodingMode();
        int SOF_SetRefEncodingMode(int encodingMode);
        int SOF_GetRefEncodingMode();
        int SOF_SetDetachedMode(int signatureMode);
        int SOF_GetDetachedMode();
        bool SOF_VerifyDetachedSignedDataByP7(string p7Data, string inData);
        int SOF_SetEndianMode(int endianMode);
        int SOF_GetEndianMode();
        void FinalRelease();
        string SOF_ShowSealData(string certID, short sealIndex, short rGBFlag);
        string SOF_MakeSealData(string sealMainText, short sealType, short rGBFlag);
        bool SOF_SaveSealFile(string sealData, string sealFilePath);
        int SOF_SetCharacterEncodingMode(int encodingMode);
        int SOF_GetCharacterEncodingMode();
        string SOF_EncryptDataEx(string symmKey, string iV, string inData);
        string SOF_DecryptDataEx(string symmKey, string iV, string inData);
        bool SOF_EncryptFileEx(string symmKey, string iV, string inFile, string outFile);
        bool SOF_DecryptFileEx(string symmKey, string iV, string inFile, string outFile);
        int SOF_SetInParaEncodingMode(int encodingMode);
        int SOF_GetInParaEncodingMode();
        string GetVersion();
        string SelectCert(string bstrSubjectDNFilter, string bstrIssuerDNFilter, string bstrSerialNumFilter, string bstrCSPName, int lCertType);
        string GetSignCertInfo(string bstrInfoType);
        string SignData(string bstrSourceData);
        string VerifySignData(string bstrSignature);
        string GetDataInfo(string bstrSignature, int nDataType);
        string EncryptData(string bstrData);
        string DecryptData(string bstrEnvelope);
        string GetLastErrorDesc();
        string SOF_GetLastErrorDesc();
        string GetAssistVersion(int initype);
    }

    public interface CASecurityClient
    {
        void SOF_SetSignMethod(int signMethod);
        void SOF_SetEncryptMethod(int encryptMethod);
        string SOF_GetUserList();
        string SOF_ExportUserCert(string certID);
        string SOF_GetCertInfo(string cert, short usType);
        bool SOF_EncryptFile(string symmKey, string inFile, string outFile);
        string SOF_EncodeP7EnvelopedData(string cert, string inData);
        int SOF_GetLastError();
    }

    public class CASecurityClientClass : CASecurityClient
    {
        private const int SGD_SM4_ECB = 0x401;
        private int encryptMethod;
        private int lastError;

        /// <summary>
        /// The sign method is ignored here, so nothing later depends on it; in the control,
        /// SOF_GetSignMethod (declared in ICASecurityClient) reads back the method set here.
        /// </summary>
        public void SOF_SetSignMethod(int signMethod)
        {
            lastError = 0;
        }

        public void SOF_SetEncryptMethod(int encryptMethod)
        {
            this.encryptMethod = encryptMethod;
            lastError = 0;
        }

        /// <summary>"name||certID" of each certificate on the key, joined by "&amp;&amp;&amp;".</summary>
        public string SOF_GetUserList()
        {
            string list = UsbKey.UserList();
            lastError = list.Length == 0 ? 0x0B000310 : 0;
            return list;
        }

        public string SOF_ExportUserCert(string certID)
        {
            string cert = UsbKey.ExportCert(certID);
            lastError = cert.Length == 0 ? 0x0B000310 : 0;
            return cert;
        }

        /// <summary>usType 2: serial number; 3: signature algorithm OID.</summary>
        public string SOF_GetCertInfo(string cert, short usType)
        {
            lastError = 0;
            try
            {
                X509Certificate2 c = new X509Certificate2(Convert.FromBase64String(cert));
                if (usType == 2)
                {
                    return c.SerialNumber;
                }
                if (usType == 3)
                {
                    return c.SignatureAlgorithm.Value;
                }
            }
            catch (Exception)
            {
            }
            lastError = 0x0B000004;
            return "";
        }

        public bool SOF_EncryptFile(string symmKey, string inFile, string outFile)
        {
            lastError = 0;
            if (encryptMethod != SGD_SM4_ECB)
            {
                lastError = 0x0B000004;
                return false;
            }
            if (symmKey == null || symmKey.Length != 16)
            {
                lastError = 0x0B000200;
                return false;
            }
            UsbKey.EncryptFile(symmKey, inFile, outFile);
            return true;
        }

        public string SOF_EncodeP7EnvelopedData(string cert, string inData)
        {
            lastError = 0;
            try
            {
                return UsbKey.Seal(cert, inData);
            }
            catch (Exception)
            {
                lastError = 0x0B000310;
                return "";
            }
        }

        public int SOF_GetLastError()
        {
            return lastError;
        }
    }
}
