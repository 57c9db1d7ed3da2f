/*
 * Declares the managed view of a dual COM interface, so .NET code can drive a native PDF viewing,
 * printing, annotation and signing control through typed calls on an already created object. Each
 * member is only a declaration: the runtime forwards every call across COM and marshals the
 * arguments and results. Early-bound calls use vtable slots taken from declaration order, and
 * late-bound callers use the DispId on each member. Strings cross as BSTRs, results come back as
 * int, bool or string, and a failing HRESULT is raised as an exception because no member uses
 * PreserveSig. No managed state exists here; everything a call reads or changes lives inside the
 * native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iWebPDF
{
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a control's
    /// runtime-callable wrapper is cast to IPDFReader; if the native object rejects that ID, the
    /// cast throws InvalidCastException. ComImport means the type has no managed implementation.
    /// With no InterfaceType attribute, a ComImport interface is treated as dual, so the first
    /// declared member lands in the slot right after the three IUnknown and four IDispatch slots.
    /// </summary>
    [Guid("6B23CD27-8626-47EC-AE24-E52909086E2B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPDFReader
    {
        /// <summary>
        /// AboutBox is declared first, so it takes the first custom vtable slot. Adding, removing
        /// or moving any member above another shifts every later slot, and early-bound calls would
        /// then reach the wrong native method. InternalCall marks a body the runtime supplies,
        /// which is why no member here has code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void AboutBox();

        /// <summary>
        /// The URL is copied into a fresh BSTR for the call, and [In] keeps any change the callee
        /// makes from coming back. The int is the native method's retval; if the call returns a
        /// failing HRESULT, a COMException is thrown and no int is produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        int WebOpenUrlFile([In][MarshalAs(UnmanagedType.BStr)] string sWebUrl);

        /// <summary>
        /// Both arguments are BSTRs passed by position, so the URL must come first and the file
        /// name second; swapping them still compiles and marshals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        int WebDownLoadFile([In][MarshalAs(UnmanagedType.BStr)] string sWebUrl, [In][MarshalAs(UnmanagedType.BStr)] string sFileName);

        /// <summary>
        /// None of the four page-movement calls takes an argument, so which page they move from is
        /// held inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        int GotoFirstPage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        int GotoLastPage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        int GotoPreviousPage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        int GotoNextPage();

        /// <summary>
        /// WebOpen, WebSave and WebClose take no arguments, so any document, address or parameter
        /// they use must already be held by the native object when they are called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        int WebOpen();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        int WebSave();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        int WebClose();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        int WebSaveLocal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        int WebOpenLocal();

        /// <summary>
        /// The returned BSTR is turned into a managed string, and the native copy is freed by the
        /// marshaler. A null BSTR arrives as null, so callers should test for both null and an
        /// empty string before using the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebSaveLocalDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebOpenLocalDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        int WebSaveLocalFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        int WebOpenLocalFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

        /// <summary>
        /// Field name and value are separate BSTRs; the call returns an int, while WebGetMsgByName
        /// below returns the value as a string keyed by the same kind of name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        int WebSetMsgByName([In][MarshalAs(UnmanagedType.BStr)] string sFieldName, [In][MarshalAs(UnmanagedType.BStr)] string sFieldValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetMsgByName([In][MarshalAs(UnmanagedType.BStr)] string sFieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        int WebClearMessage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        int WebSendMessage();

        /// <summary>
        /// Optional with DefaultParameterValue lets C# callers leave out the last three arguments.
        /// For example, WebPrint(1, name) sends Copies 1, the name, FromPage 0, ToPage 0 and
        /// ShowDlg true. As a COM interop parameter, the bool is marshaled as a VARIANT_BOOL, so
        /// true crosses as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        int WebPrint([In] int Copies, [In][MarshalAs(UnmanagedType.BStr)] string PrintName, [In][Optional][DefaultParameterValue(0)] int FromPage, [In][Optional][DefaultParameterValue(0)] int ToPage, [In][Optional][DefaultParameterValue(true)] bool ShowDlg);

        /// <summary>
        /// The tools are named in one string and the enable flag is an int, not a bool, so callers
        /// pass a number rather than true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        int EnableTools([In][MarshalAs(UnmanagedType.BStr)] string sTools, [In] int bEnable);

        /// <summary>
        /// Six positional arguments: an int index, a password string, an int page number, an int
        /// mode, then Position and Area as strings. Nothing here checks them; any range rules live
        /// in the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        int CreateSignature([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int PageNo, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        /// <summary>
        /// When type is omitted, the value 1 is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        int ShowSignDlg([In][Optional][DefaultParameterValue(1)] int type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        int ShowCheckDlg();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        int ShowParamDlg();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignatureNames();

        /// <summary>
        /// SignatureItem takes an int index, and SignatureCount below returns an int. No base or
        /// bounds are enforced on this side, so an out-of-range index reaches the native method
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignatureItem([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        int SignatureCount();

        /// <summary>
        /// CertificateSign has DispId 254 but is declared before DeleteSignature with 253. The
        /// vtable follows declaration order, not DispId order, so sorting members by DispId would
        /// break early binding. When CardPin is omitted, the four-character text "NULL" is sent,
        /// not a null reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        int CertificateSign([In] int Index, [Optional][In][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("NULL")] string CardPin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        int DeleteSignature([In][MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// The code is passed as a plain int and the text comes back as a BSTR converted to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(255)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int Code);

        /// <summary>
        /// The bool result is read from a VARIANT_BOOL, so any nonzero value the control returns
        /// becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        bool VerifyPin([In][MarshalAs(UnmanagedType.BStr)] string CardPin);

        /// <summary>
        /// Both the page number and the index are plain ints, and the result is a single int per
        /// call, so different values need one call per index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        int GetPageSize([In] int PageNo, [In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        int GetKeyCount();

        /// <summary>
        /// Only X and Y are optional; both default to -1 when left out. For example, WateMark(1, 3,
        /// text, s, 12, 45, false) sends X = -1 and Y = -1. Back is marshaled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        bool WateMark([In] int StartPage, [In] int EndPage, [In][MarshalAs(UnmanagedType.BStr)] string Text, [In] int nstrok, [In] int fontSize, [In] int Rotate, [In] bool Back, [In][Optional][DefaultParameterValue(-1)] int X, [In][Optional][DefaultParameterValue(-1)] int Y);

        /// <summary>
        /// Pages is passed as a string, not as a number range, so its format is set by the native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(266)]
        int EnablePages([In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int Enable, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Leaving IsSaveAs out sends 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        int ShedCryptoDocument([In][Optional][DefaultParameterValue(1)] int IsSaveAs);

        /// <summary>
        /// SaveSignData and LoadSignData take no arguments and return only an int, so any data they
        /// move stays inside the native object or goes where it is configured.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        int SaveSignData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        int LoadSignData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        int GotoBookMark([In][MarshalAs(UnmanagedType.BStr)] string BookMark);

        /// <summary>
        /// SetPublicParam and SetSignatureParam share one shape of three BSTRs (name, value, header
        /// value) but occupy separate slots and DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        int SetPublicParam([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value, [In][MarshalAs(UnmanagedType.BStr)] string HeaderValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        int SetSignatureParam([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value, [In][MarshalAs(UnmanagedType.BStr)] string HeaderValue);

        /// <summary>
        /// AppendMenu returns void, so the only failure a caller can see is an exception from a
        /// failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        void AppendMenu([In][MarshalAs(UnmanagedType.BStr)] string Index, [In][MarshalAs(UnmanagedType.BStr)] string Caption);

        /// <summary>
        /// Besides the two strings, Icon is an int that is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        void AppendTools([In][MarshalAs(UnmanagedType.BStr)] string Index, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In] int Icon);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        void FullSize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        void SmallSize();

        /// <summary>
        /// Pass is a BSTR and mode is an int; Position is sent as a string, as in CreateSignature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(288)]
        int MoveSignature([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(290)]
        void FindFirst();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(291)]
        void FindNext();

        /// <summary>
        /// The menu and tool items are keyed by a string Index, the same type AppendMenu and
        /// AppendTools take, and Enabled is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(292)]
        void EnableUserTools([In][MarshalAs(UnmanagedType.BStr)] string Index, [In] int Enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        void EnableUserMenus([In][MarshalAs(UnmanagedType.BStr)] string Index, [In] int Enabled);

        /// <summary>
        /// Start, Trail and Place are three separate ints; nothing on this side checks that Start
        /// comes before Trail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(296)]
        int ImportPages([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Start, [In] int Trail, [In] int Place);

        /// <summary>
        /// DeletePages and DeletePagesExt further down take the same two ints, but they are
        /// separate members with different slots and DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(297)]
        int DeletePages([In] int Start, [In] int Trail);

        /// <summary>
        /// The result is a string, not a count or a position, so callers must parse whatever the
        /// control returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SearchText([In][MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        int GrayDocument([In][MarshalAs(UnmanagedType.BStr)] string ExParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        int ImportFieldValue([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string FieldValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExportFieldValue([In][MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        int ImportImagePage([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Zoom, [In] int isMapping);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(308)]
        int ImportTemplate([In][MarshalAs(UnmanagedType.BStr)] string XML);

        /// <summary>
        /// WebSaveAccessory, with DispId 306, comes after members with 307 and 308. That position
        /// is its vtable slot and must be kept, whatever its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        int WebSaveAccessory();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        int GotoPreviousScreen();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        int GotoNextScreen();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(312)]
        int GotoViewSignature([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(313)]
        void CancelSignature();

        /// <summary>
        /// The Ex save and open variants take six BSTRs each, in the same order, so a mix-up
        /// between the two calls still compiles. They are not overloads of WebSaveLocalFile and
        /// WebOpenLocalFile but separate slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(314)]
        int WebSaveLocalFileEx([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][MarshalAs(UnmanagedType.BStr)] string LocalPath, [In][MarshalAs(UnmanagedType.BStr)] string Ext1, [In][MarshalAs(UnmanagedType.BStr)] string Ext2, [In][MarshalAs(UnmanagedType.BStr)] string Ext3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(315)]
        int WebOpenLocalFileEx([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][MarshalAs(UnmanagedType.BStr)] string LocalPath, [In][MarshalAs(UnmanagedType.BStr)] string Ext1, [In][MarshalAs(UnmanagedType.BStr)] string Ext2, [In][MarshalAs(UnmanagedType.BStr)] string Ext3);

        /// <summary>
        /// WebGetMAC (317) is declared before WebGetIP (316); as with the other out-of-order
        /// DispIds, declaration order is what binds the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(317)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetMAC();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(316)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetIP();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(318)]
        int HandWriter([In] int type);

        /// <summary>
        /// X, Y, Width and Height are single-precision floats (VT_R4). C# converts int arguments to
        /// them implicitly, but changing the declared type would change the stack layout the native
        /// method expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(320)]
        int InsertImage([In] int PageNo, [In] float X, [In] float Y, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string Image);

        /// <summary>
        /// The coordinates are floats while fontSize is an int, so each parameter must keep its
        /// declared type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(321)]
        int InsertText([In] int PageNo, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.BStr)] string Text, [In] int fontSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(322)]
        int InsertImageByCursor([In][MarshalAs(UnmanagedType.BStr)] string Image, [In] int isURL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(323)]
        int LockScreen();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(324)]
        int UnlockScreen();

        /// <summary>
        /// SetCoordinate takes a string and GetCoordinate returns one, so the coordinate format is
        /// whatever the control produces and accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(325)]
        int SetCoordinate([In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(326)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCoordinate();

        /// <summary>
        /// Seven positional arguments, with the page range first and the signature index third;
        /// SeriesSignatureExt and FastSeriesSignature below extend this same list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(327)]
        int SeriesSignature([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Postil, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(328)]
        void ShowSearchDlg();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(331)]
        void DeleteUserTools([In][MarshalAs(UnmanagedType.BStr)] string Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(332)]
        void DeleteUserMenus([In][MarshalAs(UnmanagedType.BStr)] string Index);

        /// <summary>
        /// AddComment takes int coordinates, while AddCommentExt takes floats plus extra strings.
        /// They are distinct slots, so the int form cannot be used to pass fractional positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(333)]
        int AddComment([In] int PageNo, [In] int X, [In] int Y, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(335)]
        int FastSignature([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(337)]
        int WebInsertImage([In][MarshalAs(UnmanagedType.BStr)] string Value, [In] int PageNo, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(338)]
        int ImportFieldValueByXML([In][MarshalAs(UnmanagedType.BStr)] string sXML);

        /// <summary>
        /// Both positions are ints passed by value; nothing on this side clamps them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(340)]
        int WebSetScrollBarPos([In] int xPos, [In] int yPos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(341)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeySN();

        /// <summary>
        /// Width and Height are floats among otherwise int and string parameters, and isURL is an
        /// int flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(342)]
        int InsertImageByPosition([In][MarshalAs(UnmanagedType.BStr)] string sName, [In] int mode, [In] int nStartPage, [In] int nEndPage, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string sImagePath, [In] int isURL);

        /// <summary>
        /// Unlike WebPrint, no parameter is optional here, so all four must be given. The page area
        /// is a string, and ShowDlg is a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(343)]
        int WebPrintEx([In] int Copies, [In][MarshalAs(UnmanagedType.BStr)] string PrinterName, [In][MarshalAs(UnmanagedType.BStr)] string PageArea, [In] bool ShowDlg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPostilInfo();

        /// <summary>
        /// The answer comes back as a string rather than a bool, so callers must interpret its
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CheckPdfHasSignature([In][MarshalAs(UnmanagedType.BStr)] string filePath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(349)]
        int SetSelectState([In] int state);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(350)]
        int WebDoffSealToImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(353)]
        int WebImageToPDF([In][MarshalAs(UnmanagedType.BStr)] string sImagePath, [In][MarshalAs(UnmanagedType.BStr)] string sPdfPath);

        /// <summary>
        /// ShowDlg is an int here, while WebPrint and WebPrintEx declare it as bool; passing true
        /// or false does not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(354)]
        int WebPrintControl([In][MarshalAs(UnmanagedType.BStr)] string PrinterName, [In] int MaxPrintCopies, [In] int PrintCopies, [In][MarshalAs(UnmanagedType.BStr)] string PrintPage, [In] int ShowDlg);

        /// <summary>
        /// Ch is an int and Value is a bool, so it marshals as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(356)]
        int EnabledHideKeywords([In] int Ch, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(357)]
        void AppendHideKeywords([In][MarshalAs(UnmanagedType.BStr)] string Keywords);

        /// <summary>
        /// SaveSignDataToLocal returns its data as a managed string, and LoadLocalSignData takes a
        /// string parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(358)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveSignDataToLocal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(359)]
        int LoadLocalSignData([In][MarshalAs(UnmanagedType.BStr)] string strSignData);

        /// <summary>
        /// Eight positional arguments, with a page range given as lStartPage and lEndPage. bShowDlg
        /// is an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(362)]
        int CreateBarcodeSignature([In][MarshalAs(UnmanagedType.BStr)] string barcodeString, [In] int bShowDlg, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int lStartPage, [In] int lEndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        /// <summary>
        /// AppendRevision and ClearRevisions return nothing, so their effects can only be observed
        /// through other members such as GetCurrentRevision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(364)]
        void AppendRevision([In][MarshalAs(UnmanagedType.BStr)] string Revision);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(365)]
        void ClearRevisions();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(366)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentRevision([In][MarshalAs(UnmanagedType.BStr)] string CustomData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(368)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRevisionCustomData([In] int Index);

        /// <summary>
        /// The password is passed as a BSTR, and the bool result is read from a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(369)]
        bool SetCryptPassword([In][MarshalAs(UnmanagedType.BStr)] string pwd);

        /// <summary>
        /// AddImageText and ClearImageText are void. FontColor is a single int, unlike
        /// InsertMoveText, which takes three separate int color channels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(370)]
        void AddImageText([In] int X, [In] int Y, [In] int fontSize, [In] int FontColor, [In][MarshalAs(UnmanagedType.BStr)] string FontName, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(371)]
        void ClearImageText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(373)]
        bool WebAddBookmark([In][MarshalAs(UnmanagedType.BStr)] string strValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(374)]
        bool WebDelBookmark([In][MarshalAs(UnmanagedType.BStr)] string strValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(375)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetFilePath();

        /// <summary>
        /// The seal is chosen by name rather than by the int index CreateSignature uses. The other
        /// arguments follow the same page-range, password, mode and position order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(376)]
        int CreateSignatureByName([In][MarshalAs(UnmanagedType.BStr)] string sealName, [In] int StartPageNo, [In] int EndPageNo, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string posText, [In][MarshalAs(UnmanagedType.BStr)] string protectArea);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(377)]
        int CreateRayCodeSignature([In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int PageNo, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(378)]
        int CreateQRCodeSignature([In][MarshalAs(UnmanagedType.BStr)] string QRCodeString, [In] int bShowDlg, [In][MarshalAs(UnmanagedType.BStr)] string SigPass, [In] int lStartPage, [In] int lEndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        /// <summary>
        /// Color is passed as three separate ints, R, G and B, in that order; nothing here limits
        /// them to a byte range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(382)]
        int InsertMoveText([In][MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In][MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor);

        /// <summary>
        /// bProtected is marshaled as a VARIANT_BOOL; the image file is a path string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(385)]
        int CreateSignatureByImage([In][MarshalAs(UnmanagedType.BStr)] string imageFile, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected, [In] int nStartPage, [In] int nEndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(386)]
        int InsertMoveTextExt([In][MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In] int PosType, [In][MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(389)]
        int GoToTextComment([In][MarshalAs(UnmanagedType.BStr)] string TextID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(390)]
        int FastSignatureByImage([In][MarshalAs(UnmanagedType.BStr)] string imageFile, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(392)]
        int GetSpecificSignCount([In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(395)]
        int CreateSignaturePages([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        /// <summary>
        /// Case, UpDown and Selected are three bools in a row; passing them positionally makes it
        /// easy to swap them without a compile error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(396)]
        int GoToText([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] int Page, [In] bool Case, [In] bool UpDown, [In] bool Selected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(397)]
        int IsPagesSigned([In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);

        /// <summary>
        /// UnmanagedType.Struct marshals the argument as a VARIANT. For example, a byte[] crosses
        /// as a SAFEARRAY of unsigned bytes, and a COM object crosses as an interface pointer.
        /// Because it is ref, the VARIANT is in/out, and after the call the variable holds whatever
        /// the callee left in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(398)]
        int OpenStream([In][MarshalAs(UnmanagedType.Struct)] ref object AStream);

        /// <summary>
        /// The out VARIANT is converted back to a managed object after the call. An empty VARIANT
        /// becomes null, so callers must check the result before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(399)]
        int SaveStream([MarshalAs(UnmanagedType.Struct)] out object AStream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(400)]
        int SetUserPassWord([In][MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(402)]
        int InsertImageByCursorExt([In][MarshalAs(UnmanagedType.BStr)] string Image, [In] int isURL, [In] int isTrans, [In] int actWidth, [In] int actHeight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocumentID();

        /// <summary>
        /// SetPublicInfo and GetPublicInfo are keyed by the same int type, but GetPublicInfo
        /// returns a string while SetPublicInfo returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        int SetPublicInfo([In] int type, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPublicInfo([In] int type);

        /// <summary>
        /// PType is an int selector and Case is a bool; the positions come back as one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPosition([In] int PageNo, [In][MarshalAs(UnmanagedType.BStr)] string Text, [In] bool Case, [In] int PType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(409)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAnnotTextFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(410)]
        int DeletePagesExt([In] int Start, [In] int Trail);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(411)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAnnotString();

        /// <summary>
        /// Nine positional arguments after the page number: two float coordinates, then seven
        /// BSTRs. The times and IDs are strings, so their format is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(412)]
        int AddCommentExt([In] int PageNo, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.BStr)] string Text, [In][MarshalAs(UnmanagedType.BStr)] string CTime, [In][MarshalAs(UnmanagedType.BStr)] string MTime, [In][MarshalAs(UnmanagedType.BStr)] string UName, [In][MarshalAs(UnmanagedType.BStr)] string UId, [In][MarshalAs(UnmanagedType.BStr)] string TId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(413)]
        int StartRect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(414)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRectInfo();

        /// <summary>
        /// Eleven arguments mix int, float and string. Width and Height come after strPic, not next
        /// to X and Y, which is an easy order to get wrong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(415)]
        int InsertImageByString([In] int PageNo, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.BStr)] string CTime, [In][MarshalAs(UnmanagedType.BStr)] string MTime, [In][MarshalAs(UnmanagedType.BStr)] string UName, [In][MarshalAs(UnmanagedType.BStr)] string UId, [In][MarshalAs(UnmanagedType.BStr)] string strPic, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string PId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(416)]
        int SetPostilPenColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(417)]
        int SetPostilPenWidth([In] int pWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(418)]
        bool CancelPostil();

        /// <summary>
        /// DrawRect takes two corner points as floats; DrawRectExt further down adds only an int
        /// highlight flag at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(419)]
        int DrawRect([In] int PageNo, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(420)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(421)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBookMarks();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(422)]
        int GoToAnnot([In][MarshalAs(UnmanagedType.BStr)] string strID);

        /// <summary>
        /// GetCPUID and GetHarDiskID each return a string and take no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(423)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCPUID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(424)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHarDiskID();

        /// <summary>
        /// The extra final float TranPre is the only shape difference from InsertImageByPosition,
        /// and it uses a separate slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(426)]
        int InsertImageByPositionExt([In][MarshalAs(UnmanagedType.BStr)] string strLocationInfo, [In] int mode, [In] int nStartPage, [In] int nEndPage, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string strImagePath, [In] int isURL, [In] float TranPre);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(427)]
        int CreateSignatureByImageExt([In][MarshalAs(UnmanagedType.BStr)] string imageFile, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected, [In] int nStartPageNo, [In] int nEndPageNo, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In] float TranPre);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(428)]
        int MakeDocOWP([In][MarshalAs(UnmanagedType.BStr)] string OWP);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(429)]
        int CommentWindow([In] int AllOpen);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(430)]
        int CreateBarCodeImage([In][MarshalAs(UnmanagedType.BStr)] string BarCode, [In] int StartPage, [In] int EndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In] int nType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(431)]
        int FileSize();

        /// <summary>
        /// ZoomPercent and rDegree are doubles (8 bytes each, VT_R8), unlike the float parameters
        /// elsewhere, so they must stay double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(432)]
        int SeriesSignatureExt([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Postil, [In][MarshalAs(UnmanagedType.BStr)] string Area, [In] double ZoomPercent, [In] double rDegree);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(433)]
        int SaveLocalFileNoSignature([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Tback is a VARIANT_BOOL, while dTran and Rotate are floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(434)]
        int InsertImageExt([In] int PageNo, [In] float X, [In] float Y, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string Image, [In] bool Tback, [In] float dTran, [In] float Rotate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(435)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPositionAll([In][MarshalAs(UnmanagedType.BStr)] string strText, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Nine arguments ending in an int mode; color is split into R, G and B ints, as in
        /// InsertMoveText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(436)]
        int CreateSignatureByString([In][MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In][MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor, [In] int mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(443)]
        void ClearImageSignSerial();

        /// <summary>
        /// ClearImageSignSerial takes no arguments; AddImageSignSerial passes a single int color
        /// and two strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(444)]
        void AddImageSignSerial([In] int fontSize, [In] int FontColor, [In][MarshalAs(UnmanagedType.BStr)] string FontName, [In][MarshalAs(UnmanagedType.BStr)] string SignSerial);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(445)]
        int DrawRectExt([In] int PageNo, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2, [In] int ishighlight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(447)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealSignature([In][MarshalAs(UnmanagedType.BStr)] string strParam);

        /// <summary>
        /// isBialteral and EvenOrOdd are ints, and strRate is passed as a string rather than as a
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(448)]
        int CreateStraddleSignature([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In] int isBialteral, [In] int EvenOrOdd, [In][MarshalAs(UnmanagedType.BStr)] string strRate, [In][MarshalAs(UnmanagedType.BStr)] string Area);

        /// <summary>
        /// SetFieldByName and ClearFieldByName return bools read from a VARIANT_BOOL, while
        /// GetFieldByName returns the value as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(449)]
        bool SetFieldByName([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(450)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(451)]
        bool ClearFieldByName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(452)]
        int MergeRealSignature([In][MarshalAs(UnmanagedType.BStr)] string strFileName, [In][MarshalAs(UnmanagedType.BStr)] string strSignInfo);

        /// <summary>
        /// The whole result arrives as one managed string copied from the BSTR, so a large document
        /// means a large string held in memory at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(453)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveFileToBase64([In] int type);

        /// <summary>
        /// WebOpenBase64, WebSaveBase64 and WebFastSave take no arguments, so whatever they act on
        /// is held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(454)]
        int WebOpenBase64();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(455)]
        int WebSaveBase64();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(457)]
        int WebFastSave();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(459)]
        int SignatureCountExt([In][MarshalAs(UnmanagedType.BStr)] string strName);

        /// <summary>
        /// GetSignIfo takes the same strName as SignatureCountExt plus an int index, and returns a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(460)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignIfo([In] int nSigIndex, [In][MarshalAs(UnmanagedType.BStr)] string strName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(461)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignaturePos([In] int Index);

        /// <summary>
        /// Same first seven parameters as SeriesSignature, with an int ReferencePoint added at the
        /// end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(462)]
        int FastSeriesSignature([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Postil, [In][MarshalAs(UnmanagedType.BStr)] string Area, [In] int ReferencePoint);

        /// <summary>
        /// PrintWaterMark is declared last, so it has the highest vtable slot here. A member for a
        /// later native method must go after it, never in between. Color is three ints, and
        /// rotation is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(465)]
        int PrintWaterMark([In][MarshalAs(UnmanagedType.BStr)] string strContent, [In][MarshalAs(UnmanagedType.BStr)] string strName, [In] int nFSize, [In] int nFRColor, [In] int nFGColor, [In] int nFBColor, [In] int nFRotate);
    }
}
