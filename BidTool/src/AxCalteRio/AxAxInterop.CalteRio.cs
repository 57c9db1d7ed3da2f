/*
 * Hosts an ActiveX control in a Windows Forms AxHost so .NET code can call its COM interface as
 * ordinary methods. The constructor hands the class id to AxHost, which creates the control and
 * then calls AttachInterfaces. AttachInterfaces stores the control's ICASecurityClient interface
 * in the ocx field. Every public method first checks that field and throws
 * InvalidActiveXStateException, naming itself, when it is null. Otherwise it forwards its
 * arguments unchanged to the interface member of the same name and returns that member's result as
 * is. The control must therefore be created and attached before any of these methods is called.
 */
namespace AxCalteRio {
    /// <summary>
    /// Lets Windows Forms designers show the wrapper as a visible component; the ClsidAttribute
    /// below carries the same class id that the constructor passes to the base.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{f8119db1-73cb-49f7-8559-2b5edd869d2a}")]
    public class AxCASecurityClient : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and stays null for good if the created
        /// object cannot be cast to ICASecurityClient, because that failure is swallowed. Every
        /// method tests it, so a null here makes each call throw InvalidActiveXStateException
        /// rather than NullReferenceException.
        /// </summary>
        private CalteRio.ICASecurityClient ocx;
        
        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the underlying control
        /// later, when the host itself is created. The constructor does no COM work, so ocx is
        /// still null when it returns.
        /// </summary>
        public AxCASecurityClient() : 
                base("f8119db1-73cb-49f7-8559-2b5edd869d2a") {
        }
        
        /// <summary>
        /// Returns the control's integer result directly. The wrapper neither interprets nor caches
        /// it, so each call goes to the control again.
        /// </summary>
        public virtual int SOF_GetVersion() {
            // This guard is repeated in every method. The exception carries the method name and
            // marks the call as a method invocation, so the caller sees that no control was
            // attached rather than an error from the call itself.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetVersion();
            return returnValue;
        }
        
