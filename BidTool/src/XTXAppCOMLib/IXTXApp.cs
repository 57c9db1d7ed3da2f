/*
 * Declares two interfaces to a certificate and key-device library. IXTXApp addresses devices by
 * serial number (sDeviceSN) and certificates either by certID or by certificate text. It groups
 * its calls into SOF_ signing, verifying, hashing, encryption and time-stamp functions, plus
 * device, container, file and PIN management. IBJCASAC covers similar work on a card. Its
 * state-changing calls such as Login, ImportSignCert, DelContainer and the PIN changes return int,
 * where the IXTXApp counterparts return bool. Two empty event interfaces pair the interfaces with
 * their event sources.
 */
namespace XTXAppCOMLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only the seven string properties carry DispIds (48–54). None of the methods below has an
    /// explicit dispatch number in this declaration.
    /// </summary>
    public interface IXTXApp
    {
        [DispId(48)]
        string CertListFormElement { get; set; }
        [DispId(49)]
        string AlertBeforeCertDate { get; set; }
        [DispId(50)]
        string ServerSignedData { get; set; }
        [DispId(51)]
        string ServerRan { get; set; }
        [DispId(52)]
        string ServerCert { get; set; }
        [DispId(53)]
        string ServerMode { get; set; }
        [DispId(54)]
        string ShowError { get; set; }
        string SOF_GetAllContainerName(string sDeviceSN);
        bool CreateSoftDevice(string sDeviceSN, string sLabel);
        bool DeleteSoftDevice(string sDeviceSN, string sPasswd);
        bool EnableSoftDevice(bool enable, string sDeviceSN);
        string SoftDeviceBackup(string sDeviceSN, string sPasswd);
        bool SoftDeviceRestore(string sDeviceSN, string sPasswd, string sInFilePath);
        bool SOF_Logout(string certID);
        bool SetUserConfig(int type, string strConfig);
        /// <summary>
        /// SOF_SignByteData takes its input as the first byte by reference plus byteLen, and
        /// returns the signature as a string. SOF_VerifySignedByteData takes the same input pair,
        /// with that string in signValue.
        /// </summary>
        string SOF_SignByteData(string certID, ref byte byteInData, int byteLen);
        bool SOF_VerifySignedByteData(string cert, ref byte byteInData, int byteLen, string signValue);
        string OTP_GetChallengeCode(string sCertID);
        /// <summary>
        /// ImportEncCertEx takes the same arguments as ImportEncCert further down, plus an int
        /// ulSymAlg.
        /// </summary>
        bool ImportEncCertEx(string sDeviceSN, string sContainerName, string sCert, string sPriKeyCipher, int ulSymAlg);
        string SOF_GetCertEntity(string sCert);
        string SOF_HMAC(int hashid, string key, string inData);
        string SOF_SignDataByPriKey(string sPriKey, string sCert, string sInData);
        bool ImportKeyCertToSoftDevice(string sDeviceSN, string sContainerName, string sPriKey, string sCert, bool bSign);
        bool InitDeviceEx(string sDeviceSN, string sAdminPass, string sUserPin, string sKeyLabel, int adminPinMaxRetry, int userPinMaxRetry);
        string SelectFile();
        string SOF_SignHashData(string certID, string b64ashData, int hashAlg);
        bool SOF_VerifySignedHashData(string cert, string b64ashData, string signValue, int hashAlg);
        bool CheckSoftDeviceEnv();
        /// <summary>
        /// In this group binary data travels as object. The encode, sign, verify, encrypt and hash
        /// calls take it as an object parameter. The decrypt and decode calls
        /// (SOF_DecryptBinaryData, SOF_PriKeyBinaryDecrypt, SOF_Base64BinaryDecode) take a string
        /// and return object, which the caller has to cast.
        /// </summary>
        string SOF_SignBinaryData(string certID, object inData);
        bool SOF_VerifySignedBinaryData(string cert, object inData, string signValue);
        string SOF_EncryptBinaryData(string cert, object inData);
        string SOF_EncryptBinaryDataEx(string cert, object inData);
        object SOF_DecryptBinaryData(string certID, string inData);
        string SOF_SignBinaryMessage(short dwFlag, string certID, object inData);
        bool SOF_VerifySignedBinaryMessage(string messageData, object inData);
        string SOF_PubKeyBinaryEncrypt(string cert, object inData);
        object SOF_PriKeyBinaryDecrypt(string certID, string inData);
        string SOF_Base64BinaryEncode(object sInData);
        object SOF_Base64BinaryDecode(string sInData);
        /// <summary>
        /// The hash Ex variants add sCert and sID to hashAlg and the input. The plain SOF_HashData
        /// and SOF_HashFile further down take only hashAlg and the input.
        /// </summary>
        string SOF_HashBinaryData(int hashAlg, object sInData, string sCert, string sID);
        string SOF_SignBinaryDataByPriKey(string sPriKey, string sCert, object sInData);
        bool ImportPfxToDevice(string sDeviceSN, string sContainerName, bool bSign, string strPfx, string strPfxPass);
        string SOF_HashDataEx(int hashAlg, string sInData, string sCert, string sID);
        string SOF_HashFileEx(int hashAlg, string inFile, string sCert, string sID);
        /// <summary>
        /// GetDeviceCountEx and GetAllDeviceSNEx take an int type argument; GetDeviceCount and
        /// GetAllDeviceSN further down take none.
        /// </summary>
        int GetDeviceCountEx(int type);
        string GetAllDeviceSNEx(int type);
        int SOF_UpdateCert(string certID, int type);
        void OpenSpecifiedFolder(string backupFilePath);
        string OTP_GetChallengeCodeEx(string sCertID, string szAccount, int money);
        bool Base64DecodeFile(string sInData, string sFilePath);
        string EnumFilesInDevice(string sDeviceSN);
        bool OTP_Halt(string sCertID);
        /// <summary>
        /// The time-stamp calls chain through their parameters. SOF_TSGenREQ builds a request
        /// string from a Base64 hash. SOF_TSCompareNonce takes that request together with the
        /// response. SOF_TSGenPDFSignature combines the response with an existing PDF signature,
        /// and the last two calls check or read the combined result.
        /// </summary>
        string SOF_TSGenREQ(string b64Hash, int hashAlg, bool bReqCert, string policyID, string b64Nonce, string b64Extension);
        bool SOF_TSCompareNonce(string b64TSReq, string b64TSAResp);
        string SOF_TSGenPDFSignature(string b64TSAResp, string b64OriPDFSignature);
        bool SOF_TSVerifyPDFSignature(string b64TSPDFSignature);
        string SOF_TSGetPDFSignatureInfo(string b64TSPDFSignature, int iType);
        string OTP_GetState(string sCertID, bool bCert);
        string OTP_GetSyncCode(string sCertID, string challengeCode);
        /// <summary>
        /// There are three login-related calls. SOF_IsLogin queries by certID, SOF_LoginEx adds an
        /// int updateFlag, and SOF_Login further down takes only certID and password.
        /// </summary>
        bool SOF_IsLogin(string certID);
        bool SOF_LoginEx(string certID, string passWd, int updateFlag);
        string EnumSupportDeviceList();
        string ExportPfxFromDevice(string sDeviceSN, string sContainerName, bool bSign, string strPfxPass);
        string SOF_SignHashMessage(string certID, string inHashData, int hashAlg);
        string ExportPfxToFile(string sDeviceSN, string sContainerName, bool bSign, string strPfxPass);
        string SOF_SignAPK(string certID, string strOriSignature);
        /// <summary>
        /// YZT_GenerateKeyPair, YZT_ImportSignCert and YZT_ImportEncCert handle an RSA key and an
        /// SM2 key in one call, with separate key-type, certificate, cipher and symmetric-algorithm
        /// arguments for each. YZT_ExportPubKey takes only bSign.
        /// </summary>
        bool YZT_GenerateKeyPair(string sDeviceSN, string sContainerName, int iKeyTypeRSA, int iKeyTypeSM2);
        string YZT_ExportPubKey(string sDeviceSN, string sContainerName, bool bSign);
        bool YZT_ImportSignCert(string sDeviceSN, string sContainerName, string sRSACert, string sSM2Cert);
        bool YZT_ImportEncCert(string sDeviceSN, string sContainerName, string sRSACert, string sRSAPriKeyCipher, int ulRSASymAlg, string sSM2Cert, string sSM2PriKeyCipher, int ulSM2SymAlg);
        string SOF_ListenUKey(int parm);
        string SOF_EnableLoginWindow(int parm);
        /// <summary>
        /// Sign and encrypt methods are set and read as int through matching setter and getter
        /// pairs, and the setters also return int.
        /// </summary>
        int SOF_SetSignMethod(int signMethod);
        int SOF_GetSignMethod();
        int SOF_SetEncryptMethod(int encryptMethod);
        int SOF_GetEncryptMethod();
        string SOF_GetUserList();
        string SOF_ExportUserCert(string certID);
        bool SOF_Login(string certID, string passWd);
        int SOF_GetPinRetryCount(string certID);
        bool SOF_ChangePassWd(string certID, string oldPass, string newPass);
        /// <summary>
        /// SOF_GetCertInfo, SOF_GetInfoFromSignedMessage and SOF_GetXMLSignatureInfo pick the item
        /// to read with a short type. SOF_GetCertInfoByOid picks it by an OID string instead.
        /// </summary>
        string SOF_GetCertInfo(string cert, short type);
        string SOF_GetCertInfoByOid(string cert, string oid);
        string SOF_SignData(string certID, string inData);
        bool SOF_VerifySignedData(string cert, string inData, string signValue);
        string SOF_SignFile(string certID, string inFile);
        bool SOF_VerifySignedFile(string cert, string inFile, string signValue);
        string SOF_EncryptData(string cert, string inData);
        string SOF_DecryptData(string certID, string inData);
        bool SOF_EncryptFile(string cert, string inFile, string outFile);
        bool SOF_DecryptFile(string certID, string inFile, string outFile);
        string SOF_SignMessage(short dwFlag, string certID, string inData);
        bool SOF_VerifySignedMessage(string messageData, string inData);
        string SOF_GetInfoFromSignedMessage(string signedMessage, short type);
        string SOF_SignDataXML(string certID, string inData);
        bool SOF_VerifySignedDataXML(string inData);
        string SOF_GetXMLSignatureInfo(string xMLSignedData, short type);
        string SOF_GenRandom(int randomLen);
        string SOF_PubKeyEncrypt(string cert, string inData);
        string SOF_PriKeyDecrypt(string certID, string inData);
        string SOF_SecertSegment(string secert, short m, short n, short k);
        string SOF_SecertRecovery(string seg);
        /// <summary>
        /// Errors are exposed separately, as an int code here and as a message through
        /// SOF_GetLastErrMsg further down.
        /// </summary>
        int SOF_GetLastError();
        int GetDeviceCount();
        string GetAllDeviceSN();
        string GetDeviceSNByIndex(int iIndex);
        string GetDeviceInfo(string sDeviceSN, int iType);
        bool ChangeAdminPass(string sDeviceSN, string sOldPass, string sNewPass);
        bool UnlockUserPass(string sDeviceSN, string sAdminPass, string sNewUserPass);
        bool GenerateKeyPair(string sDeviceSN, string sContainerName, int iKeyType, bool bSign);
        string ExportPubKey(string sDeviceSN, string sContainerName, bool bSign);
        bool ImportSignCert(string sDeviceSN, string sContainerName, string sCert);
        bool ImportEncCert(string sDeviceSN, string sContainerName, string sCert, string sPriKeyCipher);
        /// <summary>
        /// WriteFile carries a bPrivate flag that WriteFileEx further down lacks; ReadFile and
        /// ReadFileEx take the same two arguments.
        /// </summary>
        string ReadFile(string sDeviceSN, string sFileName);
        bool WriteFile(string sDeviceSN, string sFileName, string sContent, bool bPrivate);
        bool IsContainerExist(string sDeviceSN, string sContainerName);
        bool DeleteContainer(string sDeviceSN, string sContainerName);
        string ExportPKCS10(string sDeviceSN, string sContainerName, string sDN, bool bSign);
        bool InitDevice(string sDeviceSN, string sAdminPass);
        bool AddSignInfo(string sUserPass);
        string SOF_GetVersion();
        string SOF_ExportExChangeUserCert(string certID);
        int SOF_ValidateCert(string cert);
        string GetENVSN(string sDeviceSN);
        bool SetENVSN(string sDeviceSN, string sEnvsn);
        bool IsDeviceExist(string sDeviceSN);
        int GetContainerCount(string sDeviceSN);
        /// <summary>
        /// The symmetric calls take the key as the string sKey. The data forms return strings,
        /// while the file forms take inFile and outFile paths and return bool.
        /// </summary>
        string SOF_SymEncryptData(string sKey, string inData);
        string SOF_SymDecryptData(string sKey, string inData);
        bool SOF_SymEncryptFile(string sKey, string inFile, string outFile);
        bool SOF_SymDecryptFile(string sKey, string inFile, string outFile);
        string SOF_GetLastErrMsg();
        string SOF_Base64Encode(string sInData);
        string SOF_Base64Decode(string sInData);
        string SOF_HashData(int hashAlg, string sInData);
        string SOF_HashFile(int hashAlg, string inFile);
        bool UnlockUserPassEx(string sDeviceSN, string sAdminPin, string sNewUserPass);
        bool DeleteOldContainer(string sDeviceSN);
        bool WriteFileEx(string sDeviceSN, string sFileName, string sContent);
        string ReadFileEx(string sDeviceSN, string sFileName);
        string SOF_EncryptDataEx(string cert, string inData);
        string Base64EncodeFile(string sInFile);
        int SOF_GetRetryCount(string certID);
    }

    /// <summary>
    /// Declares the same seven properties as IXTXApp, but at DispIds 26–32. The card calls below
    /// take no device serial; only OpenCard, ResetCard and Logout take sKeySN.
    /// </summary>
    public interface IBJCASAC
    {
        [DispId(26)]
        string CertListFormElement { get; set; }
        [DispId(27)]
        string AlertBeforeCertDate { get; set; }
        [DispId(28)]
        string ServerSignedData { get; set; }
        [DispId(29)]
        string ServerRan { get; set; }
        [DispId(30)]
        string ServerCert { get; set; }
        [DispId(31)]
        string ServerMode { get; set; }
        [DispId(32)]
        string ShowError { get; set; }
        int GetCardCount();
        string GetAllCardInfoList();
        string GetCardDevName(short iIndex);
        int GetLastError();
        string GetErrorMsg();
        bool OpenCard(string sKeySN);
        string GetKeySN();
        int Login(string sPass);
        int GetRetryCount();
        int GenSignKeyPair(string sContainerName);
        string ExportSignPublicKey(string sContainerName);
        int ImportSignCert(string sContainerName, string sCert, string sCertPass);
        int ImportEncKeyPair(string sContainerName, string sCert, string sPriKeyCipher, string sPfxPass);
        int SetENVSN(string sEnvsn);
        string GetENVSN();
        int GetContainerCount();
        int DelContainer(string sContainerName);
        int ChangeAdminPin(string sOldPin, string sNewPin);
        int ChangeUserPin(string sOldPin, string sNewPin);
        int UnlockUserPin(string sAdminPin, string sNewUserPin);
        bool IsContainerExist(string sContainerName);
        /// <summary>
        /// Sign and Verify carry a bNeedBase64DecodeData flag alongside sInData, and Verify also
        /// takes the certificate and the signValue returned by Sign.
        /// </summary>
        string Sign(string sInData, bool bNeedBase64DecodeData);
        bool Verify(string sCert, string sInData, bool bNeedBase64DecodeData, string signValue);
        string GetCert(bool bSign);
        void About();
        int AddSignInfo(string sUserPin);
        string SignData(string certID, string sInData);
        bool VerifySignedData(string sCert, string sInData, string sSignValue);
        string SignDataXML(string certID, string sInData);
        bool verifySignedDataXML(string sInData);
        /// <summary>
        /// There are two PKCS#7 families. SignDataByP7_0 takes a certID and the input. SignDataByP7
        /// further down takes no certID but adds isDetached and hashAlg. Each family has its own
        /// verify call.
        /// </summary>
        string SignDataByP7_0(string certID, string sInData);
        bool VerifySignedDatabyP7_0(string sInData);
        string EncodeP7EnvelopedData(string certID, string sInData);
        string DecodeP7EnvelopedData(string sInData);
        string GenRandom(short iRandomLen);
        string PubKeyEncrypt(string sCert, string sInData);
        string PriKeyDecrypt(string certID, string sInData);
        string EncryptData(string sSymKey, string sInData);
        string DecryptData(string sSymKey, string sInData);
        string ExportUserCert(string certID, bool bSignCert);
        string GetKeyInfo(int iType);
        string GetCertInfo(int iType);
        string GetCertName();
        string GetCertOID();
        bool FormatCard(string sInfo);
        /// <summary>
        /// ExtExec1 and ExtExec2 share one parameter list (a method number and three strings) and
        /// differ only in returning int or string.
        /// </summary>
        int ExtExec1(int iMethod, string str1, string str2, string str3);
        string ExtExec2(int iMethod, string str1, string str2, string str3);
        string GetCertInfoByOID(string sOID);
        string ExportP10(string sContainerName, string sDN);
        string SignDataByP7(string inData, bool isDetached, int hashAlg);
        bool VerifySignedDatabyP7(string inData, string p7Data);
        bool ResetCard(string sKeySN, string sAdminPin);
        int ResetUserPin(string sAdminPin, string sNewUserPin);
        bool Logout(string sKeySN);
    }

    /// <summary>
    /// Both event interfaces are empty. ComEventInterface links each one to its source interface
    /// and event provider, and ComVisible(false) with FHidden keeps them hidden from COM.
    /// </summary>
    [ComEventInterface(typeof(_IXTXAppEvents), typeof(_IXTXAppEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IXTXAppEvents_Event
    {
    }

    [ComEventInterface(typeof(_IBJCASACEvents), typeof(_IBJCASACEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IBJCASACEvents_Event
    {
    }
}
