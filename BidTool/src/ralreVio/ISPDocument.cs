/*
 * Declares the part of the ralreVio document model the program uses: a document collection with
 * count, active document and Open, a document with Save, pages and bookmarks, indexed pages, and
 * each page's annotations. It also declares write-only option and command-bar visibility switches,
 * and empty interfaces, some of which serve as parameter types of the event delegates.
 */
namespace ralreVio
{
    using System.Runtime.InteropServices;

    public interface ISPDocuments
    {
        int Count { get; }

        ISPDocument ActiveDocument { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void Open([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object option1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object option2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object option3);
    }

    public interface ISPDocument
    {
        void Save([In, Optional, MarshalAs(UnmanagedType.Struct)] object option);

        ISPPages Pages { [return: MarshalAs(UnmanagedType.Interface)] get; }

        ISPBookmarks Bookmarks { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public interface ISPPages
    {
        int Count { get; }

        ISPPage this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public interface ISPPage
    {
        ISPAnnots Annots { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public interface ISPOptions
    {
        /// <summary>
        /// Both properties have only a setter, so the current visibility cannot be read back
        /// through this interface.
        /// </summary>
        bool StartPageVisible { [param: In] set; }

        bool TabBarVisible { [param: In] set; }
    }

    public interface ISPCommandBarControl
    {
        bool Visible { [param: In] set; }
    }

    public interface ISPView
    {
    }

    public interface ISPField
    {
    }

    public interface ISPPane
    {
    }

    public interface ISPPanes
    {
    }

    public interface ISPPoint
    {
    }

    public interface ISPRect
    {
    }

    public interface ISPLineAnnot
    {
    }

    public interface ISPMarkupAnnot
    {
    }

    public interface ISPPopupAnnot
    {
    }
}
