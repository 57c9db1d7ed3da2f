/*
 * Binds a COM coclass for the application object to a .NET type: creating an instance goes through
 * COM, and every method and property is extern, so its body runs in the unmanaged component. The
 * class implements the application interface and exposes the source interface named in
 * ComSourceInterfaces through _ISPApplicationEvents_Event for subscribing in .NET. Besides factory
 * calls for points and rectangles and message helpers, it has a group of void Fire_ methods and
 * three calls that work on hide keywords by string and index.
 */
namespace ralreVio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The trailing \0\0 in ComSourceInterfaces ends the list of source interface names, so
    /// _ISPApplicationEvents is the only source interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("7017318C-BC50-4DAF-9E4A-10AC8364C315"), TypeLibType((short) 0x22), ComSourceInterfaces("ralreVio._ISPApplicationEvents\0\0")]
    public class SPApplicationClass : _ISPApplicationEvents_Event, ISPApplication, SPApplication
    {
        /// <summary>
        /// The integer ID goes in by value; both the second argument and the result cross as BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string FindLanguageString([In] int lID, [In, MarshalAs(UnmanagedType.BStr)] string bDefault);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISPPoint CreatePoint();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISPRect CreateRect();
        /// <summary>
        /// pAddin goes out as an IDispatch pointer, and wParam and lParam are unsigned 32-bit
        /// values.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireAddinEvent([In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.IDispatch)] object pAddin, [In] uint wParam, [In] uint lParam);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ShowMessage([In, MarshalAs(UnmanagedType.BStr)] string szMsg, [In] int lType);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ExecuteURI([In, MarshalAs(UnmanagedType.BStr)] string szURI);
        /// <summary>
        /// Only szMsg is required; the five Optional parameters are marshaled as VARIANTs, and an
        /// argument a C# caller leaves out is passed as Type.Missing, which COM sees as not
        /// supplied.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int alert([In, MarshalAs(UnmanagedType.BStr)] string szMsg, [In, MarshalAs(UnmanagedType.Struct), Optional] object nIcon, [In, Optional, MarshalAs(UnmanagedType.Struct)] object nType, [In, MarshalAs(UnmanagedType.Struct), Optional] object cTitle, [In, Optional, MarshalAs(UnmanagedType.Struct)] object oDoc, [In, MarshalAs(UnmanagedType.Struct), Optional] object oCheckbox);
        /// <summary>
        /// ulState is an unsigned 32-bit value, the same type Fire_UIStateChangedEvent takes below.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUIState([In] uint ulState);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void Fire_iWebPDFStatusEvent([In, MarshalAs(UnmanagedType.BStr)] string Status);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFAddSignatureEvent([In] int nIndex);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFDelSignatureEvent([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void Fire_iWebPDFModSignatureEvent([In] int nIndex, [In] int Effect);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFToolsClickEvent([In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string Caption);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFMenuClickEvent([In] int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string Caption);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFKeyPressEvent([In] int Key, [In] int shift);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFWebOpenAfterEvent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void Fire_iWebPDFWebSaveAfterEvent();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFPostilFinishEvent();
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_iWebPDFPostilCancelEvent();
        /// <summary>
        /// AppendHideKeywords sends a BSTR and returns an int, EnabledHideKeywords addresses an
        /// entry by integer index with a bool, and ResetHideKeywords takes no arguments and returns
        /// an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern int AppendHideKeywords([In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnabledHideKeywords([In] int lIndex, [In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern int ResetHideKeywords();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fire_UIStateChangedEvent([In] uint ulState);
        /// <summary>
        /// These three properties carry no DispId and are get-only; each result is marshaled as a
        /// COM interface pointer.
        /// </summary>
        public virtual extern ISPCommandBars CommandBars { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ISPOptions Options { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern ISPDocuments Documents { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
