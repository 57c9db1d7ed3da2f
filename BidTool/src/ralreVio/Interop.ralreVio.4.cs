/*
 * Declares managed views of COM dual interfaces from a native component so .NET code can call it
 * directly: a field collection with enumeration and data import/export, file-attachment and
 * file-information readers, a text finder, a free-text annotation editor, a download client,
 * header/footer settings and custom highlight regions. Each interface carries ComImport and a
 * Guid, so casting a COM object to it makes the runtime query that IID, and every member is
 * InternalCall, so the runtime forwards each call to the native object. Strings cross as BSTR,
 * object parameters as VARIANT, and returned interfaces come back as runtime callable wrappers.
 */
namespace ralreVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// For ComImport dual interfaces the runtime binds members to vtable slots in declaration
    /// order, so members must stay in this order and the Guid must match the native IID; DispIds
    /// serve late-bound callers through IDispatch. Inheriting IEnumerable lets foreach walk the
    /// collection.
    /// </summary>
    [ComImport, Guid("EF7F811A-DD4F-42AC-AF4E-521E518FB9DA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPFields : IEnumerable
    {
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound clients can index without naming
        /// it. Index is marshalled as a VARIANT, so whatever the caller passes is boxed into one
        /// and the native side decides how to read it.
        /// </summary>
        [DispId(0)]
        ISPField this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispId -4 is the standard new-enum id, and TypeLibFunc flag 1 marks the member
        /// restricted. The custom marshaler wraps the returned native IEnumVARIANT in a managed
        /// IEnumerator that foreach consumes; new hides IEnumerable.GetEnumerator so this
        /// declaration is the one bound to the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The SPFieldType argument crosses as its underlying integer and the result returns as an
        /// interface pointer. A failing HRESULT here, as with every member, surfaces as a
        /// COMException rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPField Add([In] SPFieldType Type);

        [DispId(3)]
        int SignatureCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        [DispId(4)]
        int SigFlags { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        /// <summary>
        /// Unlike the VARIANT indexer, this takes a plain int, and SignatureCount is a separate
        /// count from Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPField SignatureField([In] int Index);

        /// <summary>
        /// dType selects the format while Data travels as a VARIANT; the int result is the method's
        /// retval, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        int ImportData([In] SPAcroFormDataType dType, [In, MarshalAs(UnmanagedType.Struct)] object Data);

        /// <summary>
        /// The VARIANT result is converted into whatever managed type matches its variant type, so
        /// callers must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportData([In] SPAcroFormDataType dType);

        [DispId(8)]
        bool XFAForm { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }

        /// <summary>
        /// Looks up by an int argument rather than through the VARIANT indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPField FindItem([In] int lObjNum);
    }

    /// <summary>
    /// FileData is a VARIANT, so any marshallable managed value can be handed to Add alongside the
    /// BSTR name. ModifiedDate comes back as a string, not a DateTime, so callers parse it
    /// themselves.
    /// </summary>
    [ComImport, Guid("CECA0CB7-47CB-4E3E-877C-D20AA109BCF6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPFileAttachment
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int Add([In, MarshalAs(UnmanagedType.Struct)] object FileData, [In, MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int SaveAs([In, MarshalAs(UnmanagedType.BStr)] string sSavePath);

        [DispId(3)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        string ModifiedDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Signed int here, while ISPFileInformation.FileSize is uint, so code mixing the two needs
        /// an explicit conversion.
        /// </summary>
        [DispId(5)]
        int FileSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
    }

    /// <summary>
    /// Every member is a read-only property; the dates arrive as BSTR strings.
    /// </summary>
    [ComImport, Guid("2CF86ADD-844A-44ED-B56C-94EAFF5491AF"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPFileInformation
    {
        [DispId(1)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(2)]
        string FileLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(3)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        string ModDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// A uint, so values above int.MaxValue overflow or throw when cast to int in checked code.
        /// </summary>
        [DispId(5)]
        uint FileSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
    }

    /// <summary>
    /// Execute and ShowFindAll take only a page number, so the search text and the MatchCase,
    /// MatchWholeWord and Forward options must be set through the read/write properties before
    /// calling them. TextRect is read-only.
    /// </summary>
    [ComImport, Guid("3213858D-5EE3-464F-AE27-30DCB3B2C4A1"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPFind
    {
        [DispId(1)]
        bool MatchCase { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        bool MatchWholeWord { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        ISPRect TextRect { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool Execute([In] int PageNum);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Reset();

        [DispId(7)]
        bool Forward { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        bool ShowFindAll([In] int PageNum);
    }

    /// <summary>
    /// Coordinates and sizes are doubles while character positions are int glyph indexes, the same
    /// index type shared by TextCharRect, GetLineNoFromCharPos and GetCharPosFromLineNo.
    /// </summary>
    [ComImport, Guid("A6F0C846-CA13-4818-94B6-A0125AB907D3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPFreeTextAnnot
    {
        [DispId(1)]
        double BorderWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int FindClosestTextChar([In] double x, [In] double y);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPRect TextCharRect([In] int glyphIndex);

        [DispId(4)]
        string IT { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName only records the OLE_COLOR type-library alias; the managed side sees a
        /// plain uint.
        /// </summary>
        [DispId(5), ComAliasName("stdole.OLE_COLOR")]
        uint FontColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(6)]
        double FontSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        int GetLineNoFromCharPos([In] int glyphIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int GetCharPosFromLineNo([In] int lLineNo);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPRect GetTextRect();

        /// <summary>
        /// Reading the rectangle returns an ISPRect, but setting it takes four separate doubles in
        /// the declared order llx, lly, urx, ury, so argument order matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SetTextRect([In] double llx, [In] double lly, [In] double urx, [In] double ury);

        /// <summary>
        /// The setter and GetInteractiveGraph share the same int nType selector; GetDynamicGraph
        /// takes the same parameter shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SetInteractiveGraph([In] int nType, [In] double x, [In] double y);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPPoint GetInteractiveGraph([In] int nType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPPoint GetDynamicGraph([In] int nType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPRect GetDynamicTextRect();

        [DispId(15)]
        string FontName { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Hex DispIds 0x10 and 0x11 are 16 and 17, continuing the sequence after FontName's 15.
        /// </summary>
        [DispId(0x10)]
        int DrawType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        int ReloadTextChars();
    }

    /// <summary>
    /// Both downloads take the server URL as a BSTR and return an int retval.
    /// </summary>
    [ComImport, Guid("F078FBB2-AC54-45B4-80EB-534E6F749A9D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPFtpClient
    {
        /// <summary>
        /// szFilePath is an Optional VARIANT, so C# callers can omit it and the runtime then passes
        /// a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int DownLoadToFile([In, MarshalAs(UnmanagedType.BStr)] string szServerUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object szFilePath);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int DownLoadToMemory([In, MarshalAs(UnmanagedType.BStr)] string szServerUrl);
    }

    /// <summary>
    /// Font and margin settings are read/write properties, while Add, Delete and HasHeaderFooter
    /// are calls.
    /// </summary>
    [ComImport, Guid("6ED21E95-BC92-494D-93CE-73B9E2BE3886"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPHeaderFooter
    {
        [DispId(1), ComAliasName("stdole.OLE_COLOR")]
        uint FontColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(2)]
        double FontSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        double LeftMargin { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        [DispId(4)]
        double RightMargin { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }

        [DispId(5)]
        double TopMargin { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

        [DispId(6)]
        double BottomMargin { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool HasHeaderFooter();

        /// <summary>
        /// lPageRanges is a VARIANT, so the page-range value is passed in whatever shape the caller
        /// boxes; type and alignment cross as enum integers and the text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int Add([In, MarshalAs(UnmanagedType.Struct)] object lPageRanges, [In] SPHeaderFooterType eType, [In] SPAlignText eAlign, [In, MarshalAs(UnmanagedType.BStr)] string szText);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        int Delete();

        [DispId(10)]
        SPFontType FontType { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
    }

    /// <summary>
    /// Add returns void, so the only failure signal is a COMException. Clear receives the same
    /// SPHighlightCategory type that Add takes.
    /// </summary>
    [ComImport, Guid("60120357-5660-48A3-B97D-F6FC2F9DA299"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISPHighlightCustom
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Add([In] int lPageIndex, [In] double xMin, [In] double yMin, [In] double Width, [In] double Height, [In] SPHighlightMode mode, [In] SPHighlightCategory category);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Clear([In] SPHighlightCategory category);
    }
}
