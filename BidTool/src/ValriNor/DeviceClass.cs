/*
 * Declares a COM class for a device object. Because of ComImport and the class Guid, creating an
 * instance asks COM for the registered native object. Each extern InternalCall method has no
 * managed body, so the runtime forwards the call through the COM interface to the native
 * implementation. The methods cover login and PIN handling, certificate lookup, named keys
 * referred to by uint handles, one-shot and streaming encryption, and named data storage, all kept
 * on that one native object. Key handles returned by one call are what later encrypt, export, wrap
 * and delete calls take.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the members through the implemented interfaces. Each DispId is
    /// the number used for late-bound IDispatch calls, so changing one breaks callers that dispatch
    /// by that number.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("c7d0158e-b2cd-4b20-9ca3-aa0cea47d740")]
    public class DeviceClass : IDevice, Device
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Login([MarshalAs(UnmanagedType.BStr)] string password);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void UILogin();

        /// <summary>
        /// Certificates are read by count and then by index: GetCertCount gives how many there are
        /// and GetCert takes an index. The sign and encrypt lists below pair up the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int GetCertCount();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert GetCert(int index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int GetSignCertCount();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert GetSignCert(int index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int GetEncryptCertCount();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert GetEncryptCert(int index);

        /// <summary>
        /// The Select methods return a single Cert without taking an index, unlike the Get methods
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert SelectCert();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert SelectSignCert();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert SelectEncryptCert();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern bool SupportEncryptAlg(EncryptAlg alg);

        /// <summary>
        /// Returns a uint key handle. GenerateKey, ImportKey, ImportKeyB64, GetKey and UnWrapKeyB64
        /// hand back handles of this kind, and ExportKey, DeleteKey, the Encrypt/Decrypt methods
        /// and WrapKey take them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern uint GenerateKey([MarshalAs(UnmanagedType.BStr)] string Name, EncryptAlg alg);

        /// <summary>
        /// A ref byte marshals as a pointer to that byte, so to pass a buffer the caller passes the
        /// first element of a byte array, as in ref arr[0]. No length travels with it, so the array
        /// must hold at least as many bytes as the key for alg.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern uint ImportKey([MarshalAs(UnmanagedType.BStr)] string Name, EncryptAlg alg, ref byte key);

        /// <summary>
        /// pData and pLength are both passed by reference, so the callee can write bytes into the
        /// caller's buffer starting at pData and write a length back through pLength.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void ExportKey(uint hkey, ref byte pData, ref int pLength);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern uint GetKey([MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void DeleteKey(uint hkey);

        /// <summary>
        /// The B64 variants carry binary values as base64 text in BSTRs instead of ref byte buffers
        /// with length pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern uint ImportKeyB64([MarshalAs(UnmanagedType.BStr)] string Name, EncryptAlg alg, [MarshalAs(UnmanagedType.BStr)] string b64Key);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExportKeyB64(uint hkey);

        /// <summary>
        /// The input length goes in by value as dataLen, while the output length comes back through
        /// pEnDataLen. iv has no length argument here, unlike EncryptInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern void EncryptBin(ref byte data, int dataLen, EncryptAlg alg, uint hkey, ref byte iv, ref byte enData, ref int pEnDataLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern void DecryptBin(ref byte pEnData, int enDataLen, EncryptAlg alg, uint hkey, ref byte iv, ref byte pData, ref int pDataLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptText([MarshalAs(UnmanagedType.BStr)] string text, EncryptAlg alg, uint hkey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptText([MarshalAs(UnmanagedType.BStr)] string b64EnText, EncryptAlg alg, uint hkey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptB64([MarshalAs(UnmanagedType.BStr)] string b64Data, EncryptAlg alg, uint hkey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptB64([MarshalAs(UnmanagedType.BStr)] string b64EnData, EncryptAlg alg, uint hkey);

        /// <summary>
        /// Data entries are addressed by name. GetDataCount and GetDataName (DispIds 67 and 68)
        /// enumerate the names, and DeleteData removes one entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern void ReadDataBin([MarshalAs(UnmanagedType.BStr)] string Name, ref byte pData, ref int pDataLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void WriteDataBin([MarshalAs(UnmanagedType.BStr)] string Name, ref byte pData, int dataLen, bool isPrivate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadDataText([MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern void WriteDataText([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string text, bool isPrivate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadDataB64([MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern void WriteDataB64([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string b64Data, bool isPrivate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern void DeleteData([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Only EncryptInit receives the algorithm, key handle and IV; EncryptUpdate and
        /// EncryptFinal take none of them. The native object must therefore keep that setup between
        /// calls, and Init has to come before Update and Final. There is no stream handle, so one
        /// object carries a single encrypt stream at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern void EncryptInit(EncryptAlg alg, uint hkey, ref byte iv, int ivLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void EncryptUpdate(ref byte data, int dataLen, ref byte enData, ref int pEnDataLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void EncryptFinal(ref byte enData, ref int pEnDataLen);

        /// <summary>
        /// The decrypt stream follows the same pattern as encryption: DecryptInit supplies the
        /// algorithm, key handle and IV that DecryptUpdate and DecryptFinal rely on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void DecryptInit(EncryptAlg alg, uint hkey, ref byte iv, int ivLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void DecryptUpdate(ref byte enData, int enDataLen, ref byte data, ref int pDataLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void DecryptFinal(ref byte data, ref int pDataLen);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void ChangePin([MarshalAs(UnmanagedType.BStr)] string oldPin, [MarshalAs(UnmanagedType.BStr)] string newPin);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void UIChangePin();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern void Logout();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern void OnlineResetPin([MarshalAs(UnmanagedType.BStr)] string requestId, [MarshalAs(UnmanagedType.BStr)] string userPin);

        /// <summary>
        /// The base64 stream methods mirror the binary ones: Init takes the IV as base64 text, and
        /// Update and Final return their output as BSTRs instead of filling buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern void EncryptInitB64(EncryptAlg alg, uint hkey, [MarshalAs(UnmanagedType.BStr)] string iv);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64Data);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptFinalB64();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern void DecryptInitB64(EncryptAlg alg, uint hkey, [MarshalAs(UnmanagedType.BStr)] string iv);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptUpdateB64([MarshalAs(UnmanagedType.BStr)] string b64EnData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptFinalB64();

        /// <summary>
        /// The requested length goes in as an int, and the random bytes come back as a BSTR rather
        /// than in a byte buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenRandom([In] int RanddomLen);

        /// <summary>
        /// Takes a key handle and a Cert and fills a caller buffer through pWrappedKey, writing the
        /// length back through nWarppedKeyLen. Unlike the int lengths elsewhere, this length is a
        /// uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern void WrapKey(uint hkey, [MarshalAs(UnmanagedType.Interface)] Cert pCert, ref byte pWrappedKey, ref uint nWarppedKeyLen);

        /// <summary>
        /// UnWrapKey returns the new key handle through the ref uint pUnWrappKey, whereas
        /// UnWrapKeyB64 below returns it as the method result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern void UnWrapKey(EncryptAlg alg, [MarshalAs(UnmanagedType.Interface)] Cert pCert, ref byte WrappedKey, uint ulWrappedKeyLen, ref uint pUnWrappKey);

        /// <summary>
        /// pWrappedKey is a BSTR passed by reference, so the native side may replace the caller's
        /// string as well as read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(63)]
        public virtual extern uint UnWrapKeyB64(EncryptAlg alg, [MarshalAs(UnmanagedType.Interface)] Cert pCert, [MarshalAs(UnmanagedType.BStr)] ref string pWrappedKey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WrapKeyB64(uint hkey, [MarshalAs(UnmanagedType.Interface)] Cert pCert);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        public virtual extern void OnlineFormat([MarshalAs(UnmanagedType.BStr)] string requestId, [MarshalAs(UnmanagedType.BStr)] string adminPIN);

        /// <summary>
        /// Takes a name, algorithm and Cert and fills the wrapped-key buffer and its length. The
        /// handle of the new key comes back through out phKey, so one call gives both the wrapped
        /// bytes and a usable handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66)]
        public virtual extern void GenerateAndWrapKey([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] EncryptAlg alg, [In, MarshalAs(UnmanagedType.Interface)] Cert pCert, [In] ref byte pWrappedKey, [In] ref uint nWarppedKeyLen, out uint phKey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(67)]
        public virtual extern uint GetDataCount();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDataName([In] uint index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern void OnlineResetPinByURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string userPin);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(71)]
        public virtual extern void OnlineFormatByURL([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string adminPIN);

        /// <summary>
        /// Both PIN length bounds come back as uint, which makes them convenient for checking a new
        /// PIN's length before ChangePin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72)]
        public virtual extern uint GetPinMinLength();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(73)]
        public virtual extern uint GetPinMaxLength();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(74)]
        public virtual extern void BakeupData();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(75)]
        public virtual extern void RestoreData();
    }
}
