/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so .NET code can place it on a form and
 * call it through the typed XTXAppCOMLib.IBJCASAC interface. AxHost creates the ActiveX object
 * from the CLSID given to the constructor, and AttachInterfaces then stores it in the ocx field,
 * which every property and method reads. Until that field is set, or if the cast there fails, each
 * call throws InvalidActiveXStateException instead of reaching the control. CreateSink connects an
 * AxBJCASACEventMulticaster to the control's _IBJCASACEvents connection point, so when the control
 * fires OnUsbkeyChange the multicaster calls back into the host, which raises the .NET
 * OnUsbkeyChange event; DetachSink drops that connection again. Apart from these three fields the
 * wrapper keeps no state: arguments go to the control and results come back unchanged.
 */
namespace AxXTXAppCOMLib
{
    /// <summary>
    /// Makes OnUsbkeyChange the event the Forms designer creates a handler for by default, for
    /// example when the control is double-clicked on a form.
    /// </summary>
    [System.ComponentModel.DefaultEvent("OnUsbkeyChange")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{2ddce69b-5144-425c-8bef-b06d148928d0}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxBJCASAC : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the hosted COM object, assigned only in AttachInterfaces. It is null
        /// before the ActiveX instance exists, or when the cast there fails, and that null is what
        /// the guard in every member tests.
        /// </summary>
        private XTXAppCOMLib.IBJCASAC ocx;

        /// <summary>
        /// Sink object that receives the control's COM events and forwards them to this host; it is
        /// created in CreateSink and holds a reference back to this control.
        /// </summary>
        private AxBJCASACEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle for the event connection opened in CreateSink and closed in DetachSink; it stays
        /// null if CreateSink failed before the connection was made.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Only hands the CLSID to AxHost. No COM object exists yet when this returns, so ocx is
        /// still null and any property or method called at this point throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxBJCASAC() : 
                base("2ddce69b-5144-425c-8bef-b06d148928d0")
        {
        }

        /// <summary>
        /// Hidden keeps the Forms designer from serializing this property into the form's generated
        /// code, so its value lives only in the COM control. DispId 26 binds it to the control's
        /// dispatch id; the properties that follow continue with 27 through 32.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual string CertListFormElement
        {
            get
            {
                if ((this.ocx == null))
                {
                    // The PropertyGet kind records which kind of access failed; the setter below
                    // reports PropertySet for the same property name.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CertListFormElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The wrapper caches nothing, so each read is a fresh call into the control and
                // returns whatever string it reports at that moment.
                return this.ocx.CertListFormElement;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CertListFormElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged; null and empty strings are not filtered
                // or checked here.
                this.ocx.CertListFormElement = value;
            }
        }

        /// <summary>
        /// Same guarded pass-through as CertListFormElement, bound to DispId 27.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string AlertBeforeCertDate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlertBeforeCertDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlertBeforeCertDate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlertBeforeCertDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AlertBeforeCertDate = value;
            }
        }

