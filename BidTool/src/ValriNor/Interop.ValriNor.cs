/*
 * Declares the managed view of a COM interface, IPkcs7, through which the program hands byte
 * buffers, strings, algorithm enum values and certificate objects to an unmanaged object and gets
 * results back. Most operations come in three shapes: Bin passes a pinned byte pointer with an
 * explicit length, while B64 and Text pass and return BSTR strings. Setters such as SetSignCert
 * and AddRecipientCert, together with getters that take no input, show that the object keeps state
 * between calls. Callers therefore configure one instance first, call an operation on it, and read
 * results from that same instance.
 */
namespace ValriNor {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport means the runtime never supplies an implementation: instances come from a COM
    /// object that answers QueryInterface for this Guid. TypeLibType 4288 is 4096 + 128 + 64, which
    /// is FDispatchable | FNonExtensible | FDual, so the interface is dual. Managed calls go
    /// through vtable slots in declaration order. Reordering, inserting or removing a member
    /// therefore shifts every later slot and calls the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("23B7DE74-2CBD-4EC5-B43A-2FFC9A3C28FA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IPkcs7 {
        
        /// <summary>
        /// InternalCall marks a method with no managed body, so the call goes straight to the COM
        /// object. PreserveSig is not set, so a failing HRESULT is thrown as an exception rather
        /// than returned. The DispId matters only to late-bound IDispatch callers. The string is
        /// copied into a BSTR for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AddRecipientCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Cert);
        
        /// <summary>
        /// The ref byte parameter is pinned and passed as the address of that one byte, so callers
        /// pass ref buffer[0] plus a count. For a 300-byte array that is ref arr[0], 300. The
        /// native side sees only the pointer, so dataLen must not exceed the array length. An empty
        /// array throws IndexOutOfRangeException at arr[0] before any COM call is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EnvelopBin([System.Runtime.InteropServices.InAttribute()] ref byte data, [System.Runtime.InteropServices.InAttribute()] int dataLen, [System.Runtime.InteropServices.InAttribute()] EnvelopAlg alg, out byte envelopedData, out int envelopDataLen);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler, so
        /// callers own nothing unmanaged afterwards. A null argument is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EnvelopB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data, [System.Runtime.InteropServices.InAttribute()] EnvelopAlg alg);
        
        /// <summary>
        /// Has the same shape as EnvelopB64, differing only in the parameter name and DispId.
        /// Neither method takes a certificate, so recipient certificates can only come from state
        /// already set on the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EnvelopText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string data, [System.Runtime.InteropServices.InAttribute()] EnvelopAlg alg);
        
        /// <summary>
        /// Unlike EnvelopBin's out length, dataLen here is ref, so it must be initialised before
        /// the call. The object's value replaces it on return. pEnDataLen gives the byte count at
        /// envelopedData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void UnEnvelopBin([System.Runtime.InteropServices.InAttribute()] ref byte envelopedData, [System.Runtime.InteropServices.InAttribute()] int pEnDataLen, out byte data, ref int dataLen);
        
        /// <summary>
        /// Takes only the enveloped string. Any certificate used to open it is not passed here,
        /// which leaves state set earlier through SetUnEnvelopCert or SetUnEnvelopCertB64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string UnEnvelopB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64EnvelopedData);
        
        /// <summary>
        /// Its parameter is named b64EnvelopedData even though this is the Text variant. The
        /// pairing with EnvelopText rests on the method name, not the parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string UnEnvelopText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64EnvelopedData);
        
        /// <summary>
        /// Takes and returns nothing, so it acts only on state the object keeps. It is the only
        /// member that removes recipient certificates, while AddRecipientCert adds one per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void RemoveAllRecipientCert();
        
        /// <summary>
        /// Takes no input, so the EnvelopAlg value returned comes from the object's state after
        /// earlier calls. The enum crosses as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        EnvelopAlg GetEnvelopAlg();
        
        /// <summary>
        /// The returned Cert arrives as an interface pointer wrapped in a runtime callable wrapper.
        /// That wrapper holds a COM reference until it is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Cert GetUnEnvelopCert();
        
        /// <summary>
        /// This is the string form of SetUnEnvelopCert. Both set the same role, one from a BSTR and
        /// the other from a Cert object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetUnEnvelopCertB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Cert);
        
        /// <summary>
        /// The Cert is passed as a COM interface pointer. A managed object that is not backed by
        /// COM cannot be passed unless it implements Cert for COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SetUnEnvelopCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Cert pCert);
        
        /// <summary>
        /// Reads back the signing certificate in string form; it takes no input, so the value
        /// reflects the last SetSignCert or SetSignCertB64 on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSignCertB64();
        
        /// <summary>
        /// The string counterpart of SetSignCert. The sign methods below take no certificate, so
        /// this or SetSignCert supplies the signer through object state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetSignCertB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Cert);
        
        /// <summary>
        /// Takes the signer as a Cert interface pointer instead of the string form used by
        /// SetSignCertB64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SetSignCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Cert pCert);
        
        /// <summary>
        /// detached is a plain 32-bit int rather than bool, so callers pass a number. signedDataLen
        /// is marked In and Out: the caller's value reaches the object and the object's value
        /// replaces it, unlike the out-only length in EnvelopBin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SignBin([System.Runtime.InteropServices.InAttribute()] int detached, [System.Runtime.InteropServices.InAttribute()] ref byte data, [System.Runtime.InteropServices.InAttribute()] int dataLen, [System.Runtime.InteropServices.InAttribute()] SignAlg alg, out byte signedData, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int signedDataLen);
        
