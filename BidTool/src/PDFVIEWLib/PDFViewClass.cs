/*
 * Wraps a native COM control so managed code can drive it. Creating the class asks COM for the
 * object registered under the class's GUID, and every property and method below is an extern stub
 * that the runtime routes to that native object. The proxy holds no managed state: page, zoom, the
 * loaded document and signature data all live in the native instance, so each call acts on
 * whatever that instance last received. Strings cross as BSTRs unless marked otherwise. Buffers
 * cross as a single element passed by reference, usually beside a separate size argument. Methods
 * return the native result unchanged because of PreserveSig, and events raised by the control
 * arrive through the source interface named on the class.
 */
namespace PDFVIEWLib
{
    /// <summary>
    /// TypeLibType value 34 combines TypeLibTypeFlags.FCanCreate (2) and FControl (32), which marks
    /// the coclass as creatable and as a control. ComImport makes `new` go through COM and use the
    /// Guid attribute's value as the class ID. ClassInterface None means no extra class interface
    /// is generated, so members are reached through this class or the three interfaces it
    /// implements. Each extern member must keep the name, signature and dispatch ID of the
    /// interface member it satisfies.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)34))]
    [System.Runtime.InteropServices.Guid("542697CE-E44F-425B-BD82-2D1236BCB8AA")]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(PDFVIEWLib._DPDFViewEvents))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class PDFViewClass : PDFVIEWLib._DPDFView, PDFVIEWLib.PDFView, PDFVIEWLib._DPDFViewEvents_Event
    {
        /// <summary>
        /// Unlike the methods below, property accessors have no PreserveSig, so a failing HRESULT
        /// from the native get or set becomes a COMException instead of a return value. There is no
        /// backing field, so each read goes to the native object again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern int PageIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)] set; }
        
        /// <summary>
        /// Crosses as a 32-bit float in both directions. Nothing on the managed side checks the
        /// range, so zero, negative or very large values reach the native control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern float Zoom { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)] set; }
        
        /// <summary>
        /// Has a getter and a setter at dispatch ID 3. Assigning it goes straight to the native
        /// object with no managed validation, and GetPageCounts is a separate method at its own
        /// dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int MaxPage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(3)] set; }
        
        /// <summary>
        /// PreserveSig makes the native return int the call result instead of turning it into an
        /// exception, so callers must check the int themselves. InternalCall marks the body as
        /// supplied by the runtime's COM binding rather than by IL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(4)]
        public virtual extern int First();
        
        /// <summary>
        /// Takes no arguments and, like First, returns the native status as is. Nothing on the
        /// managed side records the outcome, so state such as PageIndex must be read back from the
        /// control afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(5)]
        public virtual extern int Last();
        
        /// <summary>
        /// Parameterless; the int result is the only feedback. Any page position it affects lives
        /// in the native object and is visible through PageIndex or GetCurPageNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(6)]
        public virtual extern int Next();
        
        /// <summary>
        /// Pairs with Next at the adjacent dispatch ID 7. It also returns only the native int, with
        /// no exception on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(7)]
        public virtual extern int Prev();
        
        /// <summary>
        /// The view type is a raw int passed through untouched. No managed enum guards its range,
        /// so the native control alone gives each value its meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(8)]
        public virtual extern int SetViewType(int viewType);
        
        /// <summary>
        /// All three strings are marshalled as BSTRs. The marshaller allocates a BSTR copy of each,
        /// passes it in and frees it after the call, and a null string arrives as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(9)]
        public virtual extern int SetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// bClear is an int rather than a bool, so the caller's value passes through as a 32-bit
        /// integer with no VARIANT_BOOL conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(10)]
        public virtual extern int InvalidateView(int bClear);
        
        /// <summary>
        /// Has the same three-BSTR shape as SetFileName but a different dispatch ID. The BSTR
        /// copies are freed when the call returns, so the native side owns none of them afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(11)]
        public virtual extern int SetURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPassword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// Takes a single BSTR argument. PrintNoDlgByPath accepts an argument of the same name on
        /// each call, independently of this setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(12)]
        public virtual extern int SetRCPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRCPath);
        
        /// <summary>
        /// Returns the native status int. This call does not release the managed proxy, so the COM
        /// object stays alive until its last reference is dropped or Marshal.ReleaseComObject is
        /// called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(13)]
        public virtual extern int CloseFile();
        
        /// <summary>
        /// bShow is a 32-bit int flag, as in ShowBookmark. EnableToolBarButton and
        /// EnableButtonDeleteSign take bool instead, which goes through VARIANT_BOOL conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(14)]
        public virtual extern int ShowOutline(int bShow);
        
        /// <summary>
        /// All three ints travel by value, and the int result is the only thing that comes back to
        /// the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(15)]
        public virtual extern int GetPageSize(int lPage, int lx, int ly);
        
        /// <summary>
        /// Two BSTRs are followed by two plain ints. Level and lparam are forwarded untouched, and
        /// a null password arrives as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(16)]
        public virtual extern int Print([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpPassword, int Level, int lparam);
        
        /// <summary>
        /// pBuf is a reference to one short, so the native side receives an address. To pass a
        /// larger buffer the caller passes a reference to its first element and gives the length in
        /// len, and that address is only valid for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(17)]
        public virtual extern int OpenMem(ref short pBuf, int len, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// lparam crosses as an int and szParams as a BSTR. The call is synchronous, so control
        /// returns to managed code only when the native method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(18)]
        public virtual extern int OpenFileDlg(int lparam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// A parameterless pair with PrevView at consecutive dispatch IDs 19 and 20. Each returns
        /// the native int unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(19)]
        public virtual extern int NextView();
        
        /// <summary>
        /// Takes no input and returns only a status int. No view identifier comes back, so any
        /// resulting state must be queried separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(20)]
        public virtual extern int PrevView();
        
        /// <summary>
        /// strKey crosses as a BSTR and both flags as ints. SearchNext and SearchPrev take no key,
        /// so any search state they use has to come from the native object, as set by an earlier
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(21)]
        public virtual extern int SearchStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey, int bCaseSensitive, int bAllPages);
        
        /// <summary>
        /// Parameterless, so it depends entirely on native state. No match position is returned to
        /// managed code; the int result is the only feedback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(22)]
        public virtual extern int SearchNext();
        
        /// <summary>
        /// The counterpart of SearchNext at dispatch ID 23. It likewise has no arguments and
        /// returns only the native int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(23)]
        public virtual extern int SearchPrev();
        
        /// <summary>
        /// No zoom value is returned. If the managed side needs the resulting scale, it must read
        /// the Zoom property afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(24)]
        public virtual extern int FitWidth();
        
        /// <summary>
        /// Mirrors FitWidth at dispatch ID 25. The Zoom property is the only way to read back any
        /// scale the native side applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(25)]
        public virtual extern int FitHeight();
        
        /// <summary>
        /// Takes no angle and returns none. GetPageRotate is the way to read a page's rotation back
        /// as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(26)]
        public virtual extern int RotateLeft();
        
        /// <summary>
        /// Parameterless like RotateLeft. Any rotation state stays in the native object and can be
        /// read per page through GetPageRotate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(27)]
        public virtual extern int RotateRight();
        
        /// <summary>
        /// lZoomMode is a raw int and fStep a 32-bit float. Both are forwarded with no managed
        /// range check, so a zero or negative step reaches the native control unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(28)]
        public virtual extern int SetZoomMode(int lZoomMode, float fStep);
        
        /// <summary>
        /// mode is forwarded as a plain int. Its valid values are set by the native control, not by
        /// any managed enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(29)]
        public virtual extern int SetSelectMode(int mode);
        
        /// <summary>
        /// szFileName is a BSTR and bReplace an int flag rather than a bool. The int result is the
        /// only signal of the outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(30)]
        public virtual extern int SaveAs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileName, int bReplace);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means a VARIANT. The marshaller wraps the
        /// managed value in a VARIANT whose type follows the runtime type, so an int becomes VT_I4
        /// and a string becomes VT_BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(31)]
        public virtual extern int AddImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pImage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// Everything the method needs travels inside the single szParams BSTR. Nothing is parsed
        /// or validated on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(32)]
        public virtual extern int MoveImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// Like MoveImage, it takes one BSTR of parameters. Its format is known only to the native
        /// control, and the int result is the only feedback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(33)]
        public virtual extern int DeleteImg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// A printer BSTR is followed by five plain ints. lFrom and lTo are not checked for order
        /// here, so lFrom 5 and lTo 2 reach native code as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(34)]
        public virtual extern int PrintNoDlg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPrinter, int lFrom, int lTo, int lCopy, int Level, int lParams);
        
        /// <summary>
        /// The bool return has no MarshalAs, so COM interop reads it as a VARIANT_BOOL and maps any
        /// nonzero value to true. Because of PreserveSig, this bool is the native return value
        /// itself rather than a converted HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(35)]
        public virtual extern bool IsExistImage(int nX, int nY, int nWidth, int nHeight, int nPage, int nStep);
        
        /// <summary>
        /// bIsMove is an int flag and lParams an opaque int. Both are forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(36)]
        public virtual extern int SetMoveStatus(int bIsMove, int lParams);
        
        /// <summary>
        /// Direction, position and params are three ints forwarded as given. No bound on lPos is
        /// enforced on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(37)]
        public virtual extern int ScrollPDF(int lDir, int lPos, int lParams);
        
        /// <summary>
        /// Differs from PrintNoDlg by taking the pages as a BSTR instead of two ints, so the page
        /// selection is text whose format is left to the native control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(38)]
        public virtual extern int PrintNoDlg2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPrinter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPages, int lCopy, int lLevel, int lParams);
        
        /// <summary>
        /// Dispatch ID -552 is the standard DISPID_ABOUTBOX of OLE controls. This is the one void
        /// method here, so there is no status to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// page, x and y are passed by value, so only the int result comes back to the caller.
        /// ScreenToPDF, by contrast, takes all three by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(39)]
        public virtual extern int PDFToScreen(int page, int x, int y);
        
        /// <summary>
        /// userData is a reference to one byte paired with userDataSize. Passing a reference to
        /// element zero of an array gives the native side the array's address; for a 16-byte array
        /// the caller would pass 16 as the size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(40)]
        public virtual extern int SaveSig(ref byte userData, int userDataSize);
        
        /// <summary>
        /// Returns a size as a plain int with no output parameters. SetPublicDataMaxSize at the
        /// next dispatch ID takes an int in the other direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(41)]
        public virtual extern int GetPublicDataMaxSize();
        
        /// <summary>
        /// maxSize is forwarded with no managed check, so zero or negative values reach the native
        /// side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(42)]
        public virtual extern int SetPublicDataMaxSize(int maxSize);
        
        /// <summary>
        /// No size argument accompanies pubData, so the caller alone is responsible for sizing the
        /// buffer it passes by first element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(43)]
        public virtual extern int GetPublicData(ref byte pubData);
        
        /// <summary>
        /// pubData and pubDataSize form a buffer-and-length pair. The size should match the number
        /// of bytes actually available from the referenced element onward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(44)]
        public virtual extern int SetPublicData(ref byte pubData, int pubDataSize);
        
        /// <summary>
        /// Takes fifteen arguments: four buffers passed as first-element references (pages as ints;
        /// imageData, extValueData and userData as bytes), each followed by its count, plus alpha,
        /// x, y and rotate as floats. Its order differs from addRectSig, so arguments cannot be
        /// copied across by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(45)]
        public virtual extern int AddSig(ref int pages, int pageSize, int apperance, int signatureValueSize, ref byte imageData, int imageDataSize, ref byte extValueData, int extValueDataSize, float alpha, float x, float y, int digestType, float rotate, ref byte userData, int userDataSize);
        
        /// <summary>
        /// Parameterless; it answers only through its int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(46)]
        public virtual extern int ContainMaliciousData();
        
        /// <summary>
        /// The int result is the count callers can loop over when calling the sigIndex getters that
        /// follow. No managed check ties that count to the indices they pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(47)]
        public virtual extern int GetSigCount();
        
        /// <summary>
        /// sigValue is a single byte reference with no length argument, so the caller must size the
        /// receiving buffer beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(48)]
        public virtual extern int GetSignedValue(int sigIndex, ref byte sigValue);
        
        /// <summary>
        /// Has the same shape as GetSignedValue: an int index and a byte reference with no
        /// capacity, so buffer sizing rests with the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(49)]
        public virtual extern int GetSigExtValue(int sigIndex, ref byte extValue);
        
        /// <summary>
        /// digestType is an int selector forwarded as given. The byte reference gives the native
        /// side a place to write, but the call carries no capacity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(50)]
        public virtual extern int GetSrcDigest(ref byte digest, int digestType);
        
        /// <summary>
        /// Combines an index as in GetSignedValue with a digest buffer as in GetSrcDigest. It has
        /// no length argument, and its int result is the only status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(51)]
        public virtual extern int GetSigDigest(int sigIndex, ref byte digest);
        
        /// <summary>
        /// The five ref parameters are output slots through which the native side can write a page
        /// and a float rectangle. If nothing is written, the caller sees the values it passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(52)]
        public virtual extern int GetSigRects(int sigIndex, ref int page, ref float x, ref float y, ref float width, ref float height);
        
        /// <summary>
        /// Takes seventeen arguments. Here rot comes before x and y, a width and height follow, and
        /// digestType comes after them, which is not the same order as in AddSig; each of the four
        /// buffers is again a first-element reference followed by its count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(53)]
        public virtual extern int addRectSig(ref int pages, int pagesSize, int apperance, int signatureValueSize, ref byte imageData, int imageDataSize, ref byte extValueData, int extValueDataSize, float alpha, float rot, float x, float y, float w, float h, int digestType, ref byte userData, int userDataSize);
        
        /// <summary>
        /// enableDrag is an int flag, not a bool, so it crosses without VARIANT_BOOL conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(54)]
        public virtual extern int EnableDragSig(int enableDrag);
        
        /// <summary>
        /// Takes a single opaque int. The managed side keeps no record of earlier MoveImage or
        /// SetMoveStatus calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(55)]
        public virtual extern int CommitMoveImage(int param);
        
        /// <summary>
        /// Both the index and the type are plain ints forwarded as given. No managed code compares
        /// sigIndex against GetSigCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(56)]
        public virtual extern int DeleteSig(int sigIndex, int type);
        
        /// <summary>
        /// Counts the cached set separately from GetSigCount. An index valid for one family is not
        /// checked against the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(57)]
        public virtual extern int GetCachedSigCount();
        
        /// <summary>
        /// Shaped like GetSigExtValue but at its own dispatch ID. It takes a byte reference with no
        /// capacity argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(58)]
        public virtual extern int GetCachedSigExtValue(int sigIndex, ref byte extValue);
        
        /// <summary>
        /// Uses the same five output references as GetSigRects, applied to the cached set. Values
        /// the native side does not write keep whatever the caller passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(59)]
        public virtual extern int GetCachedSigRects(int sigIndex, ref int page, ref float x, ref float y, ref float width, ref float height);
        
        /// <summary>
        /// Takes only an index. The int result is the only sign of whether the entry was affected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(60)]
        public virtual extern int DeleteCachedSig(int sigIndex);
        
        /// <summary>
        /// All three arguments are by reference, so the native side can overwrite x and y in place
        /// and fill page. A caller passing x 100 and y 200 reads back whatever values the native
        /// side leaves in those variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(61)]
        public virtual extern int ScreenToPDF(ref int x, ref int y, ref int page);
        
        /// <summary>
        /// The returned int is the count that the ftIndex-based form field methods below can
        /// iterate over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(62)]
        public virtual extern int GetFormTextFieldCount();
        
        /// <summary>
        /// value is a reference to one 16-bit unit, the shape of a UTF-16 buffer. The getter
        /// carries no capacity, so the caller passes a sized ushort array by its first element and
        /// converts the units to a string itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(63)]
        public virtual extern int GetFormTextFieldValue(int ftIndex, ref ushort value);
        
        /// <summary>
        /// valueSize travels beside the buffer, unlike in the getter. The buffer is passed by first
        /// element and must hold at least that many units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(64)]
        public virtual extern int SetFormTextFieldValue(int ftIndex, ref ushort value, int valueSize);
        
        /// <summary>
        /// Same shape as GetFormTextFieldValue: an index and a ushort reference with no capacity
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(65)]
        public virtual extern int GetFormTextFieldTitle(int ftIndex, ref ushort title);
        
        /// <summary>
        /// Takes an index and returns the type directly as the int result, with no output
        /// parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(66)]
        public virtual extern int GetSigType(int sigIndex);
        
        /// <summary>
        /// Parameterless; the int result carries the value directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(67)]
        public virtual extern int GetSigDocType();
        
        /// <summary>
        /// Another ushort-buffer getter without a capacity argument. The caller sizes the buffer
        /// and decodes the UTF-16 units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(68)]
        public virtual extern int GetFormTextFieldName(int ftIndex, ref ushort name);
        
        /// <summary>
        /// Takes one opaque int and returns only the native status. The call is synchronous.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(69)]
        public virtual extern int PrintPDFDlg(int lparam);
        
        /// <summary>
        /// Takes two buffer-and-size pairs of ushort units, one for the field name and one for the
        /// value. Each size belongs to the buffer just before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(70)]
        public virtual extern int SetFormTextFieldValueByName(ref ushort name, int nameSize, ref ushort value, int valueSize);
        
        /// <summary>
        /// locked is a plain int by value. Its getter takes the same int by reference so the native
        /// side can write it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(71)]
        public virtual extern int SetFormTextFieldLocked(int index, int locked);
        
        /// <summary>
        /// locked is passed by reference, so the native side can set it. If nothing is written, the
        /// caller sees its own initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(72)]
        public virtual extern int GetFormTextFieldLocked(int index, ref int locked);
        
        /// <summary>
        /// The returned int is the count for the index-based image annotation methods that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(73)]
        public virtual extern int GetImageAnnotCount();
        
        /// <summary>
        /// value is a ushort reference with no capacity, the same convention as the form field
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(74)]
        public virtual extern int GetImageAnnotValue(int index, ref ushort value);
        
        /// <summary>
        /// A ushort buffer-and-size pair addressed by index. Unit sizing follows the form text
        /// field setter convention.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(75)]
        public virtual extern int SetImageAnnotValue(int index, ref ushort value, int valueSize);
        
        /// <summary>
        /// Addresses the entry by a name buffer instead of an index, with both buffers followed by
        /// their sizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(76)]
        public virtual extern int SetImageAnnotValueByName(ref ushort name, int nameSize, ref ushort value, int valueSize);
        
        /// <summary>
        /// The name is written through a ushort reference with no capacity argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(77)]
        public virtual extern int GetImageAnnotName(int index, ref ushort name);
        
        /// <summary>
        /// A ushort name buffer and its size, addressed by index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(78)]
        public virtual extern int SetImageAnnotName(int index, ref ushort name, int nameSize);
        
        /// <summary>
        /// The ref int lets the native side write the locked flag back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(79)]
        public virtual extern int GetImageAnnotLocked(int index, ref int locked);
        
        /// <summary>
        /// locked is passed by value as a plain int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(80)]
        public virtual extern int SetImageAnnotLocked(int index, int locked);
        
        /// <summary>
        /// imageData is typed sbyte here while the signature methods use byte. A byte array must be
        /// reinterpreted, for example through MemoryMarshal.Cast, before it can be passed by first
        /// element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(81)]
        public virtual extern int SetImageAnnotImage(int index, ref sbyte imageData, int imageDataSize);
        
        /// <summary>
        /// Takes only an index, and nothing is returned beyond the status. Counts read earlier are
        /// not refreshed on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(82)]
        public virtual extern int RemoveImageAnnot(int index);
        
        /// <summary>
        /// Uses the same page-and-rectangle output references as GetSigRects, for one annotation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(83)]
        public virtual extern int GetImageAnnotRect(int index, ref int page, ref float x, ref float y, ref float width, ref float height);
        
        /// <summary>
        /// szKey is an sbyte reference, not a string, so the caller passes a raw 8-bit character
        /// buffer it builds itself. The four float references receive a rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(84)]
        public virtual extern int GetSearchKeyRects(ref sbyte szKey, int isCaseSensitive, int page, ref float x, ref float y, ref float width, ref float height);
        
        /// <summary>
        /// The rotation comes back directly as the int result for the given page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(85)]
        public virtual extern int GetPageRotate(int page);
        
        /// <summary>
        /// Same signature as AddImage, with the image object marshalled as a VARIANT, but reached
        /// at its own dispatch ID 86.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(86)]
        public virtual extern int AddImage2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pImage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szParams);
        
        /// <summary>
        /// Takes the same byte-buffer-and-size pair as SaveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(87)]
        public virtual extern int SaveSigAndCloseCurrentFile(ref byte userData, int userDataSize);
        
        /// <summary>
        /// The two float references let the native side write horizontal and vertical values for
        /// one page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(88)]
        public virtual extern int GetPageDpi(int page, ref float xDpi, ref float yDpi);
        
        /// <summary>
        /// Takes a single BSTR path, copied for the call and freed afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(89)]
        public virtual extern int SetFontPath_ZapDingbats([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// type is a plain int forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(90)]
        public virtual extern int Stamp(int type);
        
        /// <summary>
        /// param is an opaque int. The call returns only when the native method does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(91)]
        public virtual extern int SaveDlg(int param);
        
        /// <summary>
        /// Parameterless; its int result is the only output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(92)]
        public virtual extern int MIDEBEXOpenPdf();
        
        /// <summary>
        /// A BSTR path plus an int type selector, both forwarded as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(93)]
        public virtual extern int MIDEBEXOpenPdfByPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, int type);
        
        /// <summary>
        /// Takes eight arguments; pageNo, keyword and tsaUrl are BSTRs even where the value looks
        /// numeric. isTSA is an int flag, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(94)]
        public virtual extern int SNCAGMSign(int signMode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pageNo, int x, int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyword, int isTSA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tsaUrl, int minWidth);
        
        /// <summary>
        /// Takes the same trailing arguments as SNCAGMSign, preceded by source and destination path
        /// BSTRs, for ten in all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(95)]
        public virtual extern int MIDEBEXSign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string srcPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destPath, int signMode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pageNo, int x, int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyword, int isTSA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tsaUrl, int minWidth);
        
        /// <summary>
        /// Parameterless; it reports only through its int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(96)]
        public virtual extern int MIDEBEXBatchVerify();
        
        /// <summary>
        /// path crosses as a BSTR, and the int result is the only outcome signal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(97)]
        public virtual extern int SaveToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// The return is a BSTR that the marshaller copies into a new managed string and then
        /// frees. The caller gets an ordinary string, and a null BSTR becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(98)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SaveToBase64();
        
        /// <summary>
        /// hBase64 arrives as a BSTR copy made for this call and freed after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(99)]
        public virtual extern int GetBase64DataSize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string hBase64);
        
        /// <summary>
        /// offset and len are plain ints with no managed bounds check. The returned BSTR is copied
        /// into a managed string and freed by the marshaller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(100)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSubrange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string hBase64, int offset, int len);
        
        /// <summary>
        /// Like the other hBase64 methods, the argument is a fresh BSTR copy for the duration of
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(101)]
        public virtual extern int FreeBase64([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string hBase64);
        
        /// <summary>
        /// Takes one int, and the BSTR result is converted into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFullPath(int param);
        
        /// <summary>
        /// Two BSTRs, the path and psd, freed by the marshaller after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(103)]
        public virtual extern int OpenFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string psd);
        
        /// <summary>
        /// The argument named PageIndex is a plain int for this call only and is separate from the
        /// PageIndex property at dispatch ID 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(104)]
        public virtual extern int TZGoToPage(int PageIndex);
        
        /// <summary>
        /// Parameterless; the int result is the only output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(105)]
        public virtual extern int PrintFile();
        
        /// <summary>
        /// szPages is a BSTR while the center coordinates are ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(106)]
        public virtual extern int TZSignByPos3([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPages, int xCenter, int yCenter);
        
        /// <summary>
        /// Three BSTRs, each copied for the call and freed afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(107)]
        public virtual extern int TZSignByKeyword3([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKeyword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPages, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szIndexes);
        
        /// <summary>
        /// Returns the count directly. It is a separate dispatch member from the MaxPage property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(108)]
        public virtual extern int GetPageCounts();
        
        /// <summary>
        /// Parameterless count returned as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(109)]
        public virtual extern int GetCurrentSignatureCount();
        
        /// <summary>
        /// Parameterless; the int result is the only output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(110)]
        public virtual extern int TZDelAllSeals();
        
        /// <summary>
        /// certCode crosses as a BSTR, and the count comes back as the int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(111)]
        public virtual extern int TZGetUserSignCount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certCode);
        
        /// <summary>
        /// param is marshalled as LPWStr, a null-terminated UTF-16 pointer without the length
        /// prefix a BSTR carries, unlike GetRealSignature1 and GetRealSignatures. The result is
        /// still a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(112)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRealSignature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string param);
        
        /// <summary>
        /// show is an int flag, the same convention as ShowOutline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(113)]
        public virtual extern int ShowBookmark(int show);
        
        /// <summary>
        /// Both the button ID and isShow are plain ints. EnableToolBarButton uses a bool for its
        /// flag instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(114)]
        public virtual extern int ShowToolBarButton(int toolBarId, int isShow);
        
        /// <summary>
        /// The BSTR result is copied into a managed string. lParams is forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(115)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOutlineData(int lParams);
        
        /// <summary>
        /// Takes a single float forwarded without range checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(116)]
        public virtual extern int setMovePicDis(float movePicDis);
        
        /// <summary>
        /// Takes one int and returns one int, both forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(117)]
        public virtual extern int test(int lParams);
        
        /// <summary>
        /// Two plain ints forwarded as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(118)]
        public virtual extern int CommentsTool(int lCommentType, int lParams);
        
        /// <summary>
        /// strPath crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(119)]
        public virtual extern int SaveToTmpPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPath);
        
        /// <summary>
        /// Parameterless; the int result is the only output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(120)]
        public virtual extern int ChageToolBarPage();
        
        /// <summary>
        /// Same shape as GetRealSignature, but param is a BSTR rather than an LPWStr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRealSignature1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// The bool result is read as a VARIANT_BOOL, so any nonzero native value becomes true.
        /// Both inputs are BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(122)]
        public virtual extern bool MergeRealSignature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Signinfo);
        
        /// <summary>
        /// The returned BSTR becomes a managed string; a null BSTR becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(123)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFilePath();
        
        /// <summary>
        /// Returns the value directly as an int. The PageIndex property is a separate member with
        /// its own dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(124)]
        public virtual extern int GetCurPageNo();
        
        /// <summary>
        /// IsEnable is a bool with no MarshalAs, so COM interop passes it as a VARIANT_BOOL: true
        /// as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(125)]
        public virtual extern int EnableToolBarButton(int ButtonID, bool IsEnable);
        
        /// <summary>
        /// The bookmark name crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(126)]
        public virtual extern int GoToBookMarkByBookMarkName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BooKMarkName);
        
        /// <summary>
        /// Same BSTR-in, BSTR-out shape as GetRealSignature1 at another dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(127)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRealSignatures([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// The call is synchronous from managed code's view. It returns only when the native method
        /// does, so calling it on a UI thread holds that thread for the whole call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(128)]
        public virtual extern int SaveAndUploadToUrl([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szurl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szrequestdata);
        
        /// <summary>
        /// Parameterless; the int result is the only output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(129)]
        public virtual extern int Pdf_Save();
        
        /// <summary>
        /// type is a plain int forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(130)]
        public virtual extern int SetCaType(int type);
        
        /// <summary>
        /// IsEnable crosses as a VARIANT_BOOL, like EnableToolBarButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(131)]
        public virtual extern int EnableButtonDeleteSign(bool IsEnable);
        
        /// <summary>
        /// Same two-BSTR shape as SaveAndUploadToUrl. It also blocks the calling thread until the
        /// native method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(132)]
        public virtual extern int UpLoadToUrl([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szurl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szrequestdata);
        
        /// <summary>
        /// The BSTR result becomes a managed string. lParams is forwarded as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(133)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getSigPtInfo(int lParams);
        
        /// <summary>
        /// Two plain ints forwarded without checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(134)]
        public virtual extern int SetCoorDinate(int CoorDinate, int lparam);
        
        /// <summary>
        /// IsOnlineVerify crosses as a VARIANT_BOOL, AppID and OrgID as ints, and strUrl as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(135)]
        public virtual extern int SetCertVerifyMode(bool IsOnlineVerify, int AppID, int OrgID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// A VARIANT_BOOL flag plus a BSTR URL, the same shape as SetGBVerifyMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(136)]
        public virtual extern int SetTimestampMode(bool IsOnline, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// Same bool-and-BSTR shape as SetTimestampMode, at dispatch ID 137.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(137)]
        public virtual extern int SetGBVerifyMode(bool IsOnline, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// Three BSTRs followed by three ints. szRCPath is supplied per call here, separately from
        /// SetRCPath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(138)]
        public virtual extern int PrintNoDlgByPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szRCPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPages, int lLevel, int copies, int lParams);
        
        /// <summary>
        /// mode and port are plain ints and strUrl a BSTR. A port outside 0 to 65535 is not
        /// rejected on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))), System.Runtime.InteropServices.DispId(139)]
        public virtual extern int SetTSAMode(int mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl, int port);
    }
}
