/*
 * Hosts a COM ActiveX control inside a Windows Forms form and exposes its IXTXApp interface as
 * ordinary .NET properties, methods and events. AxHost creates the control from the class id given
 * to the base constructor; AttachInterfaces then casts the live object to IXTXApp and stores it in
 * ocx, and CreateSink subscribes a multicaster object to the control's _IXTXAppEvents connection
 * point. Every public property accessor and public method checks ocx first and throws
 * InvalidActiveXStateException while it is null. Otherwise it calls the control and returns the
 * result without inspecting it. The three USB key events keep their subscribers in delegate fields
 * that are updated without locks and are fired through the internal RaiseOn methods.
 */
namespace AxXTXAppCOMLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DesignTimeVisible lets the forms designer show the control. DefaultEvent makes
    /// OnUsbkeyChange the event the designer wires up on a double-click. ClsidAttribute carries the
    /// same class id string that the constructor passes to AxHost, so keep the two in step when
    /// changing either one.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true), 
     System.ComponentModel.DefaultEvent("OnUsbkeyChange"), 
     System.Windows.Forms.AxHost.ClsidAttribute("{3f367b74-92d9-4c5e-ab93-234f8a91d5e6}")]
    public class AxXTXApp : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the created control. It is null until AttachInterfaces succeeds, and it
        /// stays null if that cast fails. While it is null, each public wrapper member throws
        /// instead of reaching COM.
        /// </summary>
        private XTXAppCOMLib.IXTXApp ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink, registered for the control's
        /// _IXTXAppEvents interface. It is created fresh on each CreateSink call.
        /// </summary>
        private AxXTXAppEventMulticaster eventMulticaster;

        /// <summary>
        /// Subscription handle returned when the sink is attached, and the object DetachSink
        /// disconnects. It remains null when CreateSink fails before assigning it, a case
        /// DetachSink tolerates only through its catch.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for OnUsbkeyChange, null while nobody is subscribed. The add and remove
        /// accessors replace it atomically, and RaiseOnOnUsbkeyChange reads it to fire the event.
        /// </summary>
        private System.EventHandler onUsbkeyChangeHandler;

        /// <summary>
        /// Backing delegate for OnUsbkeyInsert. It is swapped by the same compare-and-exchange loop
        /// and invoked by RaiseOnOnUsbkeyInsert.
        /// </summary>
        private System.EventHandler onUsbkeyInsertHandler;

        /// <summary>
        /// Backing delegate for OnUsbkeyRemove, invoked by RaiseOnOnUsbkeyRemove. While it is null,
        /// that notification reaches no one.
        /// </summary>
        private System.EventHandler onUsbkeyRemoveHandler;

        /// <summary>
        /// Hands the class id in string form to AxHost, which uses it later in its lifecycle to
        /// create the COM object. Nothing is attached yet, so ocx is still null when the
        /// constructor returns, and any member called now throws.
        /// </summary>
        public AxXTXApp() : 
                base("3f367b74-92d9-4c5e-ab93-234f8a91d5e6")
        {
        }
        
        /// <summary>
        /// Hidden stops the designer from writing this value into form initialization code, where
        /// reading or writing it while ocx is null would throw. DispId 48 is the dispatch
        /// identifier the property carries on the COM side.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual string CertListFormElement
        {
            get
            {
                // The guard turns a read made before attachment, or after a failed cast, into
                // InvalidActiveXStateException naming the property and the PropertyGet access
                // kind, instead of a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CertListFormElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the control's property. It is not cached, so each
                // read is a new COM call.
                return this.ocx.CertListFormElement;
            }
            set
            {
                // The setter has its own guard and reports PropertySet, so the exception tells a
                // failed write apart from a failed read.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CertListFormElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written through to the control immediately. No copy is kept on the .NET side, so
                // the control alone holds the value.
                this.ocx.CertListFormElement = value;
            }
        }
        
        /// <summary>
        /// Same hidden, pass-through string shape as CertListFormElement, here with DispId 49. The
        /// wrapper neither parses nor validates the text in either direction.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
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
        /// DispId 50. It is another string read and written only through the control, with no
        /// conversion on the way.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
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
        /// DispId 51. Get and set each throw while ocx is null, and otherwise touch only the
        /// control's own ServerRan.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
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
        /// DispId 52. The string is handed over without conversion, so any encoding the control
        /// expects has to be produced by the caller.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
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
        /// DispId 53. It is typed as string with no mapping applied, so callers pass exactly the
        /// text the control accepts.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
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
        /// DispId 54, the last of the consecutive identifiers 48 to 54 carried by the seven
        /// properties. Like the others, it is a string in this interface rather than a bool.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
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
        /// Explicit accessors let concurrent subscriptions from different threads never overwrite
        /// one another. Handlers run on whatever thread calls RaiseOnOnUsbkeyChange.
        /// </summary>
        public event System.EventHandler OnUsbkeyChange
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler expected;
                // Takes a snapshot of the current delegate. The loop below retries from the newest
                // value whenever another thread changes the field in between.
                handler = this.onUsbkeyChangeHandler;
                do
                {
                    expected = handler;
                    // Delegate.Combine builds a new invocation list and leaves the old one
                    // untouched. It returns value itself when expected is null, so the first
                    // subscriber needs no special case.
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(expected, value)));
                    // CompareExchange stores updated only if the field still equals expected, and
                    // it returns what it found. Example: thread A reads null, thread B stores h2,
                    // then A's exchange returns h2, which differs from null, so A loops and
                    // combines onto h2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onUsbkeyChangeHandler, updated, expected);
                }
                while ((handler != expected));
            }
            // Removal mirrors addition with the same retry loop, so a concurrent add is never lost
            // to a remove working from an older snapshot.
            remove
            {
                System.EventHandler handler;
                System.EventHandler expected;
                handler = this.onUsbkeyChangeHandler;
                do
                {
                    expected = handler;
                    // Delegate.Remove drops the last matching occurrence of value. Removing the
                    // only handler yields null, and removing one that is not subscribed returns
                    // the same list, which the exchange then stores unchanged.
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(expected, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onUsbkeyChangeHandler, updated, expected);
                }
                while ((handler != expected));
            }
        }
        
        /// <summary>
        /// Same lock-free accessor pattern as OnUsbkeyChange, applied to the insert notification's
        /// own field.
        /// </summary>
        public event System.EventHandler OnUsbkeyInsert
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler expected;
                handler = this.onUsbkeyInsertHandler;
                do
                {
                    expected = handler;
                    // Combine with a null value returns expected unchanged, so subscribing null
                    // leaves the list as it was.
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(expected, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onUsbkeyInsertHandler, updated, expected);
                }
                while ((handler != expected));
            }
            // Each pass re-reads the field through the value CompareExchange returns, so the loop
            // ends only once this call's own update has been stored.
            remove
            {
                System.EventHandler handler;
                System.EventHandler expected;
                handler = this.onUsbkeyInsertHandler;
                do
                {
                    expected = handler;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(expected, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onUsbkeyInsertHandler, updated, expected);
                }
                while ((handler != expected));
            }
        }
        
        /// <summary>
        /// Third USB key event with its own backing field. Adding or removing a handler here never
        /// touches the change or insert lists.
        /// </summary>
        public event System.EventHandler OnUsbkeyRemove
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler expected;
                handler = this.onUsbkeyRemoveHandler;
                do
                {
                    expected = handler;
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Combine(expected, value)));
                    // The exit test compares references: handler equals expected exactly when the
                    // exchange succeeded.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onUsbkeyRemoveHandler, updated, expected);
                }
                while ((handler != expected));
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler expected;
                handler = this.onUsbkeyRemoveHandler;
                do
                {
                    expected = handler;
                    // Runs the same retry logic as the other remove accessors. If value is the
                    // sole handler, the field becomes null, and RaiseOnOnUsbkeyRemove then skips
                    // the call.
                    System.EventHandler updated = ((System.EventHandler)(System.Delegate.Remove(expected, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onUsbkeyRemoveHandler, updated, expected);
                }
                while ((handler != expected));
            }
        }
        
        /// <summary>
        /// Forwards the device serial and returns the control's string as given. Whatever list
        /// format it uses is defined by the control; nothing here splits or parses it.
        /// </summary>
        public virtual string SOF_GetAllContainerName(string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetAllContainerName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetAllContainerName(sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// The bool is the control's own verdict. A failure that the control reports as an error
        /// HRESULT surfaces instead as a COMException thrown from this call.
        /// </summary>
        public virtual bool CreateSoftDevice(string sDeviceSN, string sLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSoftDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.CreateSoftDevice(sDeviceSN, sLabel);
            return ret;
        }
        
        /// <summary>
        /// Takes sDeviceSN and sPasswd in that order and forwards both unchanged. No check is made
        /// here on either string.
        /// </summary>
        public virtual bool DeleteSoftDevice(string sDeviceSN, string sPasswd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteSoftDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.DeleteSoftDevice(sDeviceSN, sPasswd);
            return ret;
        }
        
        /// <summary>
        /// The flag comes before the serial, the reverse of most device methods in this class. Both
        /// go to the control unchanged.
        /// </summary>
        public virtual bool EnableSoftDevice(bool enable, string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSoftDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.EnableSoftDevice(enable, sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// Returns whatever string the control produces. SoftDeviceRestore instead takes a file
        /// path as its third argument, so at this level the two calls do not mirror each other's
        /// shapes.
        /// </summary>
        public virtual string SoftDeviceBackup(string sDeviceSN, string sPasswd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SoftDeviceBackup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SoftDeviceBackup(sDeviceSN, sPasswd);
            return ret;
        }
        
        /// <summary>
        /// sInFilePath is forwarded as a plain string. The wrapper does not look at the file
        /// system, so a missing file is reported only by the control.
        /// </summary>
        public virtual bool SoftDeviceRestore(string sDeviceSN, string sPasswd, string sInFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SoftDeviceRestore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SoftDeviceRestore(sDeviceSN, sPasswd, sInFilePath);
            return ret;
        }
        
        /// <summary>
        /// The wrapper keeps no login state of its own. SOF_Login, SOF_LoginEx, SOF_IsLogin and
        /// this call all act on the same ocx instance.
        /// </summary>
        public virtual bool SOF_Logout(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_Logout(certID);
            return ret;
        }
        
        /// <summary>
        /// type is a plain int with no enumeration guarding it, so any value, including zero or a
        /// negative one, reaches the control as is.
        /// </summary>
        public virtual bool SetUserConfig(int type, string strConfig)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SetUserConfig(type, strConfig);
            return ret;
        }
        
        /// <summary>
        /// byteInData is a ref byte paired with a count. As a ref parameter it is marshaled by
        /// reference, so the control receives the location of the caller's byte rather than a
        /// value. No check relates byteLen to the caller's storage.
        /// </summary>
        public virtual string SOF_SignByteData(string certID, ref byte byteInData, int byteLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignByteData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignByteData(certID, ref byteInData, byteLen);
            return ret;
        }
        
        /// <summary>
        /// Same ref byte plus length shape as SOF_SignByteData, with the certificate and signature
        /// value as strings. The bool verdict is returned without interpretation.
        /// </summary>
        public virtual bool SOF_VerifySignedByteData(string cert, ref byte byteInData, int byteLen, string signValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedByteData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedByteData(cert, ref byteInData, byteLen, signValue);
            return ret;
        }
        
        /// <summary>
        /// Returns the control's string for sCertID. OTP_GetChallengeCodeEx sends the same
        /// identifier plus an account string and an int amount.
        /// </summary>
        public virtual string OTP_GetChallengeCode(string sCertID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OTP_GetChallengeCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.OTP_GetChallengeCode(sCertID);
            return ret;
        }
        
        /// <summary>
        /// ulSymAlg is an int selector passed straight through. ImportEncCert is the four-argument
        /// form without it.
        /// </summary>
        public virtual bool ImportEncCertEx(string sDeviceSN, string sContainerName, string sCert, string sPriKeyCipher, int ulSymAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportEncCertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ImportEncCertEx(sDeviceSN, sContainerName, sCert, sPriKeyCipher, ulSymAlg);
            return ret;
        }
        
        /// <summary>
        /// A single certificate string in, a single string out. The wrapper adds nothing between
        /// them.
        /// </summary>
        public virtual string SOF_GetCertEntity(string sCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertEntity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetCertEntity(sCert);
            return ret;
        }
        
        /// <summary>
        /// hashid picks the hash by number. key and inData are strings handed over unchanged, and
        /// the result comes back as a string.
        /// </summary>
        public virtual string SOF_HMAC(int hashid, string key, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HMAC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_HMAC(hashid, key, inData);
            return ret;
        }
        
        /// <summary>
        /// Unlike SOF_SignData, which identifies the signer by certID, this method receives the
        /// private key itself plus the certificate, both as strings.
        /// </summary>
        public virtual string SOF_SignDataByPriKey(string sPriKey, string sCert, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignDataByPriKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignDataByPriKey(sPriKey, sCert, sInData);
            return ret;
        }
        
        /// <summary>
        /// bSign is the last argument here but the third in ImportPfxToDevice. Keep positional
        /// order in mind when switching between the two.
        /// </summary>
        public virtual bool ImportKeyCertToSoftDevice(string sDeviceSN, string sContainerName, string sPriKey, string sCert, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportKeyCertToSoftDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ImportKeyCertToSoftDevice(sDeviceSN, sContainerName, sPriKey, sCert, bSign);
            return ret;
        }
        
        /// <summary>
        /// Extended form of InitDevice that also passes a user PIN, a key label and two retry
        /// limits. The two ints go through without range checks.
        /// </summary>
        public virtual bool InitDeviceEx(string sDeviceSN, string sAdminPass, string sUserPin, string sKeyLabel, int adminPinMaxRetry, int userPinMaxRetry)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.InitDeviceEx(sDeviceSN, sAdminPass, sUserPin, sKeyLabel, adminPinMaxRetry, userPinMaxRetry);
            return ret;
        }
        
        /// <summary>
        /// Takes no arguments. The returned string comes entirely from the control.
        /// </summary>
        public virtual string SelectFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SelectFile();
            return ret;
        }
        
        /// <summary>
        /// b64ashData, spelled as it stands, and hashAlg go through unchanged.
        /// SOF_VerifySignedHashData takes the same pair plus the certificate and signature value,
        /// so give it the same hashAlg when checking a result from this call.
        /// </summary>
        public virtual string SOF_SignHashData(string certID, string b64ashData, int hashAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignHashData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignHashData(certID, b64ashData, hashAlg);
            return ret;
        }
        
        /// <summary>
        /// Argument order is cert, b64ashData, signValue, then hashAlg. This differs from the
        /// signing call, where hashAlg follows the data directly.
        /// </summary>
        public virtual bool SOF_VerifySignedHashData(string cert, string b64ashData, string signValue, int hashAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedHashData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedHashData(cert, b64ashData, signValue, hashAlg);
            return ret;
        }
        
        /// <summary>
        /// Parameterless query returning the control's bool. It reads and changes no state in this
        /// wrapper.
        /// </summary>
        public virtual bool CheckSoftDeviceEnv()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckSoftDeviceEnv", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.CheckSoftDeviceEnv();
            return ret;
        }
        
        /// <summary>
        /// inData is typed object and travels to COM as a VARIANT, so the caller's runtime type
        /// decides what arrives; a byte[] becomes a SAFEARRAY of bytes. No conversion happens here.
        /// </summary>
        public virtual string SOF_SignBinaryData(string certID, object inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignBinaryData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignBinaryData(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// Binary counterpart of SOF_VerifySignedData. inData is a VARIANT object while the
        /// certificate and signature value stay strings.
        /// </summary>
        public virtual bool SOF_VerifySignedBinaryData(string cert, object inData, string signValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedBinaryData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedBinaryData(cert, inData, signValue);
            return ret;
        }
        
        /// <summary>
        /// String result from an object input. The wrapper treats this exactly like
        /// SOF_EncryptBinaryDataEx below.
        /// </summary>
        public virtual string SOF_EncryptBinaryData(string cert, object inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptBinaryData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_EncryptBinaryData(cert, inData);
            return ret;
        }
        
        /// <summary>
        /// Has the identical signature to SOF_EncryptBinaryData, so any difference between the two
        /// lies in the control alone.
        /// </summary>
        public virtual string SOF_EncryptBinaryDataEx(string cert, object inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptBinaryDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_EncryptBinaryDataEx(cert, inData);
            return ret;
        }
        
        /// <summary>
        /// Returns object, not string, because the control hands back a VARIANT. Callers cast it to
        /// the type they expect, and a wrong cast fails at their site, not here.
        /// </summary>
        public virtual object SOF_DecryptBinaryData(string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptBinaryData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = this.ocx.SOF_DecryptBinaryData(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// dwFlag is a 16-bit short, so an int variable needs an explicit cast at the call site,
        /// while an in-range constant converts implicitly. inData is again a VARIANT object.
        /// </summary>
        public virtual string SOF_SignBinaryMessage(short dwFlag, string certID, object inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignBinaryMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignBinaryMessage(dwFlag, certID, inData);
            return ret;
        }
        
        /// <summary>
        /// messageData is a string and inData an object. The pair mirrors SOF_VerifySignedMessage,
        /// which takes both as strings.
        /// </summary>
        public virtual bool SOF_VerifySignedBinaryMessage(string messageData, object inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedBinaryMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedBinaryMessage(messageData, inData);
            return ret;
        }
        
        /// <summary>
        /// Object in, string out, with cert naming the public side. Nothing is inspected before or
        /// after the call.
        /// </summary>
        public virtual string SOF_PubKeyBinaryEncrypt(string cert, object inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PubKeyBinaryEncrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_PubKeyBinaryEncrypt(cert, inData);
            return ret;
        }
        
        /// <summary>
        /// Returns the control's VARIANT as object. A null or empty result is passed through
        /// untouched for the caller to handle.
        /// </summary>
        public virtual object SOF_PriKeyBinaryDecrypt(string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PriKeyBinaryDecrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = this.ocx.SOF_PriKeyBinaryDecrypt(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// Takes an object and returns text. SOF_Base64BinaryDecode goes the other way and returns
        /// object, so a round trip ends with a cast back to the original type.
        /// </summary>
        public virtual string SOF_Base64BinaryEncode(object sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Base64BinaryEncode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_Base64BinaryEncode(sInData);
            return ret;
        }
        
        /// <summary>
        /// The decoded value comes back as object. Compare SOF_Base64Decode, which returns a string
        /// for the same kind of input.
        /// </summary>
        public virtual object SOF_Base64BinaryDecode(string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Base64BinaryDecode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = this.ocx.SOF_Base64BinaryDecode(sInData);
            return ret;
        }
        
        /// <summary>
        /// sCert and sID are sent alongside hashAlg and the data. The wrapper supplies no defaults,
        /// so callers provide all four arguments.
        /// </summary>
        public virtual string SOF_HashBinaryData(int hashAlg, object sInData, string sCert, string sID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashBinaryData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_HashBinaryData(hashAlg, sInData, sCert, sID);
            return ret;
        }
        
        /// <summary>
        /// Same private key plus certificate shape as SOF_SignDataByPriKey, but the data is a
        /// VARIANT object rather than a string.
        /// </summary>
        public virtual string SOF_SignBinaryDataByPriKey(string sPriKey, string sCert, object sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignBinaryDataByPriKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignBinaryDataByPriKey(sPriKey, sCert, sInData);
            return ret;
        }
        
        /// <summary>
        /// Order is serial, container, bSign, then the PFX string and its password. All five are
        /// forwarded unchanged.
        /// </summary>
        public virtual bool ImportPfxToDevice(string sDeviceSN, string sContainerName, bool bSign, string strPfx, string strPfxPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportPfxToDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ImportPfxToDevice(sDeviceSN, sContainerName, bSign, strPfx, strPfxPass);
            return ret;
        }
        
        /// <summary>
        /// String-data form of SOF_HashBinaryData, with the same trailing sCert and sID arguments.
        /// </summary>
        public virtual string SOF_HashDataEx(int hashAlg, string sInData, string sCert, string sID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_HashDataEx(hashAlg, sInData, sCert, sID);
            return ret;
        }
        
        /// <summary>
        /// inFile is a path the control reads itself. The wrapper does no file I/O.
        /// </summary>
        public virtual string SOF_HashFileEx(int hashAlg, string inFile, string sCert, string sID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_HashFileEx(hashAlg, inFile, sCert, sID);
            return ret;
        }
        
        /// <summary>
        /// type is forwarded to the control. GetDeviceCount is the parameterless form of this
        /// count.
        /// </summary>
        public virtual int GetDeviceCountEx(int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceCountEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetDeviceCountEx(type);
            return ret;
        }
        
        /// <summary>
        /// Takes the same int type as GetDeviceCountEx and returns a string whose layout the
        /// control defines.
        /// </summary>
        public virtual string GetAllDeviceSNEx(int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllDeviceSNEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetAllDeviceSNEx(type);
            return ret;
        }
        
        /// <summary>
        /// Returns an int code rather than a bool, so callers cannot test it directly as a success
        /// flag.
        /// </summary>
        public virtual int SOF_UpdateCert(string certID, int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_UpdateCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_UpdateCert(certID, type);
            return ret;
        }
        
        /// <summary>
        /// The only public method with no result, so callers learn of a failure only through an
        /// exception.
        /// </summary>
        public virtual void OpenSpecifiedFolder(string backupFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenSpecifiedFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenSpecifiedFolder(backupFilePath);
        }
        
        /// <summary>
        /// money is an int. The wrapper sends the number exactly as given, with no scaling or unit
        /// applied.
        /// </summary>
        public virtual string OTP_GetChallengeCodeEx(string sCertID, string szAccount, int money)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OTP_GetChallengeCodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.OTP_GetChallengeCodeEx(sCertID, szAccount, money);
            return ret;
        }
        
        /// <summary>
        /// sInData and the target path are both strings. Any file is written by the control, not by
        /// this wrapper.
        /// </summary>
        public virtual bool Base64DecodeFile(string sInData, string sFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Base64DecodeFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.Base64DecodeFile(sInData, sFilePath);
            return ret;
        }
        
        /// <summary>
        /// Returns the control's string for the device serial. Splitting it into entries is left to
        /// the caller.
        /// </summary>
        public virtual string EnumFilesInDevice(string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumFilesInDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.EnumFilesInDevice(sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// Takes a single certificate identifier and returns the control's bool unchanged.
        /// </summary>
        public virtual bool OTP_Halt(string sCertID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OTP_Halt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.OTP_Halt(sCertID);
            return ret;
        }
        
        /// <summary>
        /// This three-argument overload fills the other three parameters with empty text. It calls
        /// the six-parameter interface method through reflection rather than directly.
        /// </summary>
        public virtual string SOF_TSGenREQ(string b64Hash, int hashAlg, bool bReqCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TSGenREQ", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Array order has to follow the interface parameter order: b64Hash, hashAlg, bReqCert,
            // policyID, b64Nonce, b64Extension. hashAlg and bReqCert are boxed when stored.
            object[] temp_variable = new object[6];
            temp_variable[0] = b64Hash;
            temp_variable[1] = hashAlg;
            temp_variable[2] = bReqCert;
            // Empty strings fill policyID, b64Nonce and b64Extension. The result matches calling
            // the six-argument overload with those three set to "".
            temp_variable[3] = "";
            temp_variable[4] = "";
            temp_variable[5] = "";
            object[] paramsArray = temp_variable;
            System.Type classType = typeof(XTXAppCOMLib.IXTXApp);
            // GetMethod looks the method up by name on the interface type. That lookup depends on
            // IXTXApp declaring a single method of that name.
            System.Reflection.MethodInfo invokee = classType.GetMethod("SOF_TSGenREQ");
            // Invoke calls through the interface on ocx, and the result is cast back to string. An
            // exception thrown by the control arrives wrapped in TargetInvocationException, unlike
            // the direct calls elsewhere in this class.
            string ret = ((string)(invokee.Invoke(this.ocx, paramsArray)));
            return ret;
        }
        
        /// <summary>
        /// Full form called directly on the interface. The three trailing strings are supplied by
        /// the caller.
        /// </summary>
        public virtual string SOF_TSGenREQ(string b64Hash, int hashAlg, bool bReqCert, string policyID, string b64Nonce, string b64Extension)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TSGenREQ", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_TSGenREQ(b64Hash, hashAlg, bReqCert, policyID, b64Nonce, b64Extension);
            return ret;
        }
        
        /// <summary>
        /// Takes the request and response as separate strings and returns the control's bool
        /// without comparing anything itself.
        /// </summary>
        public virtual bool SOF_TSCompareNonce(string b64TSReq, string b64TSAResp)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TSCompareNonce", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_TSCompareNonce(b64TSReq, b64TSAResp);
            return ret;
        }
        
        /// <summary>
        /// Two strings in, one out. The combined value is produced entirely by the control.
        /// </summary>
        public virtual string SOF_TSGenPDFSignature(string b64TSAResp, string b64OriPDFSignature)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TSGenPDFSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_TSGenPDFSignature(b64TSAResp, b64OriPDFSignature);
            return ret;
        }
        
        /// <summary>
        /// A single string in and a bool out. Input that cannot be decoded is reported however the
        /// control chooses, by false or by an exception.
        /// </summary>
        public virtual bool SOF_TSVerifyPDFSignature(string b64TSPDFSignature)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TSVerifyPDFSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_TSVerifyPDFSignature(b64TSPDFSignature);
            return ret;
        }
        
        /// <summary>
        /// iType is an int here, while similar info getters such as SOF_GetCertInfo take a short.
        /// </summary>
        public virtual string SOF_TSGetPDFSignatureInfo(string b64TSPDFSignature, int iType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TSGetPDFSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_TSGetPDFSignatureInfo(b64TSPDFSignature, iType);
            return ret;
        }
        
        /// <summary>
        /// bCert is a bool flag sent alongside sCertID, and the string result is returned as is.
        /// </summary>
        public virtual string OTP_GetState(string sCertID, bool bCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OTP_GetState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.OTP_GetState(sCertID, bCert);
            return ret;
        }
        
        /// <summary>
        /// challengeCode is a string, typically one obtained from an earlier call, and is forwarded
        /// without checks.
        /// </summary>
        public virtual string OTP_GetSyncCode(string sCertID, string challengeCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OTP_GetSyncCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.OTP_GetSyncCode(sCertID, challengeCode);
            return ret;
        }
        
        /// <summary>
        /// The bool comes from the control. Nothing in this class records login state.
        /// </summary>
        public virtual bool SOF_IsLogin(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_IsLogin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_IsLogin(certID);
            return ret;
        }
        
        /// <summary>
        /// Adds the int updateFlag to the certID and password that SOF_Login takes. All three are
        /// forwarded unchanged.
        /// </summary>
        public virtual bool SOF_LoginEx(string certID, string passWd, int updateFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_LoginEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_LoginEx(certID, passWd, updateFlag);
            return ret;
        }
        
        /// <summary>
        /// No arguments; the returned list text comes from the control.
        /// </summary>
        public virtual string EnumSupportDeviceList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumSupportDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.EnumSupportDeviceList();
            return ret;
        }
        
        /// <summary>
        /// Shares its exact signature with ExportPfxToFile. Only the control distinguishes the two,
        /// and both return its string.
        /// </summary>
        public virtual string ExportPfxFromDevice(string sDeviceSN, string sContainerName, bool bSign, string strPfxPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportPfxFromDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportPfxFromDevice(sDeviceSN, sContainerName, bSign, strPfxPass);
            return ret;
        }
        
        /// <summary>
        /// Same argument shape as SOF_SignHashData, with a string result returned unchanged.
        /// </summary>
        public virtual string SOF_SignHashMessage(string certID, string inHashData, int hashAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignHashMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignHashMessage(certID, inHashData, hashAlg);
            return ret;
        }
        
        /// <summary>
        /// The result is a string from the control. Nothing is written to disk by this wrapper.
        /// </summary>
        public virtual string ExportPfxToFile(string sDeviceSN, string sContainerName, bool bSign, string strPfxPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportPfxToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportPfxToFile(sDeviceSN, sContainerName, bSign, strPfxPass);
            return ret;
        }
        
        /// <summary>
        /// certID and the existing signature string go through unchanged.
        /// </summary>
        public virtual string SOF_SignAPK(string certID, string strOriSignature)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignAPK", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignAPK(certID, strOriSignature);
            return ret;
        }
        
        /// <summary>
        /// Takes one key type per algorithm family named in its parameters, RSA and SM2.
        /// GenerateKeyPair instead takes a single iKeyType plus a bSign flag.
        /// </summary>
        public virtual bool YZT_GenerateKeyPair(string sDeviceSN, string sContainerName, int iKeyTypeRSA, int iKeyTypeSM2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YZT_GenerateKeyPair", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.YZT_GenerateKeyPair(sDeviceSN, sContainerName, iKeyTypeRSA, iKeyTypeSM2);
            return ret;
        }
        
        /// <summary>
        /// Same argument list as ExportPubKey. The wrapper handles the two alike.
        /// </summary>
        public virtual string YZT_ExportPubKey(string sDeviceSN, string sContainerName, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YZT_ExportPubKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.YZT_ExportPubKey(sDeviceSN, sContainerName, bSign);
            return ret;
        }
        
        /// <summary>
        /// Takes separate RSA and SM2 certificate strings. ImportSignCert takes a single sCert.
        /// </summary>
        public virtual bool YZT_ImportSignCert(string sDeviceSN, string sContainerName, string sRSACert, string sSM2Cert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YZT_ImportSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.YZT_ImportSignCert(sDeviceSN, sContainerName, sRSACert, sSM2Cert);
            return ret;
        }
        
        /// <summary>
        /// Eight arguments in two matching groups: certificate, private key cipher and int
        /// symmetric algorithm for RSA, then the same three for SM2.
        /// </summary>
        public virtual bool YZT_ImportEncCert(string sDeviceSN, string sContainerName, string sRSACert, string sRSAPriKeyCipher, int ulRSASymAlg, string sSM2Cert, string sSM2PriKeyCipher, int ulSM2SymAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YZT_ImportEncCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.YZT_ImportEncCert(sDeviceSN, sContainerName, sRSACert, sRSAPriKeyCipher, ulRSASymAlg, sSM2Cert, sSM2PriKeyCipher, ulSM2SymAlg);
            return ret;
        }
        
        /// <summary>
        /// parm is an int and the result a string. The wrapper gives neither any meaning.
        /// </summary>
        public virtual string SOF_ListenUKey(int parm)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ListenUKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_ListenUKey(parm);
            return ret;
        }
        
        /// <summary>
        /// Same int-in, string-out shape as SOF_ListenUKey, forwarded to a different control
        /// method.
        /// </summary>
        public virtual string SOF_EnableLoginWindow(int parm)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EnableLoginWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_EnableLoginWindow(parm);
            return ret;
        }
        
        /// <summary>
        /// Returns an int from the control. The wrapper caches nothing, so SOF_GetSignMethod always
        /// asks the control again.
        /// </summary>
        public virtual int SOF_SetSignMethod(int signMethod)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetSignMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_SetSignMethod(signMethod);
            return ret;
        }
        
        /// <summary>
        /// Reads the current value straight from ocx on each call.
        /// </summary>
        public virtual int SOF_GetSignMethod()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetSignMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_GetSignMethod();
            return ret;
        }
        
        /// <summary>
        /// Setter counterpart of SOF_GetEncryptMethod, forwarded with the same no-cache behavior as
        /// the sign method pair.
        /// </summary>
        public virtual int SOF_SetEncryptMethod(int encryptMethod)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetEncryptMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_SetEncryptMethod(encryptMethod);
            return ret;
        }
        
        /// <summary>
        /// Queries the control on every call; no value is remembered here.
        /// </summary>
        public virtual int SOF_GetEncryptMethod()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEncryptMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_GetEncryptMethod();
            return ret;
        }
        
        /// <summary>
        /// Parameterless query. The string's layout is defined by the control.
        /// </summary>
        public virtual string SOF_GetUserList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetUserList();
            return ret;
        }
        
        /// <summary>
        /// certID in, certificate string out. SOF_ExportExChangeUserCert takes the same single
        /// argument.
        /// </summary>
        public virtual string SOF_ExportUserCert(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_ExportUserCert(certID);
            return ret;
        }
        
        /// <summary>
        /// passWd is forwarded as a plain string. The bool result is the control's.
        /// </summary>
        public virtual bool SOF_Login(string certID, string passWd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_Login(certID, passWd);
            return ret;
        }
        
        /// <summary>
        /// SOF_GetPinRetryCount and SOF_GetRetryCount both take certID and return int. The wrapper
        /// does not relate the two.
        /// </summary>
        public virtual int SOF_GetPinRetryCount(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetPinRetryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_GetPinRetryCount(certID);
            return ret;
        }
        
        /// <summary>
        /// Old and new passwords go to the control in that order. Nothing is compared or checked
        /// here.
        /// </summary>
        public virtual bool SOF_ChangePassWd(string certID, string oldPass, string newPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ChangePassWd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_ChangePassWd(certID, oldPass, newPass);
            return ret;
        }
        
        /// <summary>
        /// type is a short, so an int variable needs an explicit cast, while an in-range literal
        /// converts implicitly.
        /// </summary>
        public virtual string SOF_GetCertInfo(string cert, short type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetCertInfo(cert, type);
            return ret;
        }
        
        /// <summary>
        /// oid is passed as text. The wrapper does not check its format.
        /// </summary>
        public virtual string SOF_GetCertInfoByOid(string cert, string oid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetCertInfoByOid(cert, oid);
            return ret;
        }
        
        /// <summary>
        /// Plain string data signed through certID. SOF_VerifySignedData takes the certificate, the
        /// same data and the returned value.
        /// </summary>
        public virtual string SOF_SignData(string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignData(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// Returns the control's verdict as a bool. An exception rather than false can also arise
        /// from the COM call.
        /// </summary>
        public virtual bool SOF_VerifySignedData(string cert, string inData, string signValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedData(cert, inData, signValue);
            return ret;
        }
        
        /// <summary>
        /// inFile is a path the control reads. The returned string is its result unchanged.
        /// </summary>
        public virtual string SOF_SignFile(string certID, string inFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignFile(certID, inFile);
            return ret;
        }
        
        /// <summary>
        /// Same cert, file path and signature value order as SOF_VerifySignedData, with a path in
        /// place of the data.
        /// </summary>
        public virtual bool SOF_VerifySignedFile(string cert, string inFile, string signValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedFile(cert, inFile, signValue);
            return ret;
        }
        
        /// <summary>
        /// The certificate string goes first, then the data. The result is the control's string.
        /// </summary>
        public virtual string SOF_EncryptData(string cert, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_EncryptData(cert, inData);
            return ret;
        }
        
        /// <summary>
        /// Takes certID, not a certificate, so the key is selected by identifier.
        /// </summary>
        public virtual string SOF_DecryptData(string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_DecryptData(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// Input and output paths are both strings. The bool reports the control's outcome.
        /// </summary>
        public virtual bool SOF_EncryptFile(string cert, string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_EncryptFile(cert, inFile, outFile);
            return ret;
        }
        
        /// <summary>
        /// Mirrors SOF_EncryptFile but identifies the key by certID.
        /// </summary>
        public virtual bool SOF_DecryptFile(string certID, string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_DecryptFile(certID, inFile, outFile);
            return ret;
        }
        
        /// <summary>
        /// dwFlag is a short, like in SOF_SignBinaryMessage. inData is a string here rather than a
        /// VARIANT.
        /// </summary>
        public virtual string SOF_SignMessage(short dwFlag, string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignMessage(dwFlag, certID, inData);
            return ret;
        }
        
        /// <summary>
        /// Both arguments are strings; compare the binary form, where inData is an object.
        /// </summary>
        public virtual bool SOF_VerifySignedMessage(string messageData, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedMessage(messageData, inData);
            return ret;
        }
        
        /// <summary>
        /// type is a short selector forwarded as given.
        /// </summary>
        public virtual string SOF_GetInfoFromSignedMessage(string signedMessage, short type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetInfoFromSignedMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetInfoFromSignedMessage(signedMessage, type);
            return ret;
        }
        
        /// <summary>
        /// certID and the data string go through unchanged.
        /// </summary>
        public virtual string SOF_SignDataXML(string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignDataXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SignDataXML(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// Takes only the signed text, with no separate certificate argument.
        /// </summary>
        public virtual bool SOF_VerifySignedDataXML(string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedDataXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_VerifySignedDataXML(inData);
            return ret;
        }
        
        /// <summary>
        /// type is again a short; the parameter name xMLSignedData is used as it stands.
        /// </summary>
        public virtual string SOF_GetXMLSignatureInfo(string xMLSignedData, short type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetXMLSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetXMLSignatureInfo(xMLSignedData, type);
            return ret;
        }
        
        /// <summary>
        /// randomLen is passed as given, so zero or a negative length reaches the control
        /// unchanged.
        /// </summary>
        public virtual string SOF_GenRandom(int randomLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GenRandom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GenRandom(randomLen);
            return ret;
        }
        
        /// <summary>
        /// The certificate string selects the public side, and the data is a string.
        /// </summary>
        public virtual string SOF_PubKeyEncrypt(string cert, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PubKeyEncrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_PubKeyEncrypt(cert, inData);
            return ret;
        }
        
        /// <summary>
        /// String form of SOF_PriKeyBinaryDecrypt; the result here is a string, not a VARIANT
        /// object.
        /// </summary>
        public virtual string SOF_PriKeyDecrypt(string certID, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PriKeyDecrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_PriKeyDecrypt(certID, inData);
            return ret;
        }
        
        /// <summary>
        /// m, n and k are shorts forwarded without checking how they relate. SOF_SecertRecovery
        /// takes back a single seg string.
        /// </summary>
        public virtual string SOF_SecertSegment(string secert, short m, short n, short k)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SecertSegment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SecertSegment(secert, m, n, k);
            return ret;
        }
        
        /// <summary>
        /// A single string in and out; the name SOF_SecertRecovery is used as it stands.
        /// </summary>
        public virtual string SOF_SecertRecovery(string seg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SecertRecovery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SecertRecovery(seg);
            return ret;
        }
        
        /// <summary>
        /// The wrapper keeps no error state, so any error code lives only in this ocx instance.
        /// </summary>
        public virtual int SOF_GetLastError()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_GetLastError();
            return ret;
        }
        
        /// <summary>
        /// Parameterless count. GetDeviceCountEx adds an int type.
        /// </summary>
        public virtual int GetDeviceCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetDeviceCount();
            return ret;
        }
        
        /// <summary>
        /// Returns one string for all devices. GetDeviceSNByIndex reads a single entry instead.
        /// </summary>
        public virtual string GetAllDeviceSN()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllDeviceSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetAllDeviceSN();
            return ret;
        }
        
        /// <summary>
        /// iIndex is forwarded without a bounds check against GetDeviceCount.
        /// </summary>
        public virtual string GetDeviceSNByIndex(int iIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceSNByIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetDeviceSNByIndex(iIndex);
            return ret;
        }
        
        /// <summary>
        /// iType is an int selector. sDeviceSN names the device.
        /// </summary>
        public virtual string GetDeviceInfo(string sDeviceSN, int iType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetDeviceInfo(sDeviceSN, iType);
            return ret;
        }
        
        /// <summary>
        /// Old and new admin passwords are forwarded in that order.
        /// </summary>
        public virtual bool ChangeAdminPass(string sDeviceSN, string sOldPass, string sNewPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeAdminPass", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ChangeAdminPass(sDeviceSN, sOldPass, sNewPass);
            return ret;
        }
        
        /// <summary>
        /// Has the same argument shape as UnlockUserPassEx, whose second parameter is named
        /// sAdminPin. Each call goes to its own control method.
        /// </summary>
        public virtual bool UnlockUserPass(string sDeviceSN, string sAdminPass, string sNewUserPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockUserPass", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.UnlockUserPass(sDeviceSN, sAdminPass, sNewUserPass);
            return ret;
        }
        
        /// <summary>
        /// bSign is a bool flag following the int iKeyType.
        /// </summary>
        public virtual bool GenerateKeyPair(string sDeviceSN, string sContainerName, int iKeyType, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenerateKeyPair", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.GenerateKeyPair(sDeviceSN, sContainerName, iKeyType, bSign);
            return ret;
        }
        
        /// <summary>
        /// Same serial, container and bSign triple as ExportPKCS10 minus the sDN string.
        /// </summary>
        public virtual string ExportPubKey(string sDeviceSN, string sContainerName, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportPubKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportPubKey(sDeviceSN, sContainerName, bSign);
            return ret;
        }
        
        /// <summary>
        /// The single-certificate import; the four-argument YZT form splits RSA and SM2.
        /// </summary>
        public virtual bool ImportSignCert(string sDeviceSN, string sContainerName, string sCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ImportSignCert(sDeviceSN, sContainerName, sCert);
            return ret;
        }
        
        /// <summary>
        /// Has no algorithm selector; ImportEncCertEx adds ulSymAlg.
        /// </summary>
        public virtual bool ImportEncCert(string sDeviceSN, string sContainerName, string sCert, string sPriKeyCipher)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportEncCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ImportEncCert(sDeviceSN, sContainerName, sCert, sPriKeyCipher);
            return ret;
        }
        
        /// <summary>
        /// Returns the content as a string. Its encoding is whatever the control produces.
        /// </summary>
        public virtual string ReadFile(string sDeviceSN, string sFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ReadFile(sDeviceSN, sFileName);
            return ret;
        }
        
        /// <summary>
        /// bPrivate is the fourth argument; WriteFileEx has no such flag.
        /// </summary>
        public virtual bool WriteFile(string sDeviceSN, string sFileName, string sContent, bool bPrivate)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.WriteFile(sDeviceSN, sFileName, sContent, bPrivate);
            return ret;
        }
        
        /// <summary>
        /// The bool answers for the given serial and container pair only.
        /// </summary>
        public virtual bool IsContainerExist(string sDeviceSN, string sContainerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsContainerExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.IsContainerExist(sDeviceSN, sContainerName);
            return ret;
        }
        
        /// <summary>
        /// Takes the same pair as IsContainerExist and returns the control's bool.
        /// </summary>
        public virtual bool DeleteContainer(string sDeviceSN, string sContainerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteContainer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.DeleteContainer(sDeviceSN, sContainerName);
            return ret;
        }
        
        /// <summary>
        /// sDN is a string passed unparsed, and the result is the control's string.
        /// </summary>
        public virtual string ExportPKCS10(string sDeviceSN, string sContainerName, string sDN, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportPKCS10", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ExportPKCS10(sDeviceSN, sContainerName, sDN, bSign);
            return ret;
        }
        
        /// <summary>
        /// The two-argument form; InitDeviceEx carries PIN, label and retry limits too.
        /// </summary>
        public virtual bool InitDevice(string sDeviceSN, string sAdminPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.InitDevice(sDeviceSN, sAdminPass);
            return ret;
        }
        
        /// <summary>
        /// A single password string in, a bool out.
        /// </summary>
        public virtual bool AddSignInfo(string sUserPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AddSignInfo(sUserPass);
            return ret;
        }
        
        /// <summary>
        /// No arguments; returns the control's version text.
        /// </summary>
        public virtual string SOF_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetVersion();
            return ret;
        }
        
        /// <summary>
        /// Same single certID argument as SOF_ExportUserCert, forwarded to a different control
        /// method.
        /// </summary>
        public virtual string SOF_ExportExChangeUserCert(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportExChangeUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_ExportExChangeUserCert(certID);
            return ret;
        }
        
        /// <summary>
        /// Returns an int code, not a bool, so its values need interpreting against the control's
        /// definitions.
        /// </summary>
        public virtual int SOF_ValidateCert(string cert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ValidateCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_ValidateCert(cert);
            return ret;
        }
        
        /// <summary>
        /// The serial goes in, and the control's string comes out.
        /// </summary>
        public virtual string GetENVSN(string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetENVSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetENVSN(sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// Setter counterpart of GetENVSN, returning a bool.
        /// </summary>
        public virtual bool SetENVSN(string sDeviceSN, string sEnvsn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetENVSN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SetENVSN(sDeviceSN, sEnvsn);
            return ret;
        }
        
        /// <summary>
        /// Answers for one serial, forwarded as given.
        /// </summary>
        public virtual bool IsDeviceExist(string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDeviceExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.IsDeviceExist(sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// Returns the control's int count for the given serial.
        /// </summary>
        public virtual int GetContainerCount(string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetContainerCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetContainerCount(sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// sKey is a string passed as is; no length or format check happens here.
        /// </summary>
        public virtual string SOF_SymEncryptData(string sKey, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SymEncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SymEncryptData(sKey, inData);
            return ret;
        }
        
        /// <summary>
        /// Inverse-shaped call of SOF_SymEncryptData with the same sKey, inData order.
        /// </summary>
        public virtual string SOF_SymDecryptData(string sKey, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SymDecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_SymDecryptData(sKey, inData);
            return ret;
        }
        
        /// <summary>
        /// Key, input path and output path, all strings.
        /// </summary>
        public virtual bool SOF_SymEncryptFile(string sKey, string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SymEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_SymEncryptFile(sKey, inFile, outFile);
            return ret;
        }
        
        /// <summary>
        /// Same argument order as SOF_SymEncryptFile.
        /// </summary>
        public virtual bool SOF_SymDecryptFile(string sKey, string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SymDecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SOF_SymDecryptFile(sKey, inFile, outFile);
            return ret;
        }
        
        /// <summary>
        /// Text counterpart of SOF_GetLastError, read from the same ocx instance.
        /// </summary>
        public virtual string SOF_GetLastErrMsg()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetLastErrMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_GetLastErrMsg();
            return ret;
        }
        
        /// <summary>
        /// String in, string out. SOF_Base64BinaryEncode is the object-input form.
        /// </summary>
        public virtual string SOF_Base64Encode(string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Base64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_Base64Encode(sInData);
            return ret;
        }
        
        /// <summary>
        /// Returns a string; compare SOF_Base64BinaryDecode, which returns an object.
        /// </summary>
        public virtual string SOF_Base64Decode(string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Base64Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_Base64Decode(sInData);
            return ret;
        }
        
        /// <summary>
        /// hashAlg first, then the data. SOF_HashDataEx adds sCert and sID.
        /// </summary>
        public virtual string SOF_HashData(int hashAlg, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_HashData(hashAlg, sInData);
            return ret;
        }
        
        /// <summary>
        /// inFile is a path read by the control. SOF_HashFileEx adds sCert and sID.
        /// </summary>
        public virtual string SOF_HashFile(int hashAlg, string inFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_HashFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_HashFile(hashAlg, inFile);
            return ret;
        }
        
        /// <summary>
        /// Same argument shape as UnlockUserPass, forwarded to a different control method.
        /// </summary>
        public virtual bool UnlockUserPassEx(string sDeviceSN, string sAdminPin, string sNewUserPass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockUserPassEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.UnlockUserPassEx(sDeviceSN, sAdminPin, sNewUserPass);
            return ret;
        }
        
        /// <summary>
        /// Takes only the serial and returns the control's bool.
        /// </summary>
        public virtual bool DeleteOldContainer(string sDeviceSN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteOldContainer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.DeleteOldContainer(sDeviceSN);
            return ret;
        }
        
        /// <summary>
        /// Three-argument write without the bPrivate flag of WriteFile.
        /// </summary>
        public virtual bool WriteFileEx(string sDeviceSN, string sFileName, string sContent)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.WriteFileEx(sDeviceSN, sFileName, sContent);
            return ret;
        }
        
        /// <summary>
        /// Same arguments as ReadFile, routed to a different control method.
        /// </summary>
        public virtual string ReadFileEx(string sDeviceSN, string sFileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.ReadFileEx(sDeviceSN, sFileName);
            return ret;
        }
        
        /// <summary>
        /// Same signature as SOF_EncryptData.
        /// </summary>
        public virtual string SOF_EncryptDataEx(string cert, string inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.SOF_EncryptDataEx(cert, inData);
            return ret;
        }
        
        /// <summary>
        /// Takes a path and returns a string. Base64DecodeFile goes from a string back to a file.
        /// </summary>
        public virtual string Base64EncodeFile(string sInFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Base64EncodeFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.Base64EncodeFile(sInFile);
            return ret;
        }
        
        /// <summary>
        /// Takes certID and returns an int, like SOF_GetPinRetryCount.
        /// </summary>
        public virtual int SOF_GetRetryCount(string certID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetRetryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SOF_GetRetryCount(certID);
            return ret;
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. It uses ocx as the event source, so it relies on
        /// AttachInterfaces having set that field.
        /// </summary>
        protected override void CreateSink()
        {
            // Create the event manager that provides a custom event invoke
            // mechanism for interop
            try
            {
                // Any exception from building the sink or the cookie is swallowed. The control
                // stays usable for calls but raises no events, and cookie stays null if
                // subscription failed.
                this.eventMulticaster = new AxXTXAppEventMulticaster(this);
                // Create a connection point to listen for events on the .NET Control
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XTXAppCOMLib._IXTXAppEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when tearing the control down, to end the event subscription.
        /// </summary>
        protected override void DetachSink()
        {
            // Disconnect from connection point
            try
            {
                // If CreateSink never set cookie, this throws NullReferenceException. The empty
                // catch absorbs it, and a failing disconnect is ignored the same way.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. On success, every wrapper member becomes
        /// callable.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Make ocx represent the IXTXApp interface of the control for easy access
            try
            {
                // The cast to IXTXApp queries the COM object for that interface. If the control
                // lacks it, the exception is swallowed and ocx stays null, so later calls throw
                // InvalidActiveXStateException.
                this.ocx = ((XTXAppCOMLib.IXTXApp)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Fires OnUsbkeyChange with the sender and arguments given by the caller, not with this
        /// host, so handlers see whatever object the caller passes.
        /// </summary>
        internal void RaiseOnOnUsbkeyChange(object sender, System.EventArgs e)
        {
            // A null field means no subscribers, and invoking null would throw; the check skips
            // the call in that case.
            if ((this.onUsbkeyChangeHandler != null))
            {
                this.onUsbkeyChangeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked dispatch for the insert event, using the caller's sender and
        /// arguments.
        /// </summary>
        internal void RaiseOnOnUsbkeyInsert(object sender, System.EventArgs e)
        {
            if ((this.onUsbkeyInsertHandler != null))
            {
                this.onUsbkeyInsertHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for the remove event. If no handler is attached, the call returns without
        /// effect.
        /// </summary>
        internal void RaiseOnOnUsbkeyRemove(object sender, System.EventArgs e)
        {
            if ((this.onUsbkeyRemoveHandler != null))
            {
                this.onUsbkeyRemoveHandler(sender, e);
            }
        }
    }
}