        /// <summary>
        /// Takes the same int detached and SignAlg as SignBin, but with string input and output, so
        /// no length bookkeeping is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignB64([System.Runtime.InteropServices.InAttribute()] int detached, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data, [System.Runtime.InteropServices.InAttribute()] SignAlg alg);
        
        /// <summary>
        /// Has the same parameters as SignB64. Only the string parameter's name and the DispId
        /// differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignText([System.Runtime.InteropServices.InAttribute()] int detached, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string data, [System.Runtime.InteropServices.InAttribute()] SignAlg alg);
        
        /// <summary>
        /// A false return and a thrown COMException are separate outcomes. False comes back with a
        /// success HRESULT, while a failing HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool VerifyBin([System.Runtime.InteropServices.InAttribute()] ref byte signedData, [System.Runtime.InteropServices.InAttribute()] int signedDataLen);
        
        /// <summary>
        /// Takes two pinned buffers, each with its own length. Both follow the ref buffer[0] rule,
        /// and either empty array fails before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool VerifyBinDetached([System.Runtime.InteropServices.InAttribute()] ref byte signedData, [System.Runtime.InteropServices.InAttribute()] int signedDataLen, [System.Runtime.InteropServices.InAttribute()] ref byte data, [System.Runtime.InteropServices.InAttribute()] int dataLen);
        
        /// <summary>
        /// Takes one string and returns a bool. A failing HRESULT still throws rather than
        /// returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool VerifyB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64signedData);
        
        /// <summary>
        /// The detached data travels as a second BSTR next to the signed string, rather than as a
        /// pinned buffer as in VerifyBinDetached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool VerifyB64Detached([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64signedData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);
        
        /// <summary>
        /// Has no input, so both outputs describe state the object kept from an earlier call on the
        /// same instance. Calling it on a fresh instance has nothing earlier to draw on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void GetOriDataBin(out byte data, out int dataLen);
        
        /// <summary>
        /// Returns the string form of the same kept state that GetOriDataBin reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOriDataB64();
        
        /// <summary>
        /// Reads the SignAlg from object state and marshals it as the enum's underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        SignAlg GetSignAlg();
        
        /// <summary>
        /// The parameter is named SignAlg, the same as its type. C# resolves this because the
        /// parameter name is used only as a declaration here. Both algorithms are passed in one
        /// call, and the result length is In/Out like SignBin's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SignAndEnvelopBin([System.Runtime.InteropServices.InAttribute()] ref byte data, [System.Runtime.InteropServices.InAttribute()] int dataLen, [System.Runtime.InteropServices.InAttribute()] SignAlg SignAlg, [System.Runtime.InteropServices.InAttribute()] EnvelopAlg envAlg, out byte signedAndEnvelopedData, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int signedAndEnvelopDataLen);
        
        /// <summary>
        /// The string form of SignAndEnvelopBin. It returns the combined result as one BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignAndEnvelopB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data, [System.Runtime.InteropServices.InAttribute()] SignAlg SignAlg, [System.Runtime.InteropServices.InAttribute()] EnvelopAlg envAlg);
        
        /// <summary>
        /// Has the same shape as SignAndEnvelopB64; only the input parameter's name and the DispId
        /// differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignAndEnvelopText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string data, [System.Runtime.InteropServices.InAttribute()] SignAlg SignAlg, [System.Runtime.InteropServices.InAttribute()] EnvelopAlg envAlg);
        
        /// <summary>
        /// Returns an int, while the B64 and Text variants return bool. Its result must be compared
        /// as a number, not treated as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        int UnEnvelopAndVerifyBin([System.Runtime.InteropServices.InAttribute()] ref byte signedAndEnvelopedData, [System.Runtime.InteropServices.InAttribute()] int signedAndEnvelopDataLen);
        
        /// <summary>
        /// Returns bool. A failing HRESULT is thrown instead of reported through the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        bool UnEnvelopAndVerifyB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64SignedAndEnvelopedData);
        
        /// <summary>
        /// Has the same signature as UnEnvelopAndVerifyB64, including the parameter name
        /// b64SignedAndEnvelopedData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool UnEnvelopAndVerifyText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64SignedAndEnvelopedData);
        
        /// <summary>
        /// Unlike the parameterless getters, this one takes the signed string as input and returns
        /// its result directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPublicKeyB64([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64signedData);
        
        /// <summary>
        /// The input buffer follows the ref buffer[0] rule. PublicKeyDataLen is In/Out, so its
        /// value must be set before the call and is replaced by the object's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void GetPublicKeyBin([System.Runtime.InteropServices.InAttribute()] ref byte signedData, [System.Runtime.InteropServices.InAttribute()] int signedDataLen, out byte PublicKeyData, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int PublicKeyDataLen);
        
        /// <summary>
        /// Works on paths instead of buffers, so there is no length parameter and no return value.
        /// Its output is written through the OutPath it is given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void SignFile_Big([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutPath, [System.Runtime.InteropServices.InAttribute()] SignAlg alg);
        
        /// <summary>
        /// Differs from SignFile_Big in the case of its suffix. Because managed calls bind by
        /// vtable slot, that spelling does not affect dispatch; it returns a BSTR as well as taking
        /// the two paths.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ParseSignFile_big([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutPath);
    }
}
