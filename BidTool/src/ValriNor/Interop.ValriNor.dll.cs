/*
 * Declares two COM interfaces that let managed code call an external signing and encryption
 * component through runtime callable wrappers. IDevice covers login and PIN handling, certificate
 * lookup, symmetric key handles, one-shot and streaming encryption, named data storage, and key
 * wrapping against a Cert. IDradeviaSignCtrl exposes a control whose action calls return int,
 * alongside parameterless getters for signature, digest and certificate text. Keys travel as uint
 * handles: GenerateKey, ImportKey, ImportKeyB64, GetKey and the unwrap calls produce them, and the
 * export, delete, encrypt, decrypt and wrap calls consume them. Strings cross as BSTRs, and binary
 * buffers cross as a reference to their first byte plus a length.
 */
namespace ValriNor {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime obtain the interface by that IID from the COM
    /// object instead of implementing it in managed code. With no InterfaceType attribute the
    /// interface is treated as dual. Declaration order therefore fixes each member's vtable slot
    /// and must not be changed, while the DispId values are what late-bound IDispatch callers use.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("F164B94E-094A-42C6-97BF-3F3757A8F7AC")]
    [ComImport()]
    public interface IDevice {
        /// <summary>
        /// InternalCall marks that there is no managed body, so the call goes straight to the COM
        /// object. Without PreserveSig, a failing HRESULT from any void method here, Login
        /// included, reaches the caller as a COMException rather than a return value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Login([MarshalAs(UnmanagedType.BStr)] string password);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UILogin();
        
        /// <summary>
        /// The int index given to GetCert goes to the COM object with no managed range check.
        /// GetCertCount supplies the count a caller would loop up to.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCertCount();
        
        /// <summary>
        /// Cert is returned as an interface pointer wrapped in a runtime callable wrapper. That
        /// same object can be passed back into WrapKey, UnWrapKey, WrapKeyB64 and
        /// GenerateAndWrapKey.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert GetCert(int index);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSignCertCount();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert GetSignCert(int index);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEncryptCertCount();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert GetEncryptCert(int index);
        
        /// <summary>
        /// The Select methods take no arguments yet return a Cert, so whatever decides the choice
        /// lives in the COM object, not in the call.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert SelectCert();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert SelectSignCert();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert SelectEncryptCert();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SupportEncryptAlg(EncryptAlg alg);
        
        /// <summary>
        /// GenerateKey, ImportKey, ImportKeyB64 and GetKey each return a uint key handle. That
        /// handle is the only key reference accepted by ExportKey, DeleteKey, the encrypt and
        /// decrypt calls and the wrap calls.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GenerateKey([MarshalAs(UnmanagedType.BStr)] string Name, EncryptAlg alg);
        
        /// <summary>
        /// ref byte key passes the address of one byte, so a caller hands over an array as ref
        /// key[0]. Unlike ExportKey, this method carries no length parameter.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ImportKey([MarshalAs(UnmanagedType.BStr)] string Name, EncryptAlg alg, ref byte key);
        
        /// <summary>
        /// ref int pLength lets the callee send a length back to the caller together with the bytes
        /// it writes into pData.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportKey(uint hkey, ref byte pData, ref int pLength);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetKey([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteKey(uint hkey);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ImportKeyB64([MarshalAs(UnmanagedType.BStr)] string Name, EncryptAlg alg, [MarshalAs(UnmanagedType.BStr)] string b64Key);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExportKeyB64(uint hkey);
        
        /// <summary>
        /// EncryptBin and DecryptBin take the input buffer with its int length, the algorithm, the
        /// key handle and an IV, and return output through a buffer and a ref length. Passing ref
        /// arr[0] from an empty array throws IndexOutOfRangeException before the COM call is even
        /// made.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EncryptBin(ref byte data, int dataLen, EncryptAlg alg, uint hkey, ref byte iv, ref byte enData, ref int pEnDataLen);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecryptBin(ref byte pEnData, int enDataLen, EncryptAlg alg, uint hkey, ref byte iv, ref byte pData, ref int pDataLen);
        
