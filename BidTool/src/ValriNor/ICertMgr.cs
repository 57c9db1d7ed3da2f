/*
 * Declares managed interfaces over a COM certificate library. ICertMgr is the entry point. It
 * counts and fetches certificates and devices, selects one, builds Cert objects from binary or
 * Base64 data, and hands out Util and Pkcs7 helpers. Each Cert returned exposes the ICert
 * operations: reading fields, signing, verifying, encrypting, decrypting, and Login, UILogin and
 * Logout. Cert, CertMgr, Device, Pkcs7 and Util add no members of their own; they only combine
 * other interfaces or tag them.
 */
namespace ValriNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members are identified by their DispId numbers, not by their position, so keep each DispId
    /// with its method. The ids have gaps (3–8, 17, 33–34, 45 and 47–48 are absent), and
    /// Get_SubjectUniqueID (44) is declared after id 46.
    /// </summary>
    [TypeLibType(4288)]
    public interface ICert
    {
        [DispId(1)]
        string GetCertB64();
        [DispId(2)]
        void GetCertBin(ref byte pCert, ref int pLen);
        [DispId(9)]
        string GetSubject();
        [DispId(10)]
        string GetSubjectItem([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(11)]
        string GetIssuer();
        [DispId(12)]
        string GetIssuerItem([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(13)]
        string GetSerialNumber();
        [DispId(14)]
        string GetSerialNumberHex();
        [DispId(15)]
        void GetPubKeyBin(ref byte pKey, ref int pLen);
        [DispId(16)]
        string GetPubKeyB64();
        [DispId(18)]
        bool VerifyByIssuer([In, MarshalAs(UnmanagedType.IDispatch)] object issuer);
        [DispId(19)]
        string SignText([In, MarshalAs(UnmanagedType.BStr)] string data, [In] SignAlg alg);
        /// <summary>
        /// Both the input and the output buffer use the first-byte-plus-length form, so the
        /// signature buffer must exist before the call.
        /// </summary>
        [DispId(20)]
        void SignBin(ref byte data, int length, [In] SignAlg alg, ref byte signature, ref int signLen);
        [DispId(21)]
        string SignFile([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] SignAlg alg);
        [DispId(22)]
        void Login([In, MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(23)]
        void UILogin();
        [DispId(24)]
        void EncryptBin(ref byte data, int length, ref byte enData, ref int enDataLen);
        [DispId(25)]
        string EncryptB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data);
        [DispId(26)]
        string DecryptB64([In, MarshalAs(UnmanagedType.BStr)] string enB64Data);
        [DispId(27)]
        string EncryptText([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Unlike EncryptBin, DecryptBin returns the output length as its int result instead of
        /// through a ref parameter.
        /// </summary>
        [DispId(28)]
        int DecryptBin(ref byte enData, int enDataLen, ref byte pData);
        [DispId(29)]
        string DecryptText([In, MarshalAs(UnmanagedType.BStr)] string enB64Text);
        [DispId(30)]
        void Logout();
        [DispId(31)]
        void AddToCertStore();
        [DispId(32)]
        void DeleteFromCertStore();
        [DispId(35)]
        void View();
        /// <summary>
        /// The VerifySignature methods return void, so unlike VerifyByIssuer they give no bool to
        /// test.
        /// </summary>
        [DispId(36)]
        void VerifySignatureBin(ref byte pData, [In] int dataLen, ref byte pSign, [In] int signLen, [In] SignAlg alg);
        [DispId(37)]
        void VerifySignatureText([In, MarshalAs(UnmanagedType.BStr)] string data, [In, MarshalAs(UnmanagedType.BStr)] string sign, [In] SignAlg alg);
        [DispId(38)]
        void VerifySignatureFile([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.BStr)] string b64Sign, [In] SignAlg alg);
        [DispId(39)]
        void VerifySignatureB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In, MarshalAs(UnmanagedType.BStr)] string b64Sign, [In] SignAlg alg);
        [DispId(40)]
        string GetCertInfoItemName([In] CertInfoItem item);
        [DispId(41)]
        string SignB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In] SignAlg alg);
        /// <summary>
        /// GetCertUniqueID is the only member that returns its string through an out parameter
        /// rather than a return value.
        /// </summary>
        [DispId(42)]
        void GetCertUniqueID([MarshalAs(UnmanagedType.BStr)] out string pUniqueID);
        [DispId(43)]
        string GetSignMethod();
        [DispId(46)]
        string GetCertExtensionByOid([In, MarshalAs(UnmanagedType.BStr)] string szOid);
        [DispId(44)]
        string Get_SubjectUniqueID();
        [DispId(49)]
        string GetCertExtensionByOidB64([In, MarshalAs(UnmanagedType.BStr)] string szOid);
        [DispId(50)]
        string GetTrustID();
        [DispId(51)]
        string GMEncryptB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data);
    }

    /// <summary>
    /// An empty interface deriving from ICert. It is the type that the ICertMgr getters return, so
    /// callers reach every ICert member through a Cert reference.
    /// </summary>
    public interface Cert : ICert
    {
    }

    /// <summary>
    /// Counts and getters come in pairs for all certificates, signing certificates, encryption
    /// certificates and devices, and each getter takes an int index. The Select methods return a
    /// single item and take no index.
    /// </summary>
    [TypeLibType(4288)]
    public interface ICertMgr
    {
        [DispId(1)]
        int Version { [DispId(1)] get; }
        [DispId(2)]
        int GetCertCount();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert GetCert([In] int index);
        [DispId(4)]
        int GetSignCertCount();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert GetSignCert([In] int index);
        [DispId(6)]
        int GetEncryptCertCount();
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert GetEncryptCert([In] int index);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert SelectCert();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert SelectSignCert();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert SelectEncryptCert();
        [DispId(11)]
        void ReloadDevice();
        [DispId(12)]
        int GetDeviceCount();
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Device GetDevice([In] int index);
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Device SelectDevice();
        [DispId(15)]
        void AddIgnoreDevice([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(16)]
        void DeleteIgnoreDevice([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(17)]
        void DeleteAllIgnoreDevice();
        [DispId(18)]
        void AddValidIssuer([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(19)]
        void DeleteValidIssuer([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert CreateCertFromBin(ref byte pData, int len);
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cert CreateCertFromB64([In, MarshalAs(UnmanagedType.BStr)] string b64Cert);
        [DispId(22)]
        void Reset();
        [DispId(23)]
        Util Util { [DispId(23)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(24)]
        string Licence { [DispId(24)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(24)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OnDeviceChange is read and written as a VARIANT (UnmanagedType.Struct), so it accepts an
        /// arbitrary object value.
        /// </summary>
        [DispId(25)]
        object OnDeviceChange { [DispId(25)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(25)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Pkcs7 CreatePkcs7();
    }

    /// <summary>
    /// Joins the method interface with the event interface so that one reference serves both.
    /// _ICertMgrEvents_Event declares no members, so no events are added.
    /// </summary>
    public interface CertMgr : ICertMgr, _ICertMgrEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface ties the source interface to its event provider type. ComVisible(false)
    /// keeps this managed-side interface out of COM, and FHidden marks it as hidden in the type
    /// library.
    /// </summary>
    [ComEventInterface(typeof(_ICertMgrEvents), typeof(_ICertMgrEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICertMgrEvents_Event
    {
    }

    /// <summary>
    /// ComImport with a Guid and a CoClass lets C# code write new Device(), which creates the named
    /// coclass and returns it as this interface. Pkcs7 and Util below work the same way.
    /// </summary>
    [ComImport, Guid("F164B94E-094A-42C6-97BF-3F3757A8F7AC"), CoClass(typeof(DeviceClass))]
    public interface Device : IDevice
    {
    }

    [ComImport, Guid("23B7DE74-2CBD-4EC5-B43A-2FFC9A3C28FA"), CoClass(typeof(Pkcs7Class))]
    public interface Pkcs7 : IPkcs7
    {
    }

    [ComImport, Guid("9420B871-4A90-42CB-8C38-6D88D9D63077"), CoClass(typeof(UtilClass))]
    public interface Util : IUtil
    {
    }
}
