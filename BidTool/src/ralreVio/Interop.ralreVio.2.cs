/*
 * Declares managed views of COM interfaces for a server's application, annotation, attachment,
 * bookmark and add-in objects, and nothing here implements them. Each call goes through the
 * runtime-callable wrapper, which marshals strings as BSTRs, object arguments as VARIANTs and
 * returned interfaces as interface pointers. The collection interfaces pair Count and a default
 * indexer with a COM enumerator, so foreach works on them. Bookmarks form a chain of ISPBookmark
 * objects reached from ISPBookmarks.Root. ISPApplication gives access to the top-level objects and
 * declares a group of Fire_ methods.
 */
namespace ralreVio
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// 4288 is the TypeLibTypeFlags set FDual | FNonExtensible | FDispatchable. With ComImport and
    /// no InterfaceType attribute the interface is bound as dual, so every member takes a vtable
    /// slot in declaration order. Members must therefore stay in the type library's order, or calls
    /// land on the wrong server method.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("8C76A42F-53E8-426E-AD5F-D17F260F43E4")]
    public interface ISPAnnots : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc 1 marks the member restricted. The custom
        /// marshaler wraps the server's IEnumVARIANT in an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so foreach over the collection goes through it.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. Index is a plain int here, unlike the VARIANT indexes of the attachment and
        /// add-in collections.
        /// </summary>
        [DispId(0)]
        ISPAnnot this[[In()] int Index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [DispId(1)]
            get;
        }
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPAnnot Add([In()] SPAnnotSubtype Subtype);
        
        /// <summary>
        /// vVariable travels as a VARIANT, so which key types FindItem can match is decided by the
        /// COM server, not by this declaration.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPAnnot FindItem([In()] [MarshalAs(UnmanagedType.Struct)] object vVariable);
    }
    
    /// <summary>
    /// The three properties at the end carry no DispId attribute but still occupy the last vtable
    /// slots. A new member must not be inserted before them unless the type library does the same.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("BBA5CDD7-000A-4E10-9779-B3521CD96D56")]
    public interface ISPApplication
    {
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindLanguageString([In()] int lID, [In()] [MarshalAs(UnmanagedType.BStr)] string bDefault);
        
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPPoint CreatePoint();
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPRect CreateRect();
        
        /// <summary>
        /// pAddin is marshaled as an IDispatch pointer, and wParam and lParam as 32-bit unsigned
        /// integers.
        /// </summary>
        [DispId(13)]
        void FireAddinEvent([In()] [MarshalAs(UnmanagedType.BStr)] string EventName, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pAddin, [In()] uint wParam, [In()] uint lParam);
        
        [DispId(15)]
        int ShowMessage([In()] [MarshalAs(UnmanagedType.BStr)] string szMsg, [In()] int lType);
        
        [DispId(19)]
        int ExecuteURI([In()] [MarshalAs(UnmanagedType.BStr)] string szURI);
        
        /// <summary>
        /// The five trailing parameters are [Optional] objects sent as VARIANTs. A C# caller may
        /// omit them, and the compiler then passes Type.Missing for each one.
        /// </summary>
        [DispId(20)]
        int alert([In()] [MarshalAs(UnmanagedType.BStr)] string szMsg, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object nIcon, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object nType, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object cTitle, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object oDoc, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object oCheckbox);
        
        [DispId(24)]
        void UpdateUIState([In()] uint ulState);
        
        /// <summary>
        /// Each Fire_ method returns void, so the caller gets no result or status back from the
        /// server through these calls.
        /// </summary>
        [DispId(29)]
        void Fire_iWebPDFStatusEvent([In()] [MarshalAs(UnmanagedType.BStr)] string Status);
        
        [DispId(30)]
        void Fire_iWebPDFAddSignatureEvent([In()] int nIndex);
        
        [DispId(31)]
        void Fire_iWebPDFDelSignatureEvent([In()] int nIndex);
        
        [DispId(32)]
        void Fire_iWebPDFModSignatureEvent([In()] int nIndex, [In()] int Effect);
        
        [DispId(33)]
        void Fire_iWebPDFToolsClickEvent([In()] int nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption);
        
        [DispId(34)]
        void Fire_iWebPDFMenuClickEvent([In()] int nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption);
        
        [DispId(35)]
        void Fire_iWebPDFKeyPressEvent([In()] int Key, [In()] int shift);
        
        [DispId(36)]
        void Fire_iWebPDFWebOpenAfterEvent();
        
        [DispId(37)]
        void Fire_iWebPDFWebSaveAfterEvent();
        
        [DispId(38)]
        void Fire_iWebPDFPostilFinishEvent();
        
        [DispId(39)]
        void Fire_iWebPDFPostilCancelEvent();
        
        [DispId(41)]
        int AppendHideKeywords([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// In a COM interface method, bool marshals by default as a VARIANT_BOOL, so newVal reaches
        /// the server as -1 or 0.
        /// </summary>
        [DispId(42)]
        void EnabledHideKeywords([In()] int lIndex, [In()] bool newVal);
        
        [DispId(43)]
        int ResetHideKeywords();
        
        [DispId(45)]
        void Fire_UIStateChangedEvent([In()] uint ulState);
        
        /// <summary>
        /// These getters return interface pointers wrapped in new runtime-callable wrappers.
        /// Holding them keeps the server objects alive until the wrappers are released.
        /// </summary>
        ISPCommandBars CommandBars { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        ISPOptions Options { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        ISPDocuments Documents { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    /// <summary>
    /// Every property on an attachment is read-only. SaveAs is its only method, and it returns an
    /// int whose meaning the server defines.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("C4C14A72-642F-4425-BE95-22EDE6498D8A")]
    public interface ISPAttachment
    {
        
        [DispId(1)]
        string Key {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(2)]
        string Description {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(3)]
        string ModfiedDate {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        int Size {
            [DispId(4)]
            get;
        }
        
        [DispId(5)]
        int CompressedSize {
            [DispId(5)]
            get;
        }
        
        /// <summary>
        /// strFilePath has no [In] attribute, but a BSTR parameter without ref is still passed in
        /// only, so the string is not copied back.
        /// </summary>
        [DispId(6)]
        int SaveAs([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [DispId(7)]
        string FileSpec {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(8)]
        SPAttachmentPos Position {
            [DispId(8)]
            get;
        }
        
        [DispId(9)]
        int PageNum {
            [DispId(9)]
            get;
        }
    }
    
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("E1F97789-0361-4BE4-A4E8-C092FB478064")]
    public interface ISPAttachments : System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index is a VARIANT, so the caller boxes whatever key type the server accepts into
        /// object. Delete below takes the same form.
        /// </summary>
        [DispId(0)]
        ISPAttachment this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// AttachmentSrc and DescName both cross as VARIANTs, and the int returned is a
        /// server-defined value rather than a reference to the added attachment.
        /// </summary>
        [DispId(2)]
        int Add([In()] [MarshalAs(UnmanagedType.Struct)] object AttachmentSrc, [In()] [MarshalAs(UnmanagedType.Struct)] object DescName);
        
        [DispId(3)]
        int Delete([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    /// Parent, Child, Next and Prev each return another ISPBookmark, so the whole set can be walked
    /// node by node starting from ISPBookmarks.Root.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("22276D05-40AD-4700-99FC-E4010FA0A0FD")]
    public interface ISPBookmark
    {
        
        [DispId(1)]
        string Title {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Title is the only writable property. The setter sends the new text in as a BSTR.
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        ISPBookmark Parent {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3)]
        ISPBookmark Child {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(4)]
        ISPBookmark Next {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(5)]
        ISPBookmark Prev {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(6)]
        void Execute();
        
        [DispId(7)]
        int PageNumber {
            [DispId(7)]
            get;
        }
        
        [DispId(8)]
        int Delete();
    }
    
    /// <summary>
    /// ClearSelected, SelectedItemText, PrevItem and NextItem take no bookmark argument, so they
    /// act on state the server keeps behind this collection rather than on a node passed in.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("8AF54BD6-2C39-494E-A190-7FC09836C180")]
    public interface ISPBookmarks
    {
        
        [DispId(1)]
        ISPBookmark Root {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPBookmark Add([In()] [MarshalAs(UnmanagedType.BStr)] string szTitle);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISPBookmark Find([In()] [MarshalAs(UnmanagedType.BStr)] string szTitle);
        
        [DispId(4)]
        void ClearSelected();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelectedItemText();
        
        [DispId(6)]
        void PrevItem();
        
        [DispId(7)]
        void NextItem();
    }
    
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("A70ED35F-EA88-45B3-83D7-49D1D11FEB2C")]
    public interface ISPCOMAddin
    {
        
        /// <summary>
        /// Connect marshals as a VARIANT_BOOL in both directions. It is the only writable state on
        /// an add-in besides Description.
        /// </summary>
        [DispId(1)]
        bool Connect {
            [DispId(1)]
            get;
            [DispId(1)]
            [param: In()]
            set;
        }
        
        [DispId(2)]
        string Description {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string Guid {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        string ProgId {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Object comes back as a bare IDispatch in an object, so it must be used through late
        /// binding, such as dynamic or reflection, unless it is cast to an imported interface it
        /// supports.
        /// </summary>
        [DispId(5)]
        object Object {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// This collection is read-only from managed code: it has Count, the VARIANT-indexed default
    /// member and the enumerator, but no Add or Delete.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4288)))]
    [Guid("F2C1EB26-09C4-4196-83C5-CC3610044B55")]
    public interface ISPCOMAddins : System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(0)]
        ISPCOMAddin this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [DispId(1)]
            get;
        }
    }
}