        /// <summary>
        /// The string variants need no caller-side buffer or length. The result arrives as a BSTR,
        /// which the marshaller converts to a managed string and then frees.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptText([MarshalAs(UnmanagedType.BStr)] string text, EncryptAlg alg, uint hkey);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptText([MarshalAs(UnmanagedType.BStr)] string b64EnText, EncryptAlg alg, uint hkey);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptB64([MarshalAs(UnmanagedType.BStr)] string b64Data, EncryptAlg alg, uint hkey);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptB64([MarshalAs(UnmanagedType.BStr)] string b64EnData, EncryptAlg alg, uint hkey);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadDataBin([MarshalAs(UnmanagedType.BStr)] string Name, ref byte pData, ref int pDataLen);
        
        /// <summary>
        /// WriteDataBin stores bytes under a Name with an isPrivate flag. ReadDataBin reads by the
        /// same Name into a caller buffer and reports the length back through the ref int.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDataBin([MarshalAs(UnmanagedType.BStr)] string Name, ref byte pData, int dataLen, bool isPrivate);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadDataText([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDataText([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string text, bool isPrivate);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadDataB64([MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDataB64([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string b64Data, bool isPrivate);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteData([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// EncryptInit, EncryptUpdate and EncryptFinal split one encryption across several calls.
        /// Only Init receives the algorithm, key handle and IV, so that context is held by the COM
        /// object between calls, and all three must go to the same object.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EncryptInit(EncryptAlg alg, uint hkey, ref byte iv, int ivLen);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EncryptUpdate(ref byte data, int dataLen, ref byte enData, ref int pEnDataLen);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EncryptFinal(ref byte enData, ref int pEnDataLen);
        
        /// <summary>
        /// Decryption follows the same split. DecryptUpdate and DecryptFinal carry no key or
        /// algorithm, relying on what DecryptInit set.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecryptInit(EncryptAlg alg, uint hkey, ref byte iv, int ivLen);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecryptUpdate(ref byte enData, int enDataLen, ref byte data, ref int pDataLen);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecryptFinal(ref byte data, ref int pDataLen);
        
        /// <summary>
        /// ChangePin passes both PINs as BSTRs. UIChangePin and UILogin take no arguments, so any
        /// input they need is gathered by the component itself.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangePin([MarshalAs(UnmanagedType.BStr)] string oldPin, [MarshalAs(UnmanagedType.BStr)] string newPin);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UIChangePin();
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Logout();
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnlineResetPin([MarshalAs(UnmanagedType.BStr)] string requestId, [MarshalAs(UnmanagedType.BStr)] string userPin);
        
        /// <summary>
        /// The B64 streaming set mirrors Init, Update and Final, with the IV and each chunk passed
        /// as BSTRs and each result returned as a string, so no output buffer has to be sized.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EncryptInitB64(EncryptAlg alg, uint hkey, [MarshalAs(UnmanagedType.BStr)] string iv);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64Data);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptFinalB64();
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecryptInitB64(EncryptAlg alg, uint hkey, [MarshalAs(UnmanagedType.BStr)] string iv);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64EnData);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptFinalB64();
        
        /// <summary>
        /// GenRandom takes the requested length as an [In] int and returns the result as a BSTR.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenRandom([In] int RanddomLen);
        
        /// <summary>
        /// WrapKey writes the wrapped form of a key handle, made with the given Cert, into a caller
        /// buffer and reports its length through ref uint. UnWrapKey writes the resulting key
        /// handle into pUnWrappKey.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WrapKey(uint hkey, [MarshalAs(UnmanagedType.Interface)] Cert pCert, ref byte pWrappedKey, ref uint nWarppedKeyLen);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnWrapKey(EncryptAlg alg, [MarshalAs(UnmanagedType.Interface)] Cert pCert, ref byte WrappedKey, uint ulWrappedKeyLen, ref uint pUnWrappKey);
        
