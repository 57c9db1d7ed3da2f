/*
 * Declares the managed view of a native COM object's dual interface, so .NET code can call that
 * object through a runtime-callable wrapper. Every member is a declaration only, and the
 * attributes fix how each argument crosses the boundary: strings as BSTR, objects as VARIANT or
 * IDispatch, and byte buffers as a reference to their first byte with a separate length. Several
 * groups of members carry no key, algorithm or item argument after their first call, so they
 * depend on state the native object keeps between calls: a running hash, a current key and IV, and
 * a device enumeration. Calls in such a group must run in order on one instance.
 */
namespace ValriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface identifier the runtime passes to QueryInterface when a wrapper is
    /// cast to this interface. It must match the native side, or the cast throws
    /// InvalidCastException. ComImport marks the interface as defined outside .NET. The TypeLibType
    /// flags value is passed through as written.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9420B871-4A90-42CB-8C38-6D88D9D63077")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IUtil
    {
        
        /// <summary>
        /// With no InterfaceTypeAttribute the interface is treated as dual. Early-bound calls go
        /// through the vtable in declaration order, while late-bound callers use these DispIds, so
        /// members must not be reordered or renumbered. The input buffer is handed over as a
        /// reference to its first byte plus len, and the text comes back through a ref BSTR instead
        /// of a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Bin2Hex(ref byte pBin, int len, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);

        /// <summary>
        /// The output buffer is passed the same way, and pBinLen is by reference so the native side
        /// can report a length back. The caller's array must already be large enough for what is
        /// written. No member uses PreserveSig, so a failing HRESULT from any call surfaces as a
        /// COMException rather than a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Hex2Bin(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hex, 
                    ref byte pBin, 
                    ref int pBinLen);

        /// <summary>
        /// A BStr return is allocated on the native side. The marshaler copies it into a managed
        /// string and frees the native copy, so the caller has nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Hex2Base64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hex);

        /// <summary>
        /// Text goes in and text comes out, so unlike Bin2Hex and Hex2Bin no buffer has to be sized
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Base642Hex(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64);

        /// <summary>
        /// The whole result arrives as one BSTR held in memory at once. ReadFileB64Ex further down
        /// takes a position and a byte limit for reading in parts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadFileBase64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// Both the file name and the content cross as BSTRs. A failure in the native write reaches
        /// the caller as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void WriteFileBase64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Content);

        /// <summary>
        /// UnmanagedType.Struct on an object return marshals it as a VARIANT. The managed result is
        /// whatever type that VARIANT holds, for example a string or a boxed int, so callers must
        /// check its runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadReg(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The value travels as a VARIANT, so its managed type decides the VARIANT type the native
        /// side receives. A boxed int 5 and the string "5" arrive as different kinds of value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void WriteReg(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);

        /// <summary>
        /// notify is marshaled as IDispatch, so the object passed must be COM-visible through
        /// IDispatch. The native side can reach it only by late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Download(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object notify);

        /// <summary>
        /// In a COM interface, bool marshals as VARIANT_BOOL by default (-1 for true, 0 for false).
        /// That is how bWait is sent here and how FileExists and the other bool members return
        /// their result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Execute(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string args, 
                    bool bWait);

        /// <summary>
        /// DeleteReg takes the same key and Name pair as ReadReg and WriteReg, both as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void DeleteReg(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void DeleteFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool FileExists(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// Pass binLen together with a reference to element 0 of the array, for example ref data[0]
        /// and 3 for a three-byte array. The native side sees only that address and the count, so
        /// binLen must not exceed the array length. An empty array has no element 0, so taking ref
        /// data[0] throws IndexOutOfRangeException before any call is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Base64Encode(
                    ref byte pBin, 
                    int binLen);

        /// <summary>
        /// The decoded bytes are written into the caller's buffer, and pBinLen is by reference so a
        /// length can come back. The same first-byte rule applies, so the buffer must hold at least
        /// one element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Base64Decode(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64, 
                    ref byte pBin, 
                    ref int pBinLen);

        /// <summary>
        /// This is the one-shot form. Data and its length go in, the digest is written into the
        /// Hash buffer, and pHashLen comes back by reference. The buffer must have room for the
        /// digest of the chosen HashAlg.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Hash(
                    ref byte data, 
                    int dataLen, 
                    HashAlg alg, 
                    ref byte Hash, 
                    ref int pHashLen);

        /// <summary>
        /// Starts a sequence that HashUpdate and HashFinal continue. Neither of those takes an
        /// algorithm, so the choice made here is held inside the native object. On one instance,
        /// call Init, then any number of Update calls, then Final. Two hashes interleaved on the
        /// same instance would share that state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void HashInit(HashAlg alg);
        
        /// <summary>
        /// Can be called repeatedly to feed data in chunks, each given as a reference to the
        /// chunk's first byte plus its length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void HashUpdate(
                    ref byte data, 
                    int dataLen);

        /// <summary>
        /// Writes the digest of everything fed since HashInit into the caller's buffer, with its
        /// length returned through pHashLen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void HashFinal(
                    ref byte Hash, 
                    ref int pHashLen);

        /// <summary>
        /// Text in and a BSTR result out, so no buffer sizing is needed. The byte encoding of the
        /// text before hashing is decided on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HashText(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, 
                    HashAlg alg);

        /// <summary>
        /// notify is again an IDispatch callback object, marshaled as in Download.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HashFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    HashAlg alg, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object notify);

        /// <summary>
        /// The parameter has the same name as its enum type. Its value crosses as the enum's
        /// underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFolderPath(FolderId FolderId);

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool IeIsProtectedMode();

        /// <summary>
        /// GenerateKey, ImportKey and ImportKeyB64 are the only encryption members that take an
        /// EncryptAlg. The Encrypt and Decrypt members below take neither an algorithm nor a key,
        /// so they use whatever one of these calls left in the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void GenerateKey(EncryptAlg alg);
        
        /// <summary>
        /// Key bytes are passed as a reference to the first byte plus ulLen. Despite its prefix,
        /// ulLen is a signed 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ImportKey(
                    EncryptAlg alg, 
                    ref byte pData, 
                    int ulLen);

        /// <summary>
        /// Writes the key the object currently holds into the caller's buffer and its length
        /// through pulLen. It reads the same state the key-setting calls above establish.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void ExportKey(
                    ref byte pData, 
                    ref int pulLen);

        /// <summary>
        /// Base64 form of ImportKey. The key crosses as text, so no byte buffer or length is
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void ImportKeyB64(
                    EncryptAlg alg, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Key);

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ExportKeyB64();

        /// <summary>
        /// Takes only an IV, so it starts a run using the key already held. Follow it with
        /// EncryptUpdate any number of times and EncryptFinal once. Each of those calls writes into
        /// pEnData and reports the count through pEnDataLen, so read the output by that count
        /// rather than by dataLen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void EncryptInit(
                    ref byte pIv, 
                    int ulIvLen);

        /// <summary>
        /// Each call passes one chunk as first byte plus dataLen. The output buffer must have room
        /// for whatever the native side writes in this step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void EncryptUpdate(
                    ref byte pData, 
                    int dataLen, 
                    ref byte pEnData, 
                    ref int pEnDataLen);

        /// <summary>
        /// EncryptFinal takes one last chunk with the same buffer pattern as EncryptUpdate and ends
        /// the run begun by EncryptInit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void EncryptFinal(
                    ref byte pData, 
                    int dataLen, 
                    ref byte pEnData, 
                    ref int pEnDataLen);

        /// <summary>
        /// Decryption follows the same Init, Update, Final order with its own IV. The key calls
        /// form one set, so one instance holds one key for both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void DecryptInit(
                    ref byte pIv, 
                    int ulIvLen);

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void DecryptUpdate(
                    ref byte pEnData, 
                    int enDataLen, 
                    ref byte pData, 
                    ref int pDataLen);

        /// <summary>
        /// Ends the decrypt run. The plaintext length comes back through pDataLen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void DecryptFinal(
                    ref byte pEnData, 
                    int enDataLen, 
                    ref byte pData, 
                    ref int pDataLen);

        /// <summary>
        /// Base64 forms of the encrypt sequence: a run started here continues with EncryptUpdateB64
        /// and ends with EncryptFinalB64. Data goes in and comes out as text, so no output buffer
        /// has to be sized.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void EncryptInitB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv);

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EncryptUpdateB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data);

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EncryptFinalB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data);

        /// <summary>
        /// Base64 form of DecryptInit. It begins a run continued by DecryptUpdateB64 and ended by
        /// DecryptFinalB64.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void DecryptInitB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv);

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptUpdateB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64EnData);

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptFinalB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64EnData);

        /// <summary>
        /// Takes the IV and the text in one call, so no Init or Final is needed around it. It still
        /// has no key parameter, so the key set earlier on this instance applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EncryptText(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

        /// <summary>
        /// Mirror of EncryptText. The encrypted input arrives as base64, and the IV must be the one
        /// used to encrypt it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptText(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64EnText);

        /// <summary>
        /// The size comes back as a signed 32-bit int, so the largest value it can carry is
        /// 2,147,483,647.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int GetFileSize(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// ulSize is a signed int despite its prefix. A negative value is passed to the native side
        /// as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void SetFileSize(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    int ulSize);

        /// <summary>
        /// Content arrives as base64 text and is added to the named file rather than replacing it.
        /// Failures come back as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void AppendFileB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data);

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void MoveFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSource, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDest);

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void MoveFileAs(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// ulPosition and ulMaxByte are both signed 32-bit ints, which bounds the offsets this
        /// member can address. The result is one BSTR, as with ReadFileBase64.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadFileB64Ex(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    int ulPosition, 
                    int ulMaxByte);

        /// <summary>
        /// Writes base64 content at ulPosition in the file. It has the same int range limit as
        /// ReadFileB64Ex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void WriteFileB64Ex(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    int ulPosition, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data);

        /// <summary>
        /// defExt and filter cross as BSTRs and bMultiSelected as a VARIANT_BOOL. Whatever is
        /// chosen comes back as a single BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOpenFileName(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defExt, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter, 
                    bool bMultiSelected);

        /// <summary>
        /// Same shape as GetOpenFileName without the multi-select flag. GetSaveFileNameEx below
        /// adds a default file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSaveFileName(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defExt, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter);
        
        /// <summary>
        /// A second hash sequence in text form: HashUpdateB64 takes data as base64 and HashFinalB64
        /// returns the digest as text. As with HashInit, the algorithm is given only here and is
        /// held by the object in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void HashInitB64(HashAlg alg);
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void HashUpdateB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data);

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HashFinalB64();

        /// <summary>
        /// One-shot text counterpart of Hash: base64 data and an algorithm go in, and a BSTR digest
        /// comes out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HashB64(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data, 
                    HashAlg alg);

        /// <summary>
        /// Begins an enumeration driven by three calls. NextHardwareDevice returns a bool at each
        /// step, and the property and status getters take no device argument, so they read
        /// whichever device the object currently points at. The signatures call for Begin, then
        /// Next with reads after each true result, then End, all on one instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void BeginHardwareDeviceList();
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool NextHardwareDevice();

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void EndHardwareDeviceList();

        /// <summary>
        /// The In-only int type selects which property is returned. Its accepted values are defined
        /// on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetHardwareDeivceProperty(
                    [System.Runtime.InteropServices.InAttribute()] int type);

        /// <summary>
        /// The enum result crosses as its underlying integer. A C# enum can hold any value of that
        /// type, so a number with no named member still arrives without error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        HardwareDeviceStatus GetHardwareDeviceStatus();
        
        /// <summary>
        /// InAttribute marks both BSTRs as input only: they are copied to native memory for the
        /// call and nothing is copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void InstallHardwareDevice(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string infFile, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hardwareId);

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void UpdateHardwareDevice(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string infFile, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hardwareId);

        /// <summary>
        /// EnableHardwareDevice, DisableHardwareDevice and RestartHardwareDevice each identify the
        /// device by a hardwareId string, not through the enumeration above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void EnableHardwareDevice(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hardwareId);

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void DisableHardwareDevice(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hardwareId);

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void RestartHardwareDevice(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hardwareId);

        /// <summary>
        /// The DispId here is 67, following 65. Late-bound callers use the number itself, so it
        /// must stay 67, and the members after it continue from there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void RescanHardwareDevice();
        
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        int GetOSVersion();
        
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOSVersionString();
        
        /// <summary>
        /// Returns a VARIANT_BOOL like the other bool members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        bool IsOSX64();
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        void CreateDir(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);

        /// <summary>
        /// Unlike ReadReg, which returns a VARIANT, this returns a BSTR. WriteRegBin takes its
        /// value in the same text form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadRegBin(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void WriteRegBin(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);

        /// <summary>
        /// show is a plain int passed through unchanged, bWait is a VARIANT_BOOL, and the int
        /// result is whatever the native side reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        int ExecuteEx(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string verb, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, 
                    int show, 
                    bool bWait);

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void CreateRegKey(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

        /// <summary>
        /// Process ids are ints throughout, so a result from this or GetProcessId can be passed
        /// straight to GetProcessName or KillProcess.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        int FindProcessByModule(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string moduleName);

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        int GetProcessId();

        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProcessName(int pid);

        /// <summary>
        /// wait crosses as a VARIANT_BOOL like the other bool parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        void KillProcess(
                    int pid, 
                    bool wait);

        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void Exit();
        
        /// <summary>
        /// Takes source and destination paths as BSTRs and returns nothing, so any failure is
        /// reported only through a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void RebootReplaceFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string src, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string des);

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        void Reboot();
        
        /// <summary>
        /// The In-only filename BSTR is copied for the call, and the content comes back as one
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void WriteUniCodeFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

        /// <summary>
        /// Takes no argument, so it can act only on work the object itself tracks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void CancelThread();

        /// <summary>
        /// Both the url and the result cross as BSTRs, and the url is input only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DownloadAnsiCache(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url);

        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadAnsiFile(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// Adds defFileName to the parameters of GetSaveFileName. All three inputs are BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSaveFileNameEx(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defExt, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defFileName);

        /// <summary>
        /// The certificate is passed as base64 text, and any failure comes back as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        void OnlineInstallCspCert(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Cert);

        /// <summary>
        /// type and Content are both free-form BSTRs. Their accepted values are set on the native
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void SendSysLog(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string type, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetComputerMac();

        /// <summary>
        /// Takes no arguments and returns an int, so everything it uses comes from the object's own
        /// state or the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        int TZCheckAndWriteESealToKey();

        /// <summary>
        /// szDevName and szSn are In-only BSTRs, and the result is one BSTR.
        /// ReadSignSealPathMultipleCA below takes the same pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadSignSealMultipleCA(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSn);

        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadSignSealPathMultipleCA(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szSn);

        /// <summary>
        /// Seal data goes in as base64 and the result comes out as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadSealImageBySealB64(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SealDataB64);

        /// <summary>
        /// Takes an IV but no key, so it encrypts from filepath to encfilepath with the key already
        /// held by the instance. DecryptFile has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        void EncryptFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string encfilepath);

        [System.Runtime.InteropServices.DispIdAttribute(97)]
        void DecryptFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string decfilepath);

        /// <summary>
        /// Three results come back by reference: SealImageB64 as a BSTR the native side may
        /// replace, and Width and Height as ints. Because they are ref and not out, C# requires
        /// each to be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        void ReadImageInfoBySealB64(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SealDataB64, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SealImageB64, 
                    ref int Width, 
                    ref int Height);

        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPublicCertByQRCode();

        /// <summary>
        /// Takes and returns base64 text, with the input marked In only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptB64ByQRCode(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string enB64Data);

        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Pkcs7SignB64ByQRCode(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Data);

        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string P11EncrytToGM(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string encData);

        /// <summary>
        /// Returns a VARIANT_BOOL. A false result and a thrown COMException are separate outcomes,
        /// so callers must handle both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        bool VerifyPkcs7Online(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceData, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64signedData);

        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetQRSignCert(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Pkcs7);

        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetQREncCert();

        /// <summary>
        /// Unlike HashFile, it takes no notify object, and its arguments are marked In only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HashFileEx(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, 
                    [System.Runtime.InteropServices.InAttribute()] HashAlg alg);

        /// <summary>
        /// Unlike EncryptFile, it takes its own b64EncKey along with the IV, so it does not depend
        /// on the key held by the instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        void EncryptFile_EncData(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64EncKey, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64Iv, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string encfilepath);

        /// <summary>
        /// Reads filepath and writes to parsedpath, both In-only BSTRs. A BSTR is returned as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ParseEncDataFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filepath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string parsedpath);
    }
}
