/*
 * Exposes a COM component for PKCS#7 signing, enveloping, verifying and unenveloping to managed
 * code, along with the SignAlg choice it accepts. Pkcs7Class has no managed bodies: every member
 * is an extern call that the runtime forwards to the COM object registered under the class Guid,
 * and strings cross as BSTRs. Most operations come in Base64, text and binary forms, and the
 * binary forms pass a byte reference with a separate length. Members that take no data, such as
 * GetOriDataB64, GetSignCertB64 or GetSignAlg, return state that the component instance holds
 * between calls.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The members have no explicit values, so they number 0 to 4 in declaration order (MD5RSA is
    /// 0, DEFAULTALG is 4). Those integers are what the component receives, so inserting or
    /// reordering members changes the algorithm requested.
    /// </summary>
    [Guid("AB4A568F-76D2-4B9E-8B53-246936E7DA00")]
    public enum SignAlg
    {
        MD5RSA,
        SHA1RSA,
        SM3SM2,
        SHA1SM2,
        DEFAULTALG
    }

    /// <summary>
    /// ComImport with FCanCreate lets new Pkcs7Class() create the COM object named by this Guid.
    /// ClassInterfaceType.None means no class interface is generated, so calls go through the
    /// implemented interfaces.
    /// </summary>
    [ComImport, Guid("C665AE5C-B6E3-491F-AAF0-67AD0F71AA3E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class Pkcs7Class : IPkcs7, Pkcs7
    {
        /// <summary>
        /// Each DispId identifies its method for calls made through IDispatch and must agree with
        /// the component's own numbering; the order of declarations here does not set it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern string EnvelopB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In] EnvelopAlg alg);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern string EnvelopText([In, MarshalAs(UnmanagedType.BStr)] string data, [In] EnvelopAlg alg);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern string GetOriDataB64();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern string GetPublicKeyB64([In, MarshalAs(UnmanagedType.BStr)] string b64signedData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern string GetSignCertB64();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern string ParseSignFile_big([In, MarshalAs(UnmanagedType.BStr)] string InPath, [In, MarshalAs(UnmanagedType.BStr)] string OutPath);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern string SignAndEnvelopB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In] SignAlg SignAlg, [In] EnvelopAlg envAlg);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern string SignAndEnvelopText([In, MarshalAs(UnmanagedType.BStr)] string data, [In] SignAlg SignAlg, [In] EnvelopAlg envAlg);
        /// <summary>
        /// detached is passed as a plain int rather than a bool, so the caller supplies the numeric
        /// flag value directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern string SignB64([In] int detached, [In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In] SignAlg alg);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern string SignText([In] int detached, [In, MarshalAs(UnmanagedType.BStr)] string data, [In] SignAlg alg);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern string UnEnvelopB64([In, MarshalAs(UnmanagedType.BStr)] string b64EnvelopedData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern string UnEnvelopText([In, MarshalAs(UnmanagedType.BStr)] string b64EnvelopedData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void AddRecipientCert([In, MarshalAs(UnmanagedType.BStr)] string Cert);
        /// <summary>
        /// data is the first byte of the input buffer and dataLen is how many bytes the component
        /// reads from it, so dataLen must not exceed the buffer's length. The result returns the
        /// same way, as one out byte plus a length, and here that length is output-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void EnvelopBin([In] ref byte data, [In] int dataLen, [In] EnvelopAlg alg, out byte envelopedData, out int envelopDataLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern EnvelopAlg GetEnvelopAlg();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void GetOriDataBin(out byte data, out int dataLen);
        /// <summary>
        /// PublicKeyDataLen is In and Out: the value the caller passes reaches the component, and
        /// the component's value replaces it on return. SignAndEnvelopBin, SignBin and UnEnvelopBin
        /// treat their result lengths the same way, because a plain ref parameter is also marshaled
        /// both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void GetPublicKeyBin([In] ref byte signedData, [In] int signedDataLen, out byte PublicKeyData, [In, Out] ref int PublicKeyDataLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern SignAlg GetSignAlg();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern Cert GetUnEnvelopCert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void RemoveAllRecipientCert();
        /// <summary>
        /// The signing certificate can be set either as a Cert interface object or as a Base64
        /// string through SetSignCertB64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void SetSignCert([In, MarshalAs(UnmanagedType.Interface)] Cert pCert);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void SetSignCertB64([In, MarshalAs(UnmanagedType.BStr)] string b64Cert);
        /// <summary>
        /// The unenvelope certificate has the same two setters, and GetUnEnvelopCert returns it as
        /// a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SetUnEnvelopCert([In, MarshalAs(UnmanagedType.Interface)] Cert pCert);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetUnEnvelopCertB64([In, MarshalAs(UnmanagedType.BStr)] string b64Cert);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void SignAndEnvelopBin([In] ref byte data, [In] int dataLen, [In] SignAlg SignAlg, [In] EnvelopAlg envAlg, out byte signedAndEnvelopedData, [In, Out] ref int signedAndEnvelopDataLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SignBin([In] int detached, [In] ref byte data, [In] int dataLen, [In] SignAlg alg, out byte signedData, [In, Out] ref int signedDataLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void SignFile_Big([In, MarshalAs(UnmanagedType.BStr)] string InPath, [In, MarshalAs(UnmanagedType.BStr)] string OutPath, [In] SignAlg alg);
        /// <summary>
        /// This binary variant returns an int, while the Base64 and Text variants return bool, so
        /// callers of this form must interpret the integer themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int UnEnvelopAndVerifyBin([In] ref byte signedAndEnvelopedData, [In] int signedAndEnvelopDataLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern bool UnEnvelopAndVerifyB64([In, MarshalAs(UnmanagedType.BStr)] string b64SignedAndEnvelopedData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern bool UnEnvelopAndVerifyText([In, MarshalAs(UnmanagedType.BStr)] string b64SignedAndEnvelopedData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void UnEnvelopBin([In] ref byte envelopedData, [In] int pEnDataLen, out byte data, ref int dataLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern bool VerifyB64([In, MarshalAs(UnmanagedType.BStr)] string b64signedData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern bool VerifyBin([In] ref byte signedData, [In] int signedDataLen);
        /// <summary>
        /// The detached verifiers take the signature and the content it covers as separate
        /// arguments, both as Base64 strings here and as byte-and-length pairs in
        /// VerifyBinDetached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool VerifyB64Detached([In, MarshalAs(UnmanagedType.BStr)] string b64signedData, [In, MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern bool VerifyBinDetached([In] ref byte signedData, [In] int signedDataLen, [In] ref byte data, [In] int dataLen);
    }
}