        /// <summary>
        /// Same guarded get/set pattern, bound to DispId 28; the string is neither parsed nor
        /// checked on either side.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual string ServerSignedData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerSignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerSignedData;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerSignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerSignedData = value;
            }
        }

        /// <summary>
        /// Bound to DispId 29; like the other properties, reads and writes go straight to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ServerRan
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerRan", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerRan;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerRan", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerRan = value;
            }
        }

        /// <summary>
        /// Bound to DispId 30; the wrapper does not look inside the string it stores or returns.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual string ServerCert
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerCert;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerCert = value;
            }
        }

        /// <summary>
        /// Bound to DispId 31; any value is accepted here and handed to the control as is.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual string ServerMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerMode = value;
            }
        }

        /// <summary>
        /// Declared as a string, not a bool, matching the type in IBJCASAC; the wrapper does no
        /// conversion, so callers pass whatever string the control expects. Bound to DispId 32.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ShowError
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowError", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowError;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowError", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowError = value;
            }
        }

        /// <summary>
        /// Raised through RaiseOnOnUsbkeyChange when the control fires its OnUsbkeyChange COM
        /// event. The sender is always this control and the EventArgs carry no data, so handlers
        /// learn nothing from the arguments and must ask the control itself for details. If
        /// CreateSink failed, this event is never raised and no error is reported.
        /// </summary>
        public event System.EventHandler OnUsbkeyChange;

        /// <summary>
        /// Like every method below, checks ocx, forwards its arguments unchanged and returns the
        /// control's result without interpreting it; the MethodInvoke kind marks the failure as a
        /// method call.
        /// </summary>
        public virtual int GetCardCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCardCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Zero or any other count is returned as the control reports it; no value is turned
            // into an exception here.
            int ret = this.ocx.GetCardCount();
            return ret;
        }

        /// <summary>
        /// The list comes back as one string; the wrapper does not split or parse it.
        /// </summary>
        public virtual string GetAllCardInfoList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllCardInfoList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetAllCardInfoList();
            return ret;
        }

        /// <summary>
        /// iIndex is a short, so an int index has to be cast by the caller and only values from
        /// -32768 to 32767 fit. The wrapper does not check it against GetCardCount.
        /// </summary>
        public virtual string GetCardDevName(short iIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCardDevName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetCardDevName(iIndex);
            return ret;
        }

        /// <summary>
        /// The wrapper keeps no error state of its own; this number comes only from the control, so
        /// it says nothing about exceptions thrown by this class such as
        /// InvalidActiveXStateException.
        /// </summary>
        public virtual int GetLastError()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetLastError();
            return ret;
        }

        /// <summary>
        /// Like GetLastError, the message is read from the control, not built here.
        /// </summary>
        public virtual string GetErrorMsg()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetErrorMsg();
            return ret;
        }

        /// <summary>
        /// A false result is returned, not thrown, so callers must check it themselves.
        /// </summary>
        public virtual bool OpenCard(string sKeySN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.OpenCard(sKeySN);
            return ret;
        }

        public virtual string GetKeySN()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetKeySN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetKeySN();
            return ret;
        }

        /// <summary>
        /// The password string is handed to the control as is, and the int result is the control's
        /// own status code; this class does not map it to success or failure.
        /// </summary>
        public virtual int Login(string sPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.Login(sPass);
            return ret;
        }

        /// <summary>
        /// Returns the control's number unchanged; no limit or meaning is applied here.
        /// </summary>
        public virtual int GetRetryCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRetryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetRetryCount();
            return ret;
        }

        /// <summary>
        /// sContainerName is forwarded as given; the wrapper checks neither its format nor whether
        /// it already exists.
        /// </summary>
        public virtual int GenSignKeyPair(string sContainerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenSignKeyPair", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GenSignKeyPair(sContainerName);
            return ret;
        }

        /// <summary>
        /// The returned string is passed back unparsed; an empty or null result is not treated as
        /// an error here.
        /// </summary>
        public virtual string ExportSignPublicKey(string sContainerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportSignPublicKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportSignPublicKey(sContainerName);
            return ret;
        }

        /// <summary>
        /// Three strings are passed in this order; because all share one type, swapping sCert and
        /// sCertPass still compiles, so argument order matters at call sites.
        /// </summary>
        public virtual int ImportSignCert(string sContainerName, string sCert, string sCertPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ImportSignCert(sContainerName, sCert, sCertPass);
            return ret;
        }

        /// <summary>
        /// Four string arguments in a fixed order, none validated here; as with ImportSignCert, the
        /// compiler cannot catch them being swapped.
        /// </summary>
        public virtual int ImportEncKeyPair(string sContainerName, string sCert, string sPriKeyCipher, string sPfxPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportEncKeyPair", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ImportEncKeyPair(sContainerName, sCert, sPriKeyCipher, sPfxPass);
            return ret;
        }

        /// <summary>
        /// The int result is the control's own code, returned unchanged.
        /// </summary>
        public virtual int SetENVSN(string sEnvsn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetENVSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SetENVSN(sEnvsn);
            return ret;
        }

        /// <summary>
        /// Reads the value back from the control; nothing set through SetENVSN is kept in this
        /// class.
        /// </summary>
        public virtual string GetENVSN()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetENVSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetENVSN();
            return ret;
        }

        public virtual int GetContainerCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetContainerCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetContainerCount();
            return ret;
        }

        /// <summary>
        /// Forwarded without any existence check or confirmation; the int result comes straight
        /// from the control.
        /// </summary>
        public virtual int DelContainer(string sContainerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DelContainer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.DelContainer(sContainerName);
            return ret;
        }

        /// <summary>
        /// Both PIN arguments are strings, so the compiler does not catch swapped old and new
        /// values; the wrapper passes them in the order given.
        /// </summary>
        public virtual int ChangeAdminPin(string sOldPin, string sNewPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeAdminPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ChangeAdminPin(sOldPin, sNewPin);
            return ret;
        }

        /// <summary>
        /// Same argument shape and pass-through as ChangeAdminPin.
        /// </summary>
        public virtual int ChangeUserPin(string sOldPin, string sNewPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ChangeUserPin(sOldPin, sNewPin);
            return ret;
        }

        /// <summary>
        /// The admin PIN comes first, the new user PIN second; both go to the control unchanged.
        /// </summary>
        public virtual int UnlockUserPin(string sAdminPin, string sNewUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.UnlockUserPin(sAdminPin, sNewUserPin);
            return ret;
        }

        /// <summary>
        /// The bool comes straight from the control; no exception distinguishes a missing container
        /// from another failure.
        /// </summary>
        public virtual bool IsContainerExist(string sContainerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsContainerExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.IsContainerExist(sContainerName);
            return ret;
        }

        /// <summary>
        /// The bool is forwarded as is; the wrapper does no Base64 work of its own whichever way it
        /// is set.
        /// </summary>
        public virtual string Sign(string sInData, bool bNeedBase64DecodeData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.Sign(sInData, bNeedBase64DecodeData);
            return ret;
        }

        /// <summary>
        /// Four arguments with the bool third and signValue last; a false result is returned, not
        /// thrown.
        /// </summary>
        public virtual bool Verify(string sCert, string sInData, bool bNeedBase64DecodeData, string signValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Verify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.Verify(sCert, sInData, bNeedBase64DecodeData, signValue);
            return ret;
        }

        /// <summary>
        /// The bool selects what the control returns; the wrapper only forwards it.
        /// </summary>
        public virtual string GetCert(bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetCert(bSign);
            return ret;
        }

        /// <summary>
        /// The only method here with no result, so there is nothing for the caller to check after
        /// it returns.
        /// </summary>
        public virtual void About()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("About", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.About();
        }

        /// <summary>
        /// The user PIN string goes to the control unchanged and the int status comes back
        /// unmapped.
        /// </summary>
        public virtual int AddSignInfo(string sUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AddSignInfo(sUserPin);
            return ret;
        }

        /// <summary>
        /// certID comes first, then the data; both are strings, so the order is not checked by the
        /// compiler.
        /// </summary>
        public virtual string SignData(string certID, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SignData(certID, sInData);
            return ret;
        }

        /// <summary>
        /// Three strings in the order certificate, data, signature value; a false result is
        /// returned, not thrown.
        /// </summary>
        public virtual bool VerifySignedData(string sCert, string sInData, string sSignValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.VerifySignedData(sCert, sInData, sSignValue);
            return ret;
        }

        /// <summary>
        /// Same argument shape as SignData; the returned string is passed back without parsing.
        /// </summary>
        public virtual string SignDataXML(string certID, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignDataXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SignDataXML(certID, sInData);
            return ret;
        }

        /// <summary>
        /// The lowercase first letter comes from the interop interface, so callers must use this
        /// exact name.
        /// </summary>
        public virtual bool verifySignedDataXML(string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("verifySignedDataXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.verifySignedDataXML(sInData);
            return ret;
        }

        /// <summary>
        /// Takes a certID and data, unlike SignDataByP7 further down, which takes no certID but a
        /// detached flag and a hash algorithm number.
        /// </summary>
        public virtual string SignDataByP7_0(string certID, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignDataByP7_0", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SignDataByP7_0(certID, sInData);
            return ret;
        }

        /// <summary>
        /// Takes a single string, unlike VerifySignedDatabyP7, which takes the data and the P7
        /// value separately.
        /// </summary>
        public virtual bool VerifySignedDatabyP7_0(string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignedDatabyP7_0", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.VerifySignedDatabyP7_0(sInData);
            return ret;
        }

        /// <summary>
        /// certID and data are forwarded in this order; the result string is returned unchanged.
        /// </summary>
        public virtual string EncodeP7EnvelopedData(string certID, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncodeP7EnvelopedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.EncodeP7EnvelopedData(certID, sInData);
            return ret;
        }

        /// <summary>
        /// Takes only the input string; no certID is passed here, unlike EncodeP7EnvelopedData.
        /// </summary>
        public virtual string DecodeP7EnvelopedData(string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecodeP7EnvelopedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.DecodeP7EnvelopedData(sInData);
            return ret;
        }

        /// <summary>
        /// iRandomLen is a short, so callers must cast an int length; zero or negative values are
        /// not rejected here.
        /// </summary>
        public virtual string GenRandom(short iRandomLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenRandom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GenRandom(iRandomLen);
            return ret;
        }

        /// <summary>
        /// Takes a certificate string, while PriKeyDecrypt takes a certID; the two are not
        /// interchangeable arguments.
        /// </summary>
        public virtual string PubKeyEncrypt(string sCert, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PubKeyEncrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.PubKeyEncrypt(sCert, sInData);
            return ret;
        }

        /// <summary>
        /// certID and data go to the control unchanged; the wrapper does no decoding of its own.
        /// </summary>
        public virtual string PriKeyDecrypt(string certID, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PriKeyDecrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.PriKeyDecrypt(certID, sInData);
            return ret;
        }

        /// <summary>
        /// The key and data strings are forwarded as given; no length or format check is made here.
        /// </summary>
        public virtual string EncryptData(string sSymKey, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.EncryptData(sSymKey, sInData);
            return ret;
        }

        /// <summary>
        /// Same argument shape as EncryptData, with the key first.
        /// </summary>
        public virtual string DecryptData(string sSymKey, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.DecryptData(sSymKey, sInData);
            return ret;
        }

        /// <summary>
        /// The bool selects what the control exports; the result string is passed back unparsed.
        /// </summary>
        public virtual string ExportUserCert(string certID, bool bSignCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportUserCert(certID, bSignCert);
            return ret;
        }

        /// <summary>
        /// iType is a raw int passed straight through; this class defines no constants for it and
        /// does not validate it.
        /// </summary>
        public virtual string GetKeyInfo(int iType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetKeyInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetKeyInfo(iType);
            return ret;
        }

        /// <summary>
        /// Same unvalidated int selector as GetKeyInfo.
        /// </summary>
        public virtual string GetCertInfo(int iType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetCertInfo(iType);
            return ret;
        }

        public virtual string GetCertName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetCertName();
            return ret;
        }

        public virtual string GetCertOID()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertOID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetCertOID();
            return ret;
        }

        /// <summary>
        /// sInfo is forwarded unchanged; a false result is returned, not thrown.
        /// </summary>
        public virtual bool FormatCard(string sInfo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormatCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.FormatCard(sInfo);
            return ret;
        }

        /// <summary>
        /// ExtExec1 and ExtExec2 take the same four arguments; ExtExec1 returns an int, ExtExec2 a
        /// string. iMethod and the three strings are passed through without validation.
        /// </summary>
        public virtual int ExtExec1(int iMethod, string str1, string str2, string str3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtExec1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ExtExec1(iMethod, str1, str2, str3);
            return ret;
        }

        /// <summary>
        /// Same arguments as ExtExec1, returning the control's string instead of an int.
        /// </summary>
        public virtual string ExtExec2(int iMethod, string str1, string str2, string str3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtExec2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExtExec2(iMethod, str1, str2, str3);
            return ret;
        }

        /// <summary>
        /// sOID is forwarded as given; its format is not checked here.
        /// </summary>
        public virtual string GetCertInfoByOID(string sOID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertInfoByOID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetCertInfoByOID(sOID);
            return ret;
        }

        /// <summary>
        /// Container name then DN, both strings, forwarded in that order.
        /// </summary>
        public virtual string ExportP10(string sContainerName, string sDN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportP10", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportP10(sContainerName, sDN);
            return ret;
        }

        /// <summary>
        /// hashAlg is a raw int and isDetached a plain bool; the wrapper defines no names for their
        /// values and checks neither.
        /// </summary>
        public virtual string SignDataByP7(string inData, bool isDetached, int hashAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignDataByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SignDataByP7(inData, isDetached, hashAlg);
            return ret;
        }

        /// <summary>
        /// Data first, then the P7 value; a false result is returned, not thrown.
        /// </summary>
        public virtual bool VerifySignedDatabyP7(string inData, string p7Data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignedDatabyP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.VerifySignedDatabyP7(inData, p7Data);
            return ret;
        }

        /// <summary>
        /// Key serial number first, admin PIN second; the bool result comes straight from the
        /// control.
        /// </summary>
        public virtual bool ResetCard(string sKeySN, string sAdminPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ResetCard(sKeySN, sAdminPin);
            return ret;
        }

        /// <summary>
        /// Same argument shape as UnlockUserPin, with the int status returned unchanged.
        /// </summary>
        public virtual int ResetUserPin(string sAdminPin, string sNewUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ResetUserPin(sAdminPin, sNewUserPin);
            return ret;
        }

        /// <summary>
        /// Takes the key serial number; a false result is returned, not thrown.
        /// </summary>
        public virtual bool Logout(string sKeySN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.Logout(sKeySN);
            return ret;
        }

        /// <summary>
        /// Relies on ocx having been set by AttachInterfaces. Any exception, for example when the
        /// control exposes no matching connection point, is swallowed, leaving cookie unset, and
        /// OnUsbkeyChange then never fires with no error reported.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Built first so the sink object exists before the connection is opened; it keeps
                // a reference to this control so it can raise events on it.
                this.eventMulticaster = new AxBJCASACEventMulticaster(this);
                // Subscribes the multicaster to the control's _IBJCASACEvents connection point;
                // from here on the COM object calls the multicaster directly.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XTXAppCOMLib._IBJCASACEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Closes the connection opened by CreateSink. If CreateSink failed, cookie is null and the
        /// exception from calling Disconnect on it is caught and ignored, as is any error raised
        /// while disconnecting.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX instance exists. If GetOcx returns an object that
        /// does not implement IBJCASAC, the cast exception is swallowed and ocx stays null, so the
        /// failure only shows later as InvalidActiveXStateException from a property or method.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((XTXAppCOMLib.IBJCASAC)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the multicaster, can raise the event.
        /// The null check skips the call when no handler is subscribed; sender and e are passed on
        /// as received.
        /// </summary>
        internal void RaiseOnOnUsbkeyChange(object sender, System.EventArgs e)
        {
            if ((this.OnUsbkeyChange != null))
            {
                // Handlers run synchronously inside the multicaster's callback, so any exception
                // they throw propagates back through it.
                this.OnUsbkeyChange(sender, e);
            }
        }
    }

    /// <summary>
    /// Handles event multicasting for the AxBJCASAC control.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBJCASACEventMulticaster : XTXAppCOMLib._IBJCASACEvents
    {
        // The AxBJCASAC control that is firing the events.
        private AxBJCASAC parent;

        /// <summary>
        /// Stores the host so COM callbacks can be routed to it; CreateSink passes the owning
        /// control.
        /// </summary>
        public AxBJCASACEventMulticaster(AxBJCASAC parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Called by the COM object through the _IBJCASACEvents connection point. The interface
        /// method carries no arguments, so a fresh empty EventArgs is built for each notification.
        /// </summary>
        public virtual void OnUsbkeyChange()
        {
            System.EventArgs e = new System.EventArgs();
            // The parent is passed as sender so handlers receive the control, not this
            // multicaster.
            this.parent.RaiseOnOnUsbkeyChange(this.parent, e);
        }
    }
}
