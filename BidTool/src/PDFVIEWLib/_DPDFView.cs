/*
 * Declares the managed form of a COM control's dispatch interface, whose members are named for PDF
 * viewing, loading, saving, printing, searching, form fields, image annotations and signatures.
 * Managed code never implements it; it is applied to a COM object obtained elsewhere, and each
 * call is forwarded through IDispatch::Invoke using the DispId on the member. Results come back as
 * return values and, for many getters, through ref parameters the control fills in before the call
 * returns. No member keeps managed state, so any order of calls the control needs is enforced on
 * the COM side, not here.
 */
namespace PDFVIEWLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with InterfaceIsIDispatch means the runtime uses no vtable slots: casting a COM
    /// object to this type queries it for the Guid below, and each call goes through Invoke with
    /// the member's DispId. Because every member has an explicit DispId, renaming a C# member or
    /// reordering declarations does not change which control method runs. Changing a DispId, the
    /// Guid, or a parameter's type or position does, and the mismatch only shows up at run time, as
    /// an InvalidCastException on the cast or a COMException on the call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("39B7761D-5DFA-4660-A894-88575258FE2E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DPDFView
    {

        /// <summary>
        /// Get and set share DispId 1; Invoke tells them apart by its property-get or property-put
        /// flag, so both accessors must keep the property's id.
        /// </summary>
        [DispId(1)]
        int PageIndex { [DispId(1)] get; [DispId(1)] set; }

        /// <summary>
        /// Zoom crosses as a 4-byte float, so assigning a double needs an explicit cast in C#.
        /// </summary>
        [DispId(2)]
        float Zoom { [DispId(2)] get; [DispId(2)] set; }

        /// <summary>
        /// MaxPage can be written as well as read; GetPageCounts further down is a separate method
        /// with its own DispId.
        /// </summary>
        [DispId(3)]
        int MaxPage { [DispId(3)] get; [DispId(3)] set; }

        /// <summary>
        /// First, Last, Next and Prev take no arguments. The int each returns is the control's own
        /// value, and nothing in this interface interprets it, so callers must know what it means.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int First();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Last();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Next();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Prev();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetViewType(int viewType);

        /// <summary>
        /// SetFileName, SetURL, OpenMem and OpenFile are separate load entry points with different
        /// shapes: the first three take a password and szParams, while OpenFile takes only a path
        /// and psd.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFileName([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] string szParams);

        /// <summary>
        /// bClear, like every b-prefixed parameter here, is typed int and crosses as a 4-byte
        /// integer. Later members such as EnableToolBarButton, EnableButtonDeleteSign and
        /// SetCertVerifyMode take a real bool instead.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InvalidateView(int bClear);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetURL([MarshalAs(UnmanagedType.BStr)] string szFilePath, [MarshalAs(UnmanagedType.BStr)] string szPassword, [MarshalAs(UnmanagedType.BStr)] string szParams);

        /// <summary>
        /// PrintNoDlgByPath also takes an argument named szRCPath, passed directly on that call.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetRCPath([MarshalAs(UnmanagedType.BStr)] string szRCPath);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CloseFile();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowOutline(int bShow);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageSize(int lPage, int lx, int ly);

        /// <summary>
        /// Print, PrintNoDlg, PrintNoDlg2, PrintNoDlgByPath, PrintPDFDlg and PrintFile are separate
        /// entry points. Their page selections differ: PrintNoDlg takes numeric lFrom and lTo,
        /// while PrintNoDlg2 and PrintNoDlgByPath take a page string.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Print([MarshalAs(UnmanagedType.BStr)] string lpFileName, [MarshalAs(UnmanagedType.BStr)] string lpPassword, int Level, int lparam);

        /// <summary>
        /// The data goes in as ref short with a separate len count, while the signature and
        /// public-data members pass their data as ref byte.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenMem(ref short pBuf, int len, [MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] string szParams);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFileDlg(int lparam, [MarshalAs(UnmanagedType.BStr)] string szParams);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NextView();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrevView();

        /// <summary>
        /// SearchNext and SearchPrev take no arguments, so any key or case setting they use must
        /// come from state the control keeps, such as what this call supplied.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SearchStr([MarshalAs(UnmanagedType.BStr)] string strKey, int bCaseSensitive, int bAllPages);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SearchNext();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SearchPrev();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FitWidth();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FitHeight();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RotateLeft();

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RotateRight();

        /// <summary>
        /// fStep is a 4-byte float passed beside the integer mode.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetZoomMode(int lZoomMode, float fStep);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSelectMode(int mode);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveAs([MarshalAs(UnmanagedType.BStr)] string szFileName, int bReplace);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT whose type follows
        /// the managed value: a string becomes VT_BSTR and a byte[] becomes a SAFEARRAY of VT_UI1.
        /// AddImage2 uses the same marshaling.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddImage([MarshalAs(UnmanagedType.Struct)] object pImage, [MarshalAs(UnmanagedType.BStr)] string szParams);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MoveImage([MarshalAs(UnmanagedType.BStr)] string szParams);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteImg([MarshalAs(UnmanagedType.BStr)] string szParams);

        /// <summary>
        /// lFrom, lTo, lCopy, Level and lParams are all int, so swapping two of them still
        /// compiles; arguments must follow this declared order.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintNoDlg([MarshalAs(UnmanagedType.BStr)] string szPrinter, int lFrom, int lTo, int lCopy, int Level, int lParams);

        /// <summary>
        /// One of the few members returning bool: it crosses as a VARIANT_BOOL and arrives as true
        /// or false, not as an int code.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsExistImage(int nX, int nY, int nWidth, int nHeight, int nPage, int nStep);

        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMoveStatus(int bIsMove, int lParams);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ScrollPDF(int lDir, int lPos, int lParams);

        /// <summary>
        /// lCopy comes before lLevel here, while PrintNoDlgByPath puts lLevel before copies. Both
        /// are int, so copying a call between the two without reordering compiles but passes
        /// swapped values.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintNoDlg2([MarshalAs(UnmanagedType.BStr)] string szPrinter, [MarshalAs(UnmanagedType.BStr)] string szPages, int lCopy, int lLevel, int lParams);

        /// <summary>
        /// DispId -552 is the standard stock AboutBox dispatch id for ActiveX controls, not part of
        /// the 1 to 139 sequence the other members use. Its position between 38 and 39 has no
        /// effect, because binding goes by id.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// The three inputs go by value and the result is the single int return. ScreenToPDF, by
        /// contrast, takes x, y and page by ref and writes its results back through them.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PDFToScreen(int page, int x, int y);

        /// <summary>
        /// userData is passed by ref together with userDataSize as its length.
        /// SaveSigAndCloseCurrentFile takes the same pair.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveSig(ref byte userData, int userDataSize);

        /// <summary>
        /// GetPublicDataMaxSize and SetPublicDataMaxSize form a get/set pair. GetPublicData takes
        /// no size argument, while SetPublicData passes pubDataSize.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPublicDataMaxSize();

        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPublicDataMaxSize(int maxSize);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPublicData(ref byte pubData);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPublicData(ref byte pubData, int pubDataSize);

        /// <summary>
        /// Fifteen positional parameters mixing ref byte data with size counts, floats and ints.
        /// rotate comes after digestType here, whereas addRectSig puts rot before x and y. Adjacent
        /// floats or ints can be swapped without a compile error.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddSig(ref int pages, int pageSize, int apperance, int signatureValueSize, ref byte imageData, int imageDataSize, ref byte extValueData, int extValueDataSize, float alpha, float x, float y, int digestType, float rotate, ref byte userData, int userDataSize);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ContainMaliciousData();

        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSigCount();

        /// <summary>
        /// GetSignedValue, GetSigExtValue and GetSigDigest select a signature by sigIndex and
        /// return data through a ref byte. GetSrcDigest takes no index, only a digestType.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSignedValue(int sigIndex, ref byte sigValue);

        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSigExtValue(int sigIndex, ref byte extValue);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSrcDigest(ref byte digest, int digestType);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSigDigest(int sigIndex, ref byte digest);

        /// <summary>
        /// page, x, y, width and height are outputs written back by the control, so callers pass
        /// variables, not values. GetCachedSigRects and GetImageAnnotRect use the same five ref
        /// parameters.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSigRects(int sigIndex, ref int page, ref float x, ref float y, ref float width, ref float height);

        /// <summary>
        /// Seventeen parameters: compared with AddSig it adds w and h, moves rot ahead of x and y,
        /// and puts digestType after h. Calls cannot be copied from AddSig by position.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int addRectSig(ref int pages, int pagesSize, int apperance, int signatureValueSize, ref byte imageData, int imageDataSize, ref byte extValueData, int extValueDataSize, float alpha, float rot, float x, float y, float w, float h, int digestType, ref byte userData, int userDataSize);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EnableDragSig(int enableDrag);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CommitMoveImage(int param);

        /// <summary>
        /// DeleteSig takes a sigIndex and a type, while DeleteCachedSig takes only an index.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteSig(int sigIndex, int type);

        /// <summary>
        /// The cached-signature members (count, ext value, rects, delete) share the parameter
        /// shapes of GetSigCount, GetSigExtValue, GetSigRects and DeleteSig, but bind to their own
        /// DispIds 57 to 60.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCachedSigCount();

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCachedSigExtValue(int sigIndex, ref byte extValue);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCachedSigRects(int sigIndex, ref int page, ref float x, ref float y, ref float width, ref float height);

        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteCachedSig(int sigIndex);

        /// <summary>
        /// All three parameters are ref: the caller's x and y go in, and the control may overwrite
        /// x, y and page with its results.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ScreenToPDF(ref int x, ref int y, ref int page);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFormTextFieldCount();

        /// <summary>
        /// Value, title and name getters for form text fields take an index and a ref ushort for
        /// 16-bit text units, with no size argument. The setters further down add an explicit
        /// valueSize.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFormTextFieldValue(int ftIndex, ref ushort value);

        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFormTextFieldValue(int ftIndex, ref ushort value, int valueSize);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFormTextFieldTitle(int ftIndex, ref ushort title);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSigType(int sigIndex);

        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSigDocType();

        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFormTextFieldName(int ftIndex, ref ushort name);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintPDFDlg(int lparam);

        /// <summary>
        /// Both name and value are passed as ref ushort, each followed by its own size count.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFormTextFieldValueByName(ref ushort name, int nameSize, ref ushort value, int valueSize);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFormTextFieldLocked(int index, int locked);

        /// <summary>
        /// The lock state comes back through ref int locked, while SetFormTextFieldLocked takes it
        /// by value.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFormTextFieldLocked(int index, ref int locked);

        /// <summary>
        /// The image annotation members mirror the form text field ones: a count, index-based
        /// value, name and lock getters and setters, and a by-name value setter. Each index-based
        /// member takes an int index.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetImageAnnotCount();

        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetImageAnnotValue(int index, ref ushort value);

        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImageAnnotValue(int index, ref ushort value, int valueSize);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImageAnnotValueByName(ref ushort name, int nameSize, ref ushort value, int valueSize);

        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetImageAnnotName(int index, ref ushort name);

        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImageAnnotName(int index, ref ushort name, int nameSize);

        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetImageAnnotLocked(int index, ref int locked);

        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImageAnnotLocked(int index, int locked);

        /// <summary>
        /// Image data here is ref sbyte with a size, unlike the signature members, which use ref
        /// byte.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImageAnnotImage(int index, ref sbyte imageData, int imageDataSize);

        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RemoveImageAnnot(int index);

        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetImageAnnotRect(int index, ref int page, ref float x, ref float y, ref float width, ref float height);

        /// <summary>
        /// The key goes in as ref sbyte, 8-bit units, unlike SearchStr's BSTR key. The rectangle
        /// comes back through four ref floats.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSearchKeyRects(ref sbyte szKey, int isCaseSensitive, int page, ref float x, ref float y, ref float width, ref float height);

        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageRotate(int page);

        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddImage2([MarshalAs(UnmanagedType.Struct)] object pImage, [MarshalAs(UnmanagedType.BStr)] string szParams);

        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveSigAndCloseCurrentFile(ref byte userData, int userDataSize);

        /// <summary>
        /// Both DPI values are outputs written through the ref floats.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageDpi(int page, ref float xDpi, ref float yDpi);

        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFontPath_ZapDingbats([MarshalAs(UnmanagedType.BStr)] string path);

        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Stamp(int type);

        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveDlg(int param);

        /// <summary>
        /// MIDEBEXOpenPdf takes no arguments, while MIDEBEXOpenPdfByPath takes a path and an int
        /// type.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MIDEBEXOpenPdf();

        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MIDEBEXOpenPdfByPath([MarshalAs(UnmanagedType.BStr)] string path, int type);

        /// <summary>
        /// signMode, x, y, isTSA and minWidth are int, while pageNo, keyword and tsaUrl are BSTR
        /// strings.
        /// </summary>
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SNCAGMSign(int signMode, [MarshalAs(UnmanagedType.BStr)] string pageNo, int x, int y, [MarshalAs(UnmanagedType.BStr)] string keyword, int isTSA, [MarshalAs(UnmanagedType.BStr)] string tsaUrl, int minWidth);

        /// <summary>
        /// Takes srcPath and destPath first, then exactly SNCAGMSign's eight parameters in the same
        /// order.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MIDEBEXSign([MarshalAs(UnmanagedType.BStr)] string srcPath, [MarshalAs(UnmanagedType.BStr)] string destPath, int signMode, [MarshalAs(UnmanagedType.BStr)] string pageNo, int x, int y, [MarshalAs(UnmanagedType.BStr)] string keyword, int isTSA, [MarshalAs(UnmanagedType.BStr)] string tsaUrl, int minWidth);

        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MIDEBEXBatchVerify();

        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveToFile([MarshalAs(UnmanagedType.BStr)] string path);

        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the interop
        /// marshaler. GetBase64DataSize, GetSubrange and FreeBase64 each take a string named
        /// hBase64.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToBase64();

        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetBase64DataSize([MarshalAs(UnmanagedType.BStr)] string hBase64);

        /// <summary>
        /// offset and len are plain ints; the slice comes back as a new managed string.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubrange([MarshalAs(UnmanagedType.BStr)] string hBase64, int offset, int len);

        /// <summary>
        /// The hBase64 argument is passed as a BSTR copy of the managed string; the int returned is
        /// the control's result.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FreeBase64([MarshalAs(UnmanagedType.BStr)] string hBase64);

        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullPath(int param);

        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFile([MarshalAs(UnmanagedType.BStr)] string filePath, [MarshalAs(UnmanagedType.BStr)] string psd);

        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TZGoToPage(int PageIndex);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintFile();

        /// <summary>
        /// TZSignByPos3 takes a page string and integer center coordinates. TZSignByKeyword3 takes
        /// keyword, pages and indexes, all as strings.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TZSignByPos3([MarshalAs(UnmanagedType.BStr)] string szPages, int xCenter, int yCenter);

        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TZSignByKeyword3([MarshalAs(UnmanagedType.BStr)] string szKeyword, [MarshalAs(UnmanagedType.BStr)] string szPages, [MarshalAs(UnmanagedType.BStr)] string szIndexes);

        /// <summary>
        /// A method counterpart to the MaxPage property, bound to its own DispId 108.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageCounts();

        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurrentSignatureCount();

        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TZDelAllSeals();

        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TZGetUserSignCount([MarshalAs(UnmanagedType.BStr)] string certCode);

        /// <summary>
        /// Takes its argument with LPWStr marshaling, while GetRealSignature1 and GetRealSignatures
        /// take BSTR.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealSignature([MarshalAs(UnmanagedType.LPWStr)] string param);

        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowBookmark(int show);

        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowToolBarButton(int toolBarId, int isShow);

        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOutlineData(int lParams);

        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int setMovePicDis(float movePicDis);

        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int test(int lParams);

        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CommentsTool(int lCommentType, int lParams);

        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveToTmpPath([MarshalAs(UnmanagedType.BStr)] string strPath);

        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ChageToolBarPage();

        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealSignature1([MarshalAs(UnmanagedType.BStr)] string param);

        /// <summary>
        /// Returns bool as a VARIANT_BOOL, like IsExistImage; the other signature-string members
        /// return BSTR strings.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MergeRealSignature([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string Signinfo);

        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath();

        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurPageNo();

        /// <summary>
        /// IsEnable is a real bool, crossing as VARIANT_BOOL, unlike the int flags such as bShow or
        /// enableDrag.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EnableToolBarButton(int ButtonID, bool IsEnable);

        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GoToBookMarkByBookMarkName([MarshalAs(UnmanagedType.BStr)] string BooKMarkName);

        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealSignatures([MarshalAs(UnmanagedType.BStr)] string param);

        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveAndUploadToUrl([MarshalAs(UnmanagedType.BStr)] string szurl, [MarshalAs(UnmanagedType.BStr)] string szrequestdata);

        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Save();

        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCaType(int type);

        /// <summary>
        /// A bool flag, not an int.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EnableButtonDeleteSign(bool IsEnable);

        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpLoadToUrl([MarshalAs(UnmanagedType.BStr)] string szurl, [MarshalAs(UnmanagedType.BStr)] string szrequestdata);

        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSigPtInfo(int lParams);

        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCoorDinate(int CoorDinate, int lparam);

        /// <summary>
        /// SetCertVerifyMode, SetTimestampMode and SetGBVerifyMode each take a bool online flag and
        /// a BSTR URL; SetCertVerifyMode adds two int ids between them.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCertVerifyMode(bool IsOnlineVerify, int AppID, int OrgID, [MarshalAs(UnmanagedType.BStr)] string strUrl);

        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTimestampMode(bool IsOnline, [MarshalAs(UnmanagedType.BStr)] string strUrl);

        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetGBVerifyMode(bool IsOnline, [MarshalAs(UnmanagedType.BStr)] string strUrl);

        /// <summary>
        /// lLevel comes before copies here, the reverse of PrintNoDlg2. The file path and szRCPath
        /// are passed directly instead of using an already opened file.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintNoDlgByPath([MarshalAs(UnmanagedType.BStr)] string strFilePath, [MarshalAs(UnmanagedType.BStr)] string szRCPath, [MarshalAs(UnmanagedType.BStr)] string szPages, int lLevel, int copies, int lParams);

        /// <summary>
        /// Unlike the other mode setters, this one takes an int mode instead of a bool, plus a
        /// separate int port after the URL.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTSAMode(int mode, [MarshalAs(UnmanagedType.BStr)] string strUrl, int port);
    }
}