        /// <summary>
        /// Passes the value straight through with no range check. The wrapper keeps no copy, so
        /// SOF_GetSignMethod reads whatever the control holds, not what was last passed here.
        /// </summary>
        public virtual void SOF_SetSignMethod(int signMethod) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetSignMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SOF_SetSignMethod(signMethod);
        }
        
        public virtual int SOF_GetSignMethod() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetSignMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetSignMethod();
            return returnValue;
        }
        
        /// <summary>
        /// Returns nothing, so the wrapper gives no direct sign of whether the value was accepted.
        /// Reading it back through SOF_GetEncryptMethod asks the control again.
        /// </summary>
        public virtual void SOF_SetEncryptMethod(int encryptMethod) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetEncryptMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SOF_SetEncryptMethod(encryptMethod);
        }
        
        public virtual int SOF_GetEncryptMethod() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEncryptMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetEncryptMethod();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string unchanged. The wrapper does no parsing, so any structure
        /// inside the string is left to the caller.
        /// </summary>
        public virtual string SOF_GetUserList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetUserList();
            return returnValue;
        }
        
        /// <summary>
        /// certID is forwarded as given. Null or empty input is not checked here, so how such input
        /// is handled depends entirely on the control.
        /// </summary>
        public virtual string SOF_ExportUserCert(string certID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_ExportUserCert(certID);
            return returnValue;
        }
        
        /// <summary>
        /// Both strings go to the control in one call, and its int result is returned as is. The
        /// wrapper holds no login state, so whether later calls depend on this one is decided
        /// inside the control.
        /// </summary>
        public virtual int SOF_Login(string certID, string passWd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_Login(certID, passWd);
            return returnValue;
        }
        
        /// <summary>
        /// The three strings are forwarded in the order certID, old, new. Swapping the last two at
        /// a call site compiles silently, since all three are strings.
        /// </summary>
        public virtual bool SOF_ChangePassWd(string certID, string oldPassWd, string newPassWd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ChangePassWd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_ChangePassWd(certID, oldPassWd, newPassWd);
            return returnValue;
        }
        
        /// <summary>
        /// Has the same shape as SOF_ExportUserCert but calls a separate interface member, so its
        /// result is not derived from SOF_ExportUserCert in this wrapper.
        /// </summary>
        public virtual string SOF_ExportExChangeUserCert(string certID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportExChangeUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_ExportExChangeUserCert(certID);
            return returnValue;
        }
        
        /// <summary>
        /// usType is a short, so callers holding an int must cast it. The value is passed through
        /// unchecked, and the returned string comes straight from the control.
        /// </summary>
        public virtual string SOF_GetCertInfo(string cert, short usType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetCertInfo(cert, usType);
            return returnValue;
        }
        
        /// <summary>
        /// Takes the selector as a string instead of the short used by SOF_GetCertInfo. Both
        /// arguments reach the control untouched.
        /// </summary>
        public virtual string SOF_GetCertInfoByOid(string cert, string oid) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetCertInfoByOid(cert, oid);
            return returnValue;
        }
        
        /// <summary>
        /// Differs from SOF_GetCertInfo by taking a certID instead of a cert string; the same short
        /// selector is forwarded unchanged.
        /// </summary>
        public virtual string SOF_GetUserInfo(string certID, short usType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetUserInfo(certID, usType);
            return returnValue;
        }
        
        /// <summary>
        /// The bool comes from the control, and false carries no reason in this wrapper. The only
        /// error readers the wrapper exposes are SOF_GetLastError, SOF_GetLastErrorDesc and
        /// GetLastErrorDesc.
        /// </summary>
        public virtual bool SOF_ValidateCert(string cert) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ValidateCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_ValidateCert(cert);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards certID and the data string and returns the control's string. The result is not
        /// checked for null or empty before it is returned.
        /// </summary>
        public virtual string SOF_SignData(string certID, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_SignData(certID, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Arguments must be given in the order cert, data, signature. The wrapper reorders
        /// nothing, and a mix-up among these three strings compiles without complaint.
        /// </summary>
        public virtual bool SOF_VerifySignedData(string cert, string inData, string signValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_VerifySignedData(cert, inData, signValue);
            return returnValue;
        }
        
        /// <summary>
        /// inFile reaches the control as a plain path string. The wrapper opens no file itself, so
        /// path resolution and any IO failure happen inside the control.
        /// </summary>
        public virtual string SOF_SignFile(string certID, string inFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_SignFile(certID, inFile);
            return returnValue;
        }
        
        /// <summary>
        /// Mirrors SOF_VerifySignedData, with a path in place of the data string; the bool is
        /// returned unchanged.
        /// </summary>
        public virtual bool SOF_VerifySignedFile(string cert, string inFile, string signValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_VerifySignedFile(cert, inFile, signValue);
            return returnValue;
        }
        
        /// <summary>
        /// The key and the data are both strings passed through unconverted. The wrapper does no
        /// text or binary encoding, so any encoding settings live in the control and are reached
        /// through the Set/Get encoding members.
        /// </summary>
        public virtual string SOF_EncryptData(string symmKey, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_EncryptData(symmKey, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Takes the key in the same string form as SOF_EncryptData and forwards both arguments
        /// unchanged.
        /// </summary>
        public virtual string SOF_DecryptData(string symmKey, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_DecryptData(symmKey, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Returns only a bool. The wrapper neither creates nor inspects outFile, so whether that
        /// file exists after a false result depends on the control.
        /// </summary>
        public virtual bool SOF_EncryptFile(string symmKey, string inFile, string outFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_EncryptFile(symmKey, inFile, outFile);
            return returnValue;
        }
        
        /// <summary>
        /// The argument order is key, input path, output path, the same as in SOF_EncryptFile.
        /// </summary>
        public virtual bool SOF_DecryptFile(string symmKey, string inFile, string outFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_DecryptFile(symmKey, inFile, outFile);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a cert string, while SOF_PriKeyDecrypt takes a certID. Callers must pass the
        /// matching kind to each, since the wrapper converts neither.
        /// </summary>
        public virtual string SOF_PubKeyEncrypt(string cert, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PubKeyEncrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_PubKeyEncrypt(cert, inData);
            return returnValue;
        }
        
        public virtual string SOF_PriKeyDecrypt(string certID, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PriKeyDecrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_PriKeyDecrypt(certID, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string as is. Nothing here checks it before it is used with
        /// SOF_VerifySignedDataByP7 or SOF_GetP7SignDataInfo, which both take a p7Data string.
        /// </summary>
        public virtual string SOF_SignDataByP7(string certID, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignDataByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_SignDataByP7(certID, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a single p7Data string and returns the control's bool. Unlike
        /// SOF_VerifyDetachedSignedDataByP7, it passes no separate data string.
        /// </summary>
        public virtual bool SOF_VerifySignedDataByP7(string p7Data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedDataByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_VerifySignedDataByP7(p7Data);
            return returnValue;
        }
        
        /// <summary>
        /// Follows the same short-selector pattern as SOF_GetCertInfo, applied to a p7Data string
        /// instead of a certificate.
        /// </summary>
        public virtual string SOF_GetP7SignDataInfo(string p7Data, short usType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetP7SignDataInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetP7SignDataInfo(p7Data, usType);
            return returnValue;
        }
        
        public virtual string SOF_SignDataXML(string certID, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignDataXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_SignDataXML(certID, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Takes one string and no certificate argument, unlike SOF_VerifySignedData. The control
        /// receives only this string along with whatever state it already holds.
        /// </summary>
        public virtual bool SOF_VerifySignedDataXML(string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedDataXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_VerifySignedDataXML(inData);
            return returnValue;
        }
        
        /// <summary>
        /// The string and the short selector are forwarded unchanged; the returned string is not
        /// parsed here.
        /// </summary>
        public virtual string SOF_GetXMLSignatureInfo(string xMLSignedData, short usType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetXMLSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetXMLSignatureInfo(xMLSignedData, usType);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's int without mapping it to a bool, so callers must compare it
        /// themselves.
        /// </summary>
        public virtual int SOF_CheckSupport() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_CheckSupport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_CheckSupport();
            return returnValue;
        }
        
        /// <summary>
        /// usLen is a short, so its largest value is 32767. Negative values are not rejected here;
        /// they reach the control as given.
        /// </summary>
        public virtual string SOF_GenRandom(short usLen) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GenRandom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GenRandom(usLen);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a cert string, while its decode partner takes a certID. Both return the control's
        /// string as is.
        /// </summary>
        public virtual string SOF_EncodeP7EnvelopedData(string cert, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncodeP7EnvelopedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_EncodeP7EnvelopedData(cert, inData);
            return returnValue;
        }
        
        public virtual string SOF_DecodeP7EnvelopedData(string certID, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecodeP7EnvelopedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_DecodeP7EnvelopedData(certID, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Reads the control's int on every call. The wrapper records no error of its own: an
        /// unattached control is reported by exception, not through this value, and this method
        /// itself throws in that state.
        /// </summary>
        public virtual int SOF_GetLastError() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetLastError();
            return returnValue;
        }
        
        /// <summary>
        /// Three strings are forwarded in the order section, key, value, with no return value.
        /// Nothing in the wrapper confirms that they were applied.
        /// </summary>
        public virtual void SOF_InitialVar(string sectionName, string keyName, string profileString) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_InitialVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SOF_InitialVar(sectionName, keyName, profileString);
        }
        
        /// <summary>
        /// File form of SOF_EncodeP7EnvelopedData: the paths are forwarded, and only a bool comes
        /// back.
        /// </summary>
        public virtual bool SOF_EncodeP7EnvelopedFile(string cert, string inFile, string outFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncodeP7EnvelopedFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_EncodeP7EnvelopedFile(cert, inFile, outFile);
            return returnValue;
        }
        
        /// <summary>
        /// Pairs a certID with the two paths, matching the certID-taking SOF_DecodeP7EnvelopedData.
        /// </summary>
        public virtual bool SOF_DecodeP7EnvelopedFile(string certID, string inFile, string outFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecodeP7EnvelopedFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_DecodeP7EnvelopedFile(certID, inFile, outFile);
            return returnValue;
        }
        
        /// <summary>
        /// devName is forwarded as given, and the int returned is not interpreted here.
        /// </summary>
        public virtual int SOF_GetDevState(string devName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetDevState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetDevState(devName);
            return returnValue;
        }
        
        /// <summary>
        /// sealIndex and rGBFlag are shorts forwarded unchanged. Passing int values requires
        /// explicit casts, since the method takes short.
        /// </summary>
        public virtual bool SOF_ShowSeal(string certID, short sealIndex, string sealFilePath, short rGBFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ShowSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_ShowSeal(certID, sealIndex, sealFilePath, rGBFlag);
            return returnValue;
        }
        
        /// <summary>
        /// The order is text, path, type, flag. sealType and rGBFlag are both shorts, so swapping
        /// them compiles without warning.
        /// </summary>
        public virtual bool SOF_MakeSeal(string sealMainText, string sealFilePath, short sealType, short rGBFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_MakeSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_MakeSeal(sealMainText, sealFilePath, sealType, rGBFlag);
            return returnValue;
        }
        
        /// <summary>
        /// The path comes from the control, not from System.IO.Path, and the wrapper returns it
        /// unmodified.
        /// </summary>
        public virtual string SOF_GetTempPath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetTempPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetTempPath();
            return returnValue;
        }
        
        public virtual string SOF_GetSystemPath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetSystemPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetSystemPath();
            return returnValue;
        }
        
        /// <summary>
        /// The hash is produced by the control and returned as a string. The wrapper chooses no
        /// algorithm and adds no formatting.
        /// </summary>
        public virtual string SOF_HashData(string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_HashData(inData);
            return returnValue;
        }
        
        /// <summary>
        /// Like SOF_HashData, but passes a path; the wrapper does no file reading itself.
        /// </summary>
        public virtual string SOF_HashFile(string inFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_HashFile(inFile);
            return returnValue;
        }
        
        /// <summary>
        /// Unlike the sign and encrypt setters, this returns an int from the control, passed back
        /// unchanged. The wrapper does not compare it with the argument.
        /// </summary>
        public virtual int SOF_SetEncodingMode(int encodingMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_SetEncodingMode(encodingMode);
            return returnValue;
        }
        
        public virtual int SOF_GetEncodingMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetEncodingMode();
            return returnValue;
        }
        
        /// <summary>
        /// Separate from SOF_SetEncodingMode. Each setter forwards to its own interface member, and
        /// in this wrapper neither touches the other's value.
        /// </summary>
        public virtual int SOF_SetRefEncodingMode(int encodingMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetRefEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_SetRefEncodingMode(encodingMode);
            return returnValue;
        }
        
        public virtual int SOF_GetRefEncodingMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetRefEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetRefEncodingMode();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's int. The mode can only be read back through SOF_GetDetachedMode,
        /// which asks the control again.
        /// </summary>
        public virtual int SOF_SetDetachedMode(int signatureMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetDetachedMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_SetDetachedMode(signatureMode);
            return returnValue;
        }
        
        public virtual int SOF_GetDetachedMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetDetachedMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetDetachedMode();
            return returnValue;
        }
        
        /// <summary>
        /// Takes p7Data and inData in that order and returns the control's bool unchanged.
        /// </summary>
        public virtual bool SOF_VerifyDetachedSignedDataByP7(string p7Data, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifyDetachedSignedDataByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_VerifyDetachedSignedDataByP7(p7Data, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the int unchecked and returns the control's int; SOF_GetEndianMode reads the
        /// control, not a wrapper copy.
        /// </summary>
        public virtual int SOF_SetEndianMode(int endianMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetEndianMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_SetEndianMode(endianMode);
            return returnValue;
        }
        
        public virtual int SOF_GetEndianMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEndianMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetEndianMode();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards to the control and returns. ocx is not cleared here, so later calls still pass
        /// the null check and reach the control.
        /// </summary>
        public virtual void FinalRelease() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FinalRelease", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FinalRelease();
        }
        
        /// <summary>
        /// String-returning counterpart of SOF_ShowSeal. It takes no file path and returns the
        /// control's string instead of a bool.
        /// </summary>
        public virtual string SOF_ShowSealData(string certID, short sealIndex, short rGBFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ShowSealData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_ShowSealData(certID, sealIndex, rGBFlag);
            return returnValue;
        }
        
        /// <summary>
        /// Like SOF_MakeSeal without the path: the text, type and flag are forwarded, and a string
        /// comes back instead of a bool.
        /// </summary>
        public virtual string SOF_MakeSealData(string sealMainText, short sealType, short rGBFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_MakeSealData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_MakeSealData(sealMainText, sealType, rGBFlag);
            return returnValue;
        }
        
        /// <summary>
        /// Both strings go to the control, which does any writing; the wrapper returns only its
        /// bool.
        /// </summary>
        public virtual bool SOF_SaveSealFile(string sealData, string sealFilePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SaveSealFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_SaveSealFile(sealData, sealFilePath);
            return returnValue;
        }
        
        /// <summary>
        /// Follows the same pattern as the other encoding setters, with its own interface member
        /// and an int result returned unchanged.
        /// </summary>
        public virtual int SOF_SetCharacterEncodingMode(int encodingMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetCharacterEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_SetCharacterEncodingMode(encodingMode);
            return returnValue;
        }
        
        public virtual int SOF_GetCharacterEncodingMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCharacterEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetCharacterEncodingMode();
            return returnValue;
        }
        
        /// <summary>
        /// Adds an iV string between the key and the data. All three are forwarded in that order,
        /// unlike SOF_EncryptData, which has no iV.
        /// </summary>
        public virtual string SOF_EncryptDataEx(string symmKey, string iV, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_EncryptDataEx(symmKey, iV, inData);
            return returnValue;
        }
        
        public virtual string SOF_DecryptDataEx(string symmKey, string iV, string inData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_DecryptDataEx(symmKey, iV, inData);
            return returnValue;
        }
        
        /// <summary>
        /// Takes four strings in the order key, iV, input path, output path. Mixing them up
        /// compiles, since all four are strings.
        /// </summary>
        public virtual bool SOF_EncryptFileEx(string symmKey, string iV, string inFile, string outFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_EncryptFileEx(symmKey, iV, inFile, outFile);
            return returnValue;
        }
        
        /// <summary>
        /// Uses the same argument order as SOF_EncryptFileEx and returns the control's bool.
        /// </summary>
        public virtual bool SOF_DecryptFileEx(string symmKey, string iV, string inFile, string outFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SOF_DecryptFileEx(symmKey, iV, inFile, outFile);
            return returnValue;
        }
        
        /// <summary>
        /// Another independent encoding setter; its value is read back only through
        /// SOF_GetInParaEncodingMode.
        /// </summary>
        public virtual int SOF_SetInParaEncodingMode(int encodingMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetInParaEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_SetInParaEncodingMode(encodingMode);
            return returnValue;
        }
        
        public virtual int SOF_GetInParaEncodingMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetInParaEncodingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOF_GetInParaEncodingMode();
            return returnValue;
        }
        
        /// <summary>
        /// Returns a string from a different interface member than SOF_GetVersion, which returns an
        /// int. The two are not derived from each other here.
        /// </summary>
        public virtual string GetVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetVersion();
            return returnValue;
        }
        
        /// <summary>
        /// Five arguments are forwarded in order: three filter strings, a CSP name and an int
        /// lCertType. None is defaulted or checked, so a null filter reaches the control unchanged.
        /// </summary>
        public virtual string SelectCert(string bstrSubjectDNFilter, string bstrIssuerDNFilter, string bstrSerialNumFilter, string bstrCSPName, int lCertType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SelectCert(bstrSubjectDNFilter, bstrIssuerDNFilter, bstrSerialNumFilter, bstrCSPName, lCertType);
            return returnValue;
        }
        
        /// <summary>
        /// Takes only an info-type string and no certificate argument, so the certificate it
        /// reports on is decided by the control's own state.
        /// </summary>
        public virtual string GetSignCertInfo(string bstrInfoType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetSignCertInfo(bstrInfoType);
            return returnValue;
        }
        
        /// <summary>
        /// Takes only the source data, unlike SOF_SignData, which also takes a certID. Any
        /// certificate used comes from the control's state.
        /// </summary>
        public virtual string SignData(string bstrSourceData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SignData(bstrSourceData);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a string, not a bool as the SOF_ verify members do. The wrapper passes it back
        /// without turning it into pass or fail.
        /// </summary>
        public virtual string VerifySignData(string bstrSignature) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.VerifySignData(bstrSignature);
            return returnValue;
        }
        
        /// <summary>
        /// nDataType is an int here, whereas the SOF_ info members take a short selector.
        /// </summary>
        public virtual string GetDataInfo(string bstrSignature, int nDataType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetDataInfo(bstrSignature, nDataType);
            return returnValue;
        }
        
        /// <summary>
        /// Takes only the data, with no key or certificate argument; everything else comes from the
        /// control.
        /// </summary>
        public virtual string EncryptData(string bstrData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.EncryptData(bstrData);
            return returnValue;
        }
        
        public virtual string DecryptData(string bstrEnvelope) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.DecryptData(bstrEnvelope);
            return returnValue;
        }
        
        /// <summary>
        /// Separate from SOF_GetLastErrorDesc; each forwards to its own interface member.
        /// </summary>
        public virtual string GetLastErrorDesc() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorDesc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetLastErrorDesc();
            return returnValue;
        }
        
        public virtual string SOF_GetLastErrorDesc() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetLastErrorDesc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.SOF_GetLastErrorDesc();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the int unchanged and returns the control's string.
        /// </summary>
        public virtual string GetAssistVersion(int initype) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAssistVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetAssistVersion(initype);
            return returnValue;
        }
        
        /// <summary>
        /// AxHost calls this once the control has been created. GetOcx returns the control as an
        /// object, and this cast is what makes every forwarding method usable.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If GetOcx fails or the object does not implement the interface, the catch below
                // discards the exception. ocx then stays null, and every later method call throws
                // InvalidActiveXStateException.
                this.ocx = ((CalteRio.ICASecurityClient)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
}