        /// <summary>
        /// ref string passes a pointer to the BSTR, so whatever the callee leaves there is copied
        /// back into the caller's variable. The key handle comes back as the return value.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint UnWrapKeyB64(EncryptAlg alg, [MarshalAs(UnmanagedType.Interface)] Cert pCert, [MarshalAs(UnmanagedType.BStr)] ref string pWrappedKey);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WrapKeyB64(uint hkey, [MarshalAs(UnmanagedType.Interface)] Cert pCert);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnlineFormat([MarshalAs(UnmanagedType.BStr)] string requestId, [MarshalAs(UnmanagedType.BStr)] string adminPIN);

        /// <summary>
        /// Takes a Name, algorithm and Cert, as GenerateKey and WrapKey do between them. It returns
        /// a key handle through out phKey and wrapped bytes through pWrappedKey with
        /// nWarppedKeyLen.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateAndWrapKey([MarshalAs(UnmanagedType.BStr), In] string Name, [In] EncryptAlg alg, [MarshalAs(UnmanagedType.Interface), In] Cert pCert, [In] ref byte pWrappedKey, [In] ref uint nWarppedKeyLen, out uint phKey);
        
        /// <summary>
        /// GetDataCount and GetDataName form a count-and-index pair that uses a uint index, unlike
        /// the int index used by GetCert.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetDataCount();
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataName([In] uint index);
        
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnlineResetPinByURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string userPin);
        
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnlineFormatByURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string adminPIN);
        
        /// <summary>
        /// The PIN length bounds come back as uint. Nothing in this interface applies them to
        /// ChangePin or Login, so any check against them happens in the caller or the component.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetPinMinLength();
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetPinMaxLength();
        
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BakeupData();
        
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreData();
    }
    
    /// <summary>
    /// Bound the same way through its own IID. Its DispIds overlap IDevice's numbers without
    /// conflict, because dispatch IDs are scoped to each interface.
    /// </summary>
    [TypeLibType(4288)]
    [Guid("1DE5969A-1308-4479-BEE7-9BACF7B0144B")]
    [ComImport()]
    public interface IDradeviaSignCtrl {
        /// <summary>
        /// The property and both accessors carry the same DispId so late-bound get and put resolve
        /// to one member. In the vtable, the getter and setter take consecutive slots in
        /// declaration order.
        /// </summary>
        [DispId(1)]
        int ListModel { [DispId(1)][MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)][MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(2)]
        int ListDevice { [DispId(2)][MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)][MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// GetSignature, GetDigest and GetCert take no arguments. What they return can therefore
        /// depend only on state the control holds from earlier calls, such as sign, HashData or
        /// SignData2.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignature();
        
        /// <summary>
        /// sign, HashData, SignData2 and Login return an int instead of void. This declaration
        /// gives those values no meaning, while ErrorMessage accepts an int errnumber and returns
        /// text.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int sign([MarshalAs(UnmanagedType.BStr)] string data);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ErrorMessage(int errnumber);
        
        /// <summary>
        /// The data goes in as a BSTR alongside int selectors for data type and digest or sign
        /// type. Their allowed values are defined only by the COM control.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int HashData(int iDataType, [MarshalAs(UnmanagedType.BStr)] string data, int nDigestAlg);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDigest();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SignData2(int iDataType, [MarshalAs(UnmanagedType.BStr)] string data, int iSignType, int iDigestAlg);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCert();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVersion();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerialNumber();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTimeNotBefore();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTimeNotAfter();
        
        /// <summary>
        /// GetCertInfo and GetIssuerInfo take an int nInfo selector. The Total variants take none
        /// and return a single string.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfo(int nInfo);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIssuerInfo(int nInfo);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetAll();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertInfoTotal();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIssuerInfoTotal();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Login();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDeviceCount();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCtrlVersion();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCtrlVersionString();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSetupVersion();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSetupVersionString();

        /// <summary>
        /// -552 is the standard OLE dispatch ID reserved for an AboutBox method, which is why it
        /// stands apart from the 1 to 24 used by the other members.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
