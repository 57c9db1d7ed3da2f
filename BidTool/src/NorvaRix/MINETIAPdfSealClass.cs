/*
 * Wraps a registered COM PDF seal control so that managed code can call it. Constructing the class
 * activates the COM object named by the Guid attribute. No method here has a managed body, so the
 * runtime forwards each call to the native member with the matching DispId. Methods with no file
 * argument act only on state the control already holds. The File and MultiFile methods take their
 * input and output locations as parameters. Nothing is checked, encoded or converted on the
 * managed side, so argument order and marshalling must match the native type library exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorvaRix
{
    /// <summary>
    /// ComImport makes this a runtime-callable wrapper, so new MINETIAPdfSealClass() asks COM to
    /// create the class registered under this Guid and throws a COMException if none is registered.
    /// FCanCreate and FControl mark it as a creatable control. ClassInterface None means no class
    /// interface is generated, so members are reached through the implemented interfaces.
    /// ComSourceInterfaces names the event interface, with the trailing nulls ending the list, so
    /// the control's events surface through _DBJCAPdfSealEvents_Event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("1A5F8EA9-5A10-47EF-81E7-DF7AD23955BC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NorvaRix._DBJCAPdfSealEvents\0\0"), ComImport]
    public class MINETIAPdfSealClass : _DBJCAPdfSeal, MINETIAPdfSeal, _DBJCAPdfSealEvents_Event
    {
        /// <summary>
        /// DispIds identify each member to the control's IDispatch. They run without a gap from 1
        /// here to 0x4a (74) at the end, mixing decimal and hex, so 0x10 is simply 16 after 15.
        /// PreserveSig hands back the native return value as is instead of turning it into an
        /// exception, so callers must inspect each int result themselves.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Hide_ToolBar();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Show_ToolBar();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Open();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Save();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_ZoomIn();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_ZoomOut();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_PageUp();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_PageDown();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_PageOn(int pagenum);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_OnSize();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Sign();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Verify();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Open_path([MarshalAs(UnmanagedType.BStr)] string pdfpath);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Reload_page(int winW, int winH);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_GetPageCount();
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_GetPageNum();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetFileName();
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetFilePath();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetFileChange();
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Save_Path([MarshalAs(UnmanagedType.BStr)] string savePath);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_BatchSign();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Go_SignPos();
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_Show_Outline(int bShow);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetFileBase64();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_RemoveSign();
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_EnableToolBtn([MarshalAs(UnmanagedType.BStr)] string toolBtnNames, int state);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_GetSealCount();
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_ShowStateBar(int bShow);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_IsOpen();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Close();
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_SearchText([MarshalAs(UnmanagedType.BStr)] string searchText);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_Go_Position(int pageno, int y);
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SubmitServer([MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_OpenBase64([MarshalAs(UnmanagedType.BStr)] string pdfBase64);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SaveAs();
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Print();
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetPosParam();
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_BatchSignByCoordinate([MarshalAs(UnmanagedType.BStr)] string outFileNameBase64, float xPos, float yPos);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_GetPageSize(int pageNumber, int type);
        [DispId(0x28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FilePrintPDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileGetPageCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_VerifyDetail();
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileSealByCoordinate([MarshalAs(UnmanagedType.LPWStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.LPWStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.LPWStr)] string bizNum);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileVerify([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lVerifyAll, int lSigNum);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FilePagingSeal([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_About();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SignContent();
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_RotateMinus();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_RotateAdd();
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_PagingSign();
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_SetUrl();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Pdf_ShowLeftBar(int lShow);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SetWaterMarkInfo([MarshalAs(UnmanagedType.BStr)] string jsonData);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetVersion();
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileGetSealCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileGetPic();
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileDownload([MarshalAs(UnmanagedType.BStr)] string urlBase64, [MarshalAs(UnmanagedType.BStr)] string localpathBase64);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileBase64Encode([MarshalAs(UnmanagedType.BStr)] string filepathBase64);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileConfirmSign([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64, [MarshalAs(UnmanagedType.BStr)] string @params);
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileUpLoad([MarshalAs(UnmanagedType.BStr)] string localpathBase64, [MarshalAs(UnmanagedType.BStr)] string urlBase64);
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileSealNoPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MultiFileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MultiFileSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MultiFileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileGetSignContentPic([MarshalAs(UnmanagedType.BStr)] string jsonData);
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileSealPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum, [MarshalAs(UnmanagedType.BStr)] string sealPicBase64);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserCert();
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SetUserCertId([MarshalAs(UnmanagedType.BStr)] string CertID);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileLocalOper(int operType, [MarshalAs(UnmanagedType.BStr)] string filepathBase64);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileTempCopy([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetOutlines();
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_GotoOutlineTitle([MarshalAs(UnmanagedType.BStr)] string outlineTitle);
    }
}
