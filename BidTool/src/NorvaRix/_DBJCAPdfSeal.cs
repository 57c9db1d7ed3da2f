/*
 * Declares a dispatch-only interface whose members are named for opening, viewing, signing,
 * verifying, printing and saving PDF files, plus a combined interface that adds an event
 * interface. Each member is identified by its DispId rather than by its name or position. Strings
 * are marshaled as BSTRs in all members but one, and results come back as an int, a string or
 * nothing. The interfaces hold no logic, so every value a call returns is produced by whatever
 * object implements them.
 */
using System;
using System.Runtime.InteropServices;
namespace NorvaRix
{
    /// <summary>
    /// InterfaceIsIDispatch makes calls go by DispId, so members can be moved or renamed freely,
    /// but a changed DispId makes the call reach a different dispatch member.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DBJCAPdfSeal
    {
        /// <summary>
        /// DispIds run from 1 to 74 with no gap or repeat. They are written in decimal for 1 to 15,
        /// 20, 30, 50, 60 and 70 and in hex elsewhere, so 0x10 is 16 and DispId(20) sits between
        /// 0x13 and 0x15.
        /// </summary>
        [DispId(1)]
        int Hide_ToolBar();
        [DispId(2)]
        int Show_ToolBar();
        [DispId(3)]
        int Pdf_Open();
        [DispId(4)]
        int Pdf_Save();
        [DispId(5)]
        int Pdf_ZoomIn();
        [DispId(6)]
        int Pdf_ZoomOut();
        [DispId(7)]
        int Pdf_PageUp();
        [DispId(8)]
        int Pdf_PageDown();
        /// <summary>
        /// pagenum goes out unchecked as a 32-bit int; nothing on the managed side limits it to the
        /// page count.
        /// </summary>
        [DispId(9)]
        int Pdf_PageOn(int pagenum);
        [DispId(10)]
        int Pdf_OnSize();
        [DispId(11)]
        int Pdf_Sign();
        [DispId(12)]
        int Pdf_Verify();
        /// <summary>
        /// The managed string is marshaled to a BSTR for the call, and a null reference crosses as
        /// a null BSTR.
        /// </summary>
        [DispId(13)]
        int Pdf_Open_path([MarshalAs(UnmanagedType.BStr)] string pdfpath);
        /// <summary>
        /// winW and winH are passed as plain ints with no unit conversion on the managed side.
        /// </summary>
        [DispId(14)]
        int Pdf_Reload_page(int winW, int winH);
        [DispId(15)]
        int Pdf_GetPageCount();
        [DispId(0x10)]
        int Pdf_GetPageNum();
        /// <summary>
        /// The returned BSTR becomes a managed string, and the marshaler frees the native copy.
        /// </summary>
        [DispId(0x11)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFileName();
        [DispId(0x12)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFilePath();
        [DispId(0x13)]
        int GetFileChange();
        [DispId(20)]
        int Pdf_Save_Path([MarshalAs(UnmanagedType.BStr)] string savePath);
        [DispId(0x15)]
        int Pdf_BatchSign();
        [DispId(0x16)]
        int Pdf_Go_SignPos();
        /// <summary>
        /// Returns void, so the caller gets no status back; bShow, like the other show flags here,
        /// is an int rather than a bool.
        /// </summary>
        [DispId(0x17)]
        void Pdf_Show_Outline(int bShow);
        [DispId(0x18)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFileBase64();
        [DispId(0x19)]
        int Pdf_RemoveSign();
        [DispId(0x1a)]
        int Pdf_EnableToolBtn([MarshalAs(UnmanagedType.BStr)] string toolBtnNames, int state);
        [DispId(0x1b)]
        int Pdf_GetSealCount();
        [DispId(0x1c)]
        int Pdf_ShowStateBar(int bShow);
        [DispId(0x1d)]
        int Pdf_IsOpen();
        [DispId(30)]
        int Pdf_Close();
        [DispId(0x1f)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_SearchText([MarshalAs(UnmanagedType.BStr)] string searchText);
        [DispId(0x20)]
        void Pdf_Go_Position(int pageno, int y);
        [DispId(0x21)]
        int Pdf_SubmitServer([MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(0x22)]
        int Pdf_OpenBase64([MarshalAs(UnmanagedType.BStr)] string pdfBase64);
        [DispId(0x23)]
        int Pdf_SaveAs();
        [DispId(0x24)]
        int Pdf_Print();
        [DispId(0x25)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetPosParam();
        /// <summary>
        /// xPos and yPos are float, so a double argument needs an explicit cast at the call site,
        /// and each value crosses as a 4-byte real.
        /// </summary>
        [DispId(0x26)]
        int Pdf_BatchSignByCoordinate([MarshalAs(UnmanagedType.BStr)] string outFileNameBase64, float xPos, float yPos);
        [DispId(0x27)]
        int Pdf_GetPageSize(int pageNumber, int type);
        /// <summary>
        /// Arguments match by position. startPage and endPage are same-typed ints, as are
        /// printDirection and printMode, so swapping either pair compiles and sends the wrong
        /// values.
        /// </summary>
        [DispId(0x28)]
        int FilePrintPDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode);
        [DispId(0x29)]
        int FileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        [DispId(0x2a)]
        int FileGetPageCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        [DispId(0x2b)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_VerifyDetail();
        /// <summary>
        /// Unlike every other string parameter here, these three are marshaled as LPWStr rather
        /// than BStr, so changing that attribute changes the native form the receiver gets.
        /// </summary>
        [DispId(0x2c)]
        int FileSealByCoordinate([MarshalAs(UnmanagedType.LPWStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.LPWStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.LPWStr)] string bizNum);
        [DispId(0x2d)]
        int FileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        [DispId(0x2e)]
        int FileVerify([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lVerifyAll, int lSigNum);
        [DispId(0x2f)]
        int FilePagingSeal([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);
        [DispId(0x30)]
        void Pdf_About();
        [DispId(0x31)]
        int Pdf_SignContent();
        [DispId(50)]
        void Pdf_RotateMinus();
        [DispId(0x33)]
        void Pdf_RotateAdd();
        [DispId(0x34)]
        int Pdf_PagingSign();
        [DispId(0x35)]
        void Pdf_SetUrl();
        [DispId(0x36)]
        void Pdf_ShowLeftBar(int lShow);
        [DispId(0x37)]
        int Pdf_SetWaterMarkInfo([MarshalAs(UnmanagedType.BStr)] string jsonData);
        [DispId(0x38)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetVersion();
        [DispId(0x39)]
        int FileGetSealCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        [DispId(0x3a)][return: MarshalAs(UnmanagedType.BStr)]
        string FileGetPic();
        [DispId(0x3b)][return: MarshalAs(UnmanagedType.BStr)]
        string FileDownload([MarshalAs(UnmanagedType.BStr)] string urlBase64, [MarshalAs(UnmanagedType.BStr)] string localpathBase64);
        [DispId(60)][return: MarshalAs(UnmanagedType.BStr)]
        string FileBase64Encode([MarshalAs(UnmanagedType.BStr)] string filepathBase64);
        [DispId(0x3d)]
        int FileConfirmSign([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64, [MarshalAs(UnmanagedType.BStr)] string @params);
        [DispId(0x3e)]
        int FileUpLoad([MarshalAs(UnmanagedType.BStr)] string localpathBase64, [MarshalAs(UnmanagedType.BStr)] string urlBase64);
        [DispId(0x3f)]
        int FileSealNoPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        /// <summary>
        /// The MultiFile members return a string, where their single-file counterparts
        /// FileBatchSealByCoordinate, FileSealByCoordinate and FileSealByKeywords return an int.
        /// </summary>
        [DispId(0x40)][return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        [DispId(0x41)][return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        [DispId(0x42)][return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        [DispId(0x43)][return: MarshalAs(UnmanagedType.BStr)]
        string FileGetSignContentPic([MarshalAs(UnmanagedType.BStr)] string jsonData);
        [DispId(0x44)]
        int FileSealPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum, [MarshalAs(UnmanagedType.BStr)] string sealPicBase64);
        [DispId(0x45)][return: MarshalAs(UnmanagedType.BStr)]
        string GetUserCert();
        [DispId(70)]
        int Pdf_SetUserCertId([MarshalAs(UnmanagedType.BStr)] string CertID);
        [DispId(0x47)][return: MarshalAs(UnmanagedType.BStr)]
        string FileLocalOper(int operType, [MarshalAs(UnmanagedType.BStr)] string filepathBase64);
        [DispId(0x48)][return: MarshalAs(UnmanagedType.BStr)]
        string FileTempCopy([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64);
        [DispId(0x49)][return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetOutlines();
        [DispId(0x4a)]
        int Pdf_GotoOutlineTitle([MarshalAs(UnmanagedType.BStr)] string outlineTitle);
    }

    /// <summary>
    /// Carries no ComImport, Guid or CoClass attribute, so it cannot be created with new; a
    /// reference to it must come from casting an object that already implements both base
    /// interfaces.
    /// </summary>
    public interface MINETIAPdfSeal : _DBJCAPdfSeal, _DBJCAPdfSealEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface _DBJCAPdfSealEvents with its event provider,
    /// which lets .NET event handlers be attached; ComVisible(false) keeps this interface out of
    /// COM exports.
    /// </summary>
    [ComEventInterface(typeof(_DBJCAPdfSealEvents), typeof(_DBJCAPdfSealEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DBJCAPdfSealEvents_Event
    {
    }
}
