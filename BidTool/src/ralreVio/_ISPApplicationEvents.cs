/*
 * Declares a dispatch-only COM event interface whose methods a managed sink implements to receive
 * notifications, plus delegate types that copy the signatures of three of its methods. Calls reach
 * a sink through IDispatch::Invoke, so each method is matched by its DispId, not by its position
 * or name. Parameters cross the boundary as COM types: interfaces as interface pointers, strings
 * as BSTRs, and plain objects as IDispatch or VARIANT. Several callbacks carry a by-reference flag
 * that the sink may set, and its value is marshaled back to the caller after the method returns.
 */
using System;
using System.Runtime.InteropServices;

namespace ralreVio
{
    /// <summary>
    /// The GUID identifies this event interface, so a connection point asking for this GUID will
    /// not find a sink registered under a different one. ComImport marks the type as defined in
    /// COM, and the IDispatch-only setting means no vtable layout is relied on.
    /// </summary>
    [Guid("D64C07E6-DD2A-470C-A909-48B387C4352A")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISPApplicationEvents
    {
        /// <summary>
        /// DispIds run from 1 through 70 here with no gaps. Changing one sends the matching event
        /// from the COM side to a different method, or to none.
        /// </summary>
        [DispId(1)]
        void OnCommand([In] uint ulNotifyCode, [In] uint ulID);
        
        /// <summary>
        /// wParam and lParam are declared ulong, which is 64 bits in .NET whatever the process
        /// bitness; the sink gets whatever integers the caller supplies. bHandled is in/out: the
        /// sink sees the incoming value, and any value it assigns is returned to the caller.
        /// </summary>
        [DispId(2)]
        void OnViewLButtonDown(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(3)]
        void OnViewLButtonUp(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(4)]
        void OnViewRButtonDown(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(5)]
        void OnViewRButtonUp(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(6)]
        void OnViewMouseMove(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(7)]
        void OnViewSetCursor(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(8)]
        void OnViewContextMenu(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        /// <summary>
        /// Document callbacks pass only the document interface and return nothing, so the sink
        /// cannot report a result through them.
        /// </summary>
        [DispId(9)]
        void OnDocumentOpen(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(10)]
        void OnDocumentChanged(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(11)]
        void OnDocumentClose(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(12)]
        void OnSwitchLanguage([In] int Lcid);
        
        [DispId(13)]
        void OnPaneChanged(
            [MarshalAs(UnmanagedType.Interface), In] ISPPane Pane);
        
        [DispId(14)]
        void OnPaneClose(
            [MarshalAs(UnmanagedType.Interface), In] ISPPane Pane);
        
        [DispId(15)]
        void OnToolChanged([In] uint ulPrev, [In] uint ulNext);
        
        [DispId(16)]
        void OnUpdateUIState(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(17)]
        void OnViewLButtonDblClk(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(18)]
        void OnViewPaint(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(19)]
        void OnViewKeyDown(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(20)]
        void OnViewChar(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(21)]
        void OnViewKillFocus(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View);
        
        [DispId(22)]
        void OnDocumentChanging(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(23)]
        void OnViewKeyUp(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        /// <summary>
        /// Field callbacks pass the view and the field as two separate interface pointers and have
        /// no wParam/lParam pair.
        /// </summary>
        [DispId(24)]
        void OnFieldLButtonDown(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [MarshalAs(UnmanagedType.Interface), In] ISPField Field, 
            [In, Out] ref bool bHandled);
        
        [DispId(25)]
        void OnFieldLButtonUp(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [MarshalAs(UnmanagedType.Interface), In] ISPField Field, 
            [In, Out] ref bool bHandled);
        
        /// <summary>
        /// Addin arrives as IDispatch and is typed object, so its members can only be reached late
        /// bound, for example through dynamic or reflection. Unlike the view callbacks, wParam and
        /// lParam here are 32-bit uint.
        /// </summary>
        [DispId(26)]
        void OnAddinEventInvoke(
            [MarshalAs(UnmanagedType.BStr), In] string EventName, 
            [MarshalAs(UnmanagedType.IDispatch), In] object Addin, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(27)]
        void OnPageCountChanged(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(28)]
        void OnAttachmentCountChanged(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);
        
        [DispId(29)]
        void OnTimeStamp([In] uint ulEventID, [In] uint ulStatus);
        
        [DispId(30)]
        void OnApplicationCreate(
            [MarshalAs(UnmanagedType.Interface), In] SPApplication App);
        
        [DispId(31)]
        void OnApplicationDestroy(
            [MarshalAs(UnmanagedType.Interface), In] SPApplication App);
        
        [DispId(32)]
        void OnApplicationSize(
            [MarshalAs(UnmanagedType.Interface), In] SPApplication App);
        
        [DispId(33)]
        void OnToolBarStateChanged(
            [In] uint ulID, 
            [MarshalAs(UnmanagedType.Interface), In] ISPCommandBar pBar);
        
        /// <summary>
        /// The print begin callbacks carry an in/out handled flag, but the matching end callbacks
        /// at DispIds 35 and 37 do not, so only the begin step can send a flag back.
        /// </summary>
        [DispId(34)]
        void OnDocumentBeginPrint(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, 
            [In] uint wParam, 
            [In] uint lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(35)]
        void OnDocumentEndPrint(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(36)]
        void OnDocumentBeginPrintPage(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, 
            [In] uint wParam, 
            [In] uint lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(37)]
        void OnDocumentEndPrintPage(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(38)]
        void OnExecuteURI([MarshalAs(UnmanagedType.BStr), In] string szURI);
        
        [DispId(39)]
        void OnFieldJavaScriptAction(
            [MarshalAs(UnmanagedType.Interface), In] ISPField Field, 
            [MarshalAs(UnmanagedType.BStr), In] string szJS, 
            [In] uint wParam, 
            [In] uint lParam);
        
        /// <summary>
        /// pParam is a by-ref byte, so the sink receives a reference to one byte, and reaching any
        /// bytes after it would need pointer code. vSignResult is marshaled as a VARIANT in both
        /// directions, so a value the sink assigns is converted back to a VARIANT for the caller.
        /// </summary>
        [DispId(40)]
        void OnPKCS1Signature(
            [In] ref byte pParam, 
            [MarshalAs(UnmanagedType.Struct), In, Out] 
            ref object vSignResult, 
            [In, Out] ref bool bHandled);
        
        [DispId(41)]
        void OnBookmarkItemSelected(
            [MarshalAs(UnmanagedType.Interface), In] ISPBookmark BookmarkItem, 
            [MarshalAs(UnmanagedType.BStr), In] string szTitle, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(42)]
        void OnAnnotAdd(
            [MarshalAs(UnmanagedType.Interface), In] ISPAnnot pAnnot, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(43)]
        void OnAnnotDel(
            [MarshalAs(UnmanagedType.Interface), In] ISPAnnot pAnnot, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(44)]
        void OnAnnotFinished(
            [MarshalAs(UnmanagedType.Interface), In] ISPAnnot pAnnot, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(45)]
        void OnSnapShotFinished(
            [MarshalAs(UnmanagedType.Interface), In] ISPView pView, 
            [In] uint wParam, 
            [In] uint lParam);
        
        [DispId(46)]
        void OnUIStateChanged([In] uint ulState);
        
        /// <summary>
        /// bHandled lets the sink return a flag before the save. The after-save callback at DispId
        /// 48 has no such flag.
        /// </summary>
        [DispId(47)]
        void OnDocumentBeforeSave(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, 
            [In, Out] ref bool bHandled);
        
        [DispId(48)]
        void OnDocumentAfterSave(
            [MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

        [DispId(49)]
        void OnStatus([MarshalAs(UnmanagedType.BStr), In] string Status);
        
        /// <summary>
        /// The parameterless callbacks from here on carry no arguments, so a sink handling them
        /// learns only that the call happened.
        /// </summary>
        [DispId(50)]
        void OnOpen();
        
        [DispId(51)]
        void OnClose();
        
        [DispId(52)]
        void OnAddSignature([In] int nIndex);
        
        [DispId(53)]
        void OnDelSignature([In] int nIndex);
        
        [DispId(54)]
        void OnModSignature([In] int nIndex, [In] int Effect);
        
        [DispId(55)]
        void OnToolsClick(
            [In] int nIndex, 
            [MarshalAs(UnmanagedType.BStr), In] string Caption);
        
        [DispId(56)]
        void OnMenuClick(
            [In] int nIndex, 
            [MarshalAs(UnmanagedType.BStr), In] string Caption);
        
        /// <summary>
        /// The page number change passes its status as a BSTR string, not as a number.
        /// </summary>
        [DispId(57)]
        void OnPageNoChange([MarshalAs(UnmanagedType.BStr), In] string Status);
        
        [DispId(58)]
        void OnKeyPress([In] int Key, [In] int shift);
        
        [DispId(59)]
        void OnSnapShot();
        
        [DispId(60)]
        void OnWebOpenAfter();
        
        [DispId(61)]
        void OnWebSaveAfter();
        
        [DispId(62)]
        void OnPostilFinish();
        
        [DispId(63)]
        void OnPostilCancel();
        
        [DispId(64)]
        void OnPrintStart();
        
        [DispId(65)]
        void OnPrintCancel();
        
        /// <summary>
        /// blFullScreen has no MarshalAs, so default COM interop rules apply, and these marshal a
        /// bool parameter of a COM interface method as VARIANT_BOOL.
        /// </summary>
        [DispId(66)]
        void OnFullScreen(bool blFullScreen);
        
        /// <summary>
        /// The size and scroll callbacks use the same shape as DispIds 2 to 8, 17 to 20 and 23: a
        /// view, a 64-bit wParam/lParam pair and an in/out handled flag.
        /// </summary>
        [DispId(67)]
        void OnViewSize(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        [DispId(68)]
        void OnViewScrollChanged(
            [MarshalAs(UnmanagedType.Interface), In] ISPView View, 
            [In] ulong wParam, 
            [In] ulong lParam, 
            [In, Out] ref bool bHandled);
        
        /// <summary>
        /// HttpClient is typed object and arrives as IDispatch, so it can only be used late bound,
        /// like Addin at DispId 26.
        /// </summary>
        [DispId(69)]
        void OnSendEndEvent(
            [MarshalAs(UnmanagedType.IDispatch), In] object HttpClient);
        
        [DispId(70)]
        void OnRecvEndEvent(
            [MarshalAs(UnmanagedType.IDispatch), In] object HttpClient);
    }

    /// <summary>
    /// Each delegate repeats the parameters and marshaling of the interface method whose name is
    /// embedded in it, so a sink can forward its arguments to a handler unchanged.
    /// ComVisible(false) keeps the delegates out of what is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnAddSignatureEventHandler([In] int nIndex);

    /// <summary>
    /// The parameters match DispId 26, including the 32-bit wParam and lParam.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnAddinEventInvokeEventHandler(
        [MarshalAs(UnmanagedType.BStr), In] string EventName,
        [MarshalAs(UnmanagedType.IDispatch), In] object Addin,
        [In] uint wParam,
        [In] uint lParam);

    /// <summary>
    /// The parameters match DispId 42: the annotation interface and two 32-bit uint values.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnAnnotAddEventHandler(
        [MarshalAs(UnmanagedType.Interface), In] ISPAnnot pAnnot,
        [In] uint wParam,
        [In] uint lParam);
}
