/*
 * Wraps a native COM utility object for managed code. Every method is an extern call that the
 * runtime forwards to the registered server, with strings marshaled as BSTRs, VARIANTs as object,
 * and byte buffers passed as a first element by ref plus a separate length. The calls cover hex
 * and Base64 conversion, files, registry, processes, devices, hashing, symmetric encryption, and
 * seal, certificate and QR-code operations. Streaming hash and cipher calls pass no handle, so the
 * algorithm, key, IV and partial results can only live inside one native instance between calls.
 * Each Init/Update/Final sequence must therefore run in order on the same object, and overlapping
 * sequences need separate instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValriNor
{
    /// <summary>
    /// Because the class is ComImport with this CLSID, new UtilClass() creates the native object
    /// through COM activation and throws a COMException if the server is not registered.
    /// ClassInterfaceType.None means no class interface is generated for it. The DispId values mix
    /// hex and decimal but run on from one another: 0x13 is followed by 20, which is 0x14.
    /// </summary>
    [ComImport, Guid("589A3559-9151-4C8C-A476-59E07DE9A61E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class UtilClass : IUtil, Util
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Bin2Hex(ref byte pBin, int len, [MarshalAs(UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// The caller passes the first byte of an output array by ref, so the native side receives
        /// a pointer to it. pBinLen is by ref so the native side can change the length the caller
        /// sees; read it back after the call rather than assuming the array's length. Each hex
        /// digit pair is one byte, so 10 hex characters describe 5 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Hex2Bin([MarshalAs(UnmanagedType.BStr)] string hex, ref byte pBin, ref int pBinLen);
        /// <summary>
        /// Both texts encode the same bytes: 6 hex digits are 3 bytes, which take 4 Base64
        /// characters. The marshaler copies the returned BSTR into a managed string and frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Hex2Base64([MarshalAs(UnmanagedType.BStr)] string hex);
        /// <summary>
        /// This is the reverse direction: 4 unpadded Base64 characters give 3 bytes, and so 6 hex
        /// digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base642Hex([MarshalAs(UnmanagedType.BStr)] string b64);
        /// <summary>
        /// File contents travel as Base64 text so arbitrary binary data fits in a single BSTR. For
        /// a whole-file round trip, pair this with WriteFileBase64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadFileBase64([MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void WriteFileBase64([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string b64Content);
        /// <summary>
        /// The result is a VARIANT unwrapped to object, so its managed type follows whatever
        /// VARIANT type the native side produced (VT_BSTR becomes string, VT_I4 becomes int). Check
        /// the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadReg([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// value is marshaled as a VARIANT chosen from its managed type: a string becomes VT_BSTR
        /// and an int becomes VT_I4. The C# type passed therefore decides the kind of data the
        /// native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void WriteReg([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// notify is marshaled as an IDispatch pointer, so any object passed must be reachable
        /// through IDispatch. Passing null sends a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Download([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.IDispatch)] object notify);
        /// <summary>
        /// In COM interop a bool parameter is marshaled by default as VARIANT_BOOL (true is -1),
        /// not as a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void Execute([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string args, bool bWait);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void DeleteReg([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void DeleteFile([MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool FileExists([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// binLen, not the array length, tells the native side how many bytes to read. If the
        /// buffer is taken as ref arr[0], an empty array throws IndexOutOfRangeException before the
        /// native call, so zero-length input needs its own path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base64Encode(ref byte pBin, int binLen);
        /// <summary>
        /// The output follows the same pattern as Hex2Bin: read pBinLen back after the call. Eight
        /// unpadded Base64 characters decode to 6 bytes, and with one trailing '=' they decode to
        /// 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Base64Decode([MarshalAs(UnmanagedType.BStr)] string b64, ref byte pBin, ref int pBinLen);
        /// <summary>
        /// This one-shot hash reads dataLen bytes from data and writes the digest into the buffer
        /// starting at Hash, reporting its size through pHashLen. For example, a 256-bit digest
        /// occupies 32 bytes, so the output array must hold at least that many.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Hash(ref byte data, int dataLen, HashAlg alg, ref byte Hash, ref int pHashLen);
        /// <summary>
        /// HashInit is the only streaming call that takes the algorithm; HashUpdate and HashFinal
        /// do not. Call HashInit once, HashUpdate for each chunk, then HashFinal, all on this
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void HashInit(HashAlg alg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void HashUpdate(ref byte data, int dataLen);
        /// <summary>
        /// The digest length arrives through pHashLen exactly as in the one-shot Hash.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void HashFinal(ref byte Hash, ref int pHashLen);
        /// <summary>
        /// The text and file forms return the digest as a BSTR, so the caller sizes no output
        /// buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashText([MarshalAs(UnmanagedType.BStr)] string text, HashAlg alg);
        /// <summary>
        /// notify is an IDispatch pointer, as in Download.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashFile([MarshalAs(UnmanagedType.BStr)] string filename, HashAlg alg, [MarshalAs(UnmanagedType.IDispatch)] object notify);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFolderPath(FolderId FolderId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern bool IeIsProtectedMode();
        /// <summary>
        /// Neither GenerateKey nor ImportKey returns anything, and the cipher calls take no key
        /// argument. The key they set is therefore held by this instance and used by later encrypt
        /// and decrypt calls on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void GenerateKey(EncryptAlg alg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void ImportKey(EncryptAlg alg, ref byte pData, int ulLen);
        /// <summary>
        /// ExportKey fills a caller buffer and reports the written length through pulLen, matching
        /// the other buffer outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void ExportKey(ref byte pData, ref int pulLen);
        /// <summary>
        /// These Base64 forms of import and export remove the need to size a key buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void ImportKeyB64(EncryptAlg alg, [MarshalAs(UnmanagedType.BStr)] string b64Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExportKeyB64();
        /// <summary>
        /// EncryptInit supplies only the IV, so a key must already be set on this object by
        /// GenerateKey, ImportKey or ImportKeyB64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void EncryptInit(ref byte pIv, int ulIvLen);
        /// <summary>
        /// Each Update writes into the pEnData buffer and reports the output size through
        /// pEnDataLen. Read that value after every call instead of assuming it equals dataLen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void EncryptUpdate(ref byte pData, int dataLen, ref byte pEnData, ref int pEnDataLen);
        /// <summary>
        /// Final also takes input, so the last chunk can go to it directly. Three chunks can be
        /// sent as Update, Update, Final(third chunk).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern void EncryptFinal(ref byte pData, int dataLen, ref byte pEnData, ref int pEnDataLen);
        /// <summary>
        /// Decryption mirrors encryption: DecryptInit with the IV, DecryptUpdate per chunk, then
        /// DecryptFinal, on the same instance and key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void DecryptInit(ref byte pIv, int ulIvLen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern void DecryptUpdate(ref byte pEnData, int enDataLen, ref byte pData, ref int pDataLen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern void DecryptFinal(ref byte pEnData, int enDataLen, ref byte pData, ref int pDataLen);
        /// <summary>
        /// The Base64 streaming forms return one Base64 string per step. Decode each result
        /// separately before joining the bytes, because concatenated padded Base64 text is not
        /// valid Base64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void EncryptInitB64([MarshalAs(UnmanagedType.BStr)] string b64Iv);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptFinalB64([MarshalAs(UnmanagedType.BStr)] string b64Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void DecryptInitB64([MarshalAs(UnmanagedType.BStr)] string b64Iv);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64EnData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptFinalB64([MarshalAs(UnmanagedType.BStr)] string b64EnData);
        /// <summary>
        /// EncryptText takes the IV on every call but never a key, so it still relies on a key
        /// already set on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptText([MarshalAs(UnmanagedType.BStr)] string b64Iv, [MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// DecryptText expects the IV used when the text was encrypted, and the same instance key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptText([MarshalAs(UnmanagedType.BStr)] string b64Iv, [MarshalAs(UnmanagedType.BStr)] string b64EnText);
        /// <summary>
        /// The size is returned as int and is set as int by SetFileSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern int GetFileSize([MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern void SetFileSize([MarshalAs(UnmanagedType.BStr)] string filename, int ulSize);
        /// <summary>
        /// AppendFileB64 decodes nothing on the managed side; the whole Base64 string is handed
        /// over as one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern void AppendFileB64([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string b64Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern void MoveFile([MarshalAs(UnmanagedType.BStr)] string szSource, [MarshalAs(UnmanagedType.BStr)] string szDest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern void MoveFileAs([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Supports chunked reads. A 10000-byte file read with ulMaxByte 4096 takes positions 0,
        /// 4096 and 8192, and the last read covers the remaining 1808 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadFileB64Ex([MarshalAs(UnmanagedType.BStr)] string filename, int ulPosition, int ulMaxByte);
        /// <summary>
        /// ulPosition picks the file offset, so WriteFileB64Ex can pair with ReadFileB64Ex to copy
        /// a file chunk by chunk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern void WriteFileB64Ex([MarshalAs(UnmanagedType.BStr)] string filename, int ulPosition, [MarshalAs(UnmanagedType.BStr)] string b64Data);
        /// <summary>
        /// The string result is the only output, so every file chosen with bMultiSelected set comes
        /// back in that one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOpenFileName([MarshalAs(UnmanagedType.BStr)] string defExt, [MarshalAs(UnmanagedType.BStr)] string filter, bool bMultiSelected);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSaveFileName([MarshalAs(UnmanagedType.BStr)] string defExt, [MarshalAs(UnmanagedType.BStr)] string filter);
        /// <summary>
        /// This is the Base64 form of the streaming hash. Call HashInitB64, then HashUpdateB64 for
        /// each chunk, then HashFinalB64 for the digest as text; no handle is passed, so the
        /// sequence must stay on one instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern void HashInitB64(HashAlg alg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern void HashUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashFinalB64();
        /// <summary>
        /// HashB64 is the one-shot counterpart, taking all the data as a single Base64 string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashB64([MarshalAs(UnmanagedType.BStr)] string b64Data, HashAlg alg);
        /// <summary>
        /// Device enumeration runs as a cursor: BeginHardwareDeviceList, loop while
        /// NextHardwareDevice returns true, then EndHardwareDeviceList. The property and status
        /// calls take no device index, so they can only refer to the position the object holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        public virtual extern void BeginHardwareDeviceList();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern bool NextHardwareDevice();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern void EndHardwareDeviceList();
        /// <summary>
        /// type selects which property of the current device is returned as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHardwareDeivceProperty([In] int type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern HardwareDeviceStatus GetHardwareDeviceStatus();
        /// <summary>
        /// [In] on a BSTR only restates the default direction; the strings are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern void InstallHardwareDevice([In, MarshalAs(UnmanagedType.BStr)] string infFile, [MarshalAs(UnmanagedType.BStr), In] string hardwareId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern void UpdateHardwareDevice([MarshalAs(UnmanagedType.BStr), In] string infFile, [MarshalAs(UnmanagedType.BStr), In] string hardwareId);
        /// <summary>
        /// Enable, disable and restart pick the device by hardwareId rather than by enumeration
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        public virtual extern void EnableHardwareDevice([MarshalAs(UnmanagedType.BStr)] string hardwareId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)]
        public virtual extern void DisableHardwareDevice([MarshalAs(UnmanagedType.BStr)] string hardwareId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)]
        public virtual extern void RestartHardwareDevice([MarshalAs(UnmanagedType.BStr)] string hardwareId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43)]
        public virtual extern void RescanHardwareDevice();
        /// <summary>
        /// The version comes as an int here and as text from GetOSVersionString.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)]
        public virtual extern int GetOSVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOSVersionString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern bool IsOSX64();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)]
        public virtual extern void CreateDir([MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// The binary registry value crosses the boundary as a string in both directions: read here
        /// and written through WriteRegBin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadRegBin([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        public virtual extern void WriteRegBin([MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// ExecuteEx adds a verb and an int show value to Execute and returns an int; bWait is
        /// marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)]
        public virtual extern int ExecuteEx([MarshalAs(UnmanagedType.BStr)] string verb, [MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string param, int show, bool bWait);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b)]
        public virtual extern void CreateRegKey([MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// The int returned here is the kind of pid that GetProcessName and KillProcess take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c)]
        public virtual extern int FindProcessByModule([MarshalAs(UnmanagedType.BStr)] string moduleName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)]
        public virtual extern int GetProcessId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProcessName(int pid);
        /// <summary>
        /// wait is marshaled as VARIANT_BOOL like the other bool flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)]
        public virtual extern void KillProcess(int pid, bool wait);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern void Exit();
        /// <summary>
        /// src and des pass as two BSTR paths; Reboot takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)]
        public virtual extern void RebootReplaceFile([MarshalAs(UnmanagedType.BStr)] string src, [MarshalAs(UnmanagedType.BStr)] string des);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)]
        public virtual extern void Reboot();
        /// <summary>
        /// The plain text file calls return or take the content directly as a string rather than as
        /// Base64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadFile([MarshalAs(UnmanagedType.BStr), In] string filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)]
        public virtual extern void WriteUniCodeFile([MarshalAs(UnmanagedType.BStr), In] string filename, [MarshalAs(UnmanagedType.BStr), In] string Content);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x55)]
        public virtual extern void CancelThread();
        /// <summary>
        /// The downloaded content comes back as the returned string rather than being written to a
        /// caller-named file as in Download.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DownloadAnsiCache([MarshalAs(UnmanagedType.BStr), In] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadAnsiFile([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// This adds defFileName to GetSaveFileName; the chosen name is the returned string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSaveFileNameEx([MarshalAs(UnmanagedType.BStr)] string defExt, [MarshalAs(UnmanagedType.BStr)] string filter, [MarshalAs(UnmanagedType.BStr)] string defFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x59)]
        public virtual extern void OnlineInstallCspCert([MarshalAs(UnmanagedType.BStr)] string b64Cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern void SendSysLog([MarshalAs(UnmanagedType.BStr)] string type, [MarshalAs(UnmanagedType.BStr)] string Content);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetComputerMac();
        /// <summary>
        /// The result is a bare int, so the meaning of each value has to be taken from the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        public virtual extern int TZCheckAndWriteESealToKey();
        /// <summary>
        /// Both inputs are [In] BSTRs and the result is a single string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSignSealMultipleCA([MarshalAs(UnmanagedType.BStr), In] string szDevName, [MarshalAs(UnmanagedType.BStr), In] string szSn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSignSealPathMultipleCA([MarshalAs(UnmanagedType.BStr), In] string szDevName, [MarshalAs(UnmanagedType.BStr), In] string szSn);
        /// <summary>
        /// ReadSealImageBySealB64 returns only the image; ReadImageInfoBySealB64 also reports its
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSealImageBySealB64([MarshalAs(UnmanagedType.BStr), In] string SealDataB64);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60)]
        public virtual extern void EncryptFile([MarshalAs(UnmanagedType.BStr), In] string b64Iv, [MarshalAs(UnmanagedType.BStr), In] string filepath, [MarshalAs(UnmanagedType.BStr), In] string encfilepath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61)]
        public virtual extern void DecryptFile([MarshalAs(UnmanagedType.BStr), In] string b64Iv, [MarshalAs(UnmanagedType.BStr), In] string filepath, [MarshalAs(UnmanagedType.BStr), In] string decfilepath);
        /// <summary>
        /// SealImageB64, Width and Height are outputs passed by ref. C# requires them to be
        /// assigned before the call, so initialize them (for example to null and 0) and read them
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62)]
        public virtual extern void ReadImageInfoBySealB64([MarshalAs(UnmanagedType.BStr), In] string SealDataB64, [MarshalAs(UnmanagedType.BStr)] ref string SealImageB64, ref int Width, ref int Height);
        /// <summary>
        /// The QR-code calls take and return Base64 or certificate text as BSTRs, with no byte
        /// buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPublicCertByQRCode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptB64ByQRCode([MarshalAs(UnmanagedType.BStr), In] string enB64Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pkcs7SignB64ByQRCode([MarshalAs(UnmanagedType.BStr), In] string b64Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string P11EncrytToGM([MarshalAs(UnmanagedType.BStr), In] string encData);
        /// <summary>
        /// The verification result is a bool, marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        public virtual extern bool VerifyPkcs7Online([MarshalAs(UnmanagedType.BStr), In] string sourceData, [MarshalAs(UnmanagedType.BStr), In] string b64signedData);
        /// <summary>
        /// The certificate is looked up from the Base64 PKCS#7 data passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetQRSignCert([MarshalAs(UnmanagedType.BStr), In] string b64Pkcs7);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetQREncCert();
        /// <summary>
        /// HashFileEx is HashFile without the notify object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashFileEx([MarshalAs(UnmanagedType.BStr), In] string filename, [In] HashAlg alg);
        /// <summary>
        /// Unlike EncryptFile, which relies on the instance key, this call takes the key as Base64
        /// in b64EncKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
        public virtual extern void EncryptFile_EncData([MarshalAs(UnmanagedType.BStr), In] string b64EncKey, [MarshalAs(UnmanagedType.BStr), In] string b64Iv, [MarshalAs(UnmanagedType.BStr), In] string filepath, [MarshalAs(UnmanagedType.BStr), In] string encfilepath);
        /// <summary>
        /// filepath is read and the parsed output goes to parsedpath; the string result is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ParseEncDataFile([MarshalAs(UnmanagedType.BStr), In] string filepath, [MarshalAs(UnmanagedType.BStr), In] string parsedpath);
    }
}
