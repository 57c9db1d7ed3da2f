/*
 * Declares one .NET delegate per event of the ralreVio application's event source, each with that
 * event's parameter list and marshalling, for use as handler types. Most view events share one
 * shape: the ISPView that raised it, two ulong message words and a ref bool bHandled; document
 * events pass the ISPDocument concerned; the rest carry ids, states, strings or nothing. Every
 * delegate is ComVisible(false), so none is exported to COM; they exist for .NET code that
 * subscribes to the events.
 */
using System.Runtime.InteropServices;

namespace ralreVio
{
    /// <summary>
    /// Both arguments are unsigned 32-bit values passed by value; [In] only states the direction,
    /// as value parameters are never copied back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnCommandEventHandler([In] uint ulNotifyCode, [In] uint ulID);

    /// <summary>
    /// Shared shape of the view mouse and keyboard events: the view as a COM interface pointer, two
    /// 64-bit message words and bHandled. Because bHandled is [In, Out] ref, a value the handler
    /// assigns goes back to the caller; the meaning of each message word is not given here.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewLButtonDownEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewLButtonUpEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewRButtonDownEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewRButtonUpEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewMouseMoveEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewSetCursorEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewContextMenuEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    /// <summary>
    /// Document events receive only the ISPDocument concerned, marshalled as a COM interface; they
    /// have no bHandled flag, so a handler cannot report back through them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentOpenEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentChangedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentCloseEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnSwitchLanguageEventHandler([In] int Lcid);

    /// <summary>
    /// ISPPane declares no members here, so a handler can only compare the pane or pass it on, or
    /// reach its members by late binding.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPaneChangedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPPane Pane);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPaneCloseEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPPane Pane);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnToolChangedEventHandler([In] uint ulPrev, [In] uint ulNext);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnUpdateUIStateEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewLButtonDblClkEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewPaintEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewKeyDownEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewCharEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    /// <summary>
    /// Unlike the other view events, this one carries only the view, with no message words and no
    /// bHandled.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewKillFocusEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentChangingEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewKeyUpEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    /// <summary>
    /// Field events replace the message words with the ISPField clicked, keeping the view and the
    /// [In, Out] bHandled flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnFieldLButtonDownEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [MarshalAs(UnmanagedType.Interface), In] ISPField Field, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnFieldLButtonUpEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [MarshalAs(UnmanagedType.Interface), In] ISPField Field, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPageCountChangedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnAttachmentCountChangedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnTimeStampEventHandler([In] uint ulEventID, [In] uint ulStatus);

    /// <summary>
    /// Application events pass the SPApplication object itself, so a handler gets the members
    /// SPApplication inherits from ISPApplication.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnApplicationCreateEventHandler([MarshalAs(UnmanagedType.Interface), In] SPApplication App);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnApplicationDestroyEventHandler([MarshalAs(UnmanagedType.Interface), In] SPApplication App);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnApplicationSizeEventHandler([MarshalAs(UnmanagedType.Interface), In] SPApplication App);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnToolBarStateChangedEventHandler([In] uint ulID, [MarshalAs(UnmanagedType.Interface), In] ISPCommandBar pBar);

    /// <summary>
    /// Print events use 32-bit uint message words, unlike the 64-bit ulong words of the view
    /// events; the begin events add an [In, Out] ref bool bHandled, the end events do not.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, [In] uint wParam, [In] uint lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentEndPrintEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, [In] uint wParam, [In] uint lParam);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, [In] uint wParam, [In] uint lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, [In] uint wParam, [In] uint lParam);

    /// <summary>
    /// The URI arrives as a BSTR marshalled to a .NET string; a null BSTR arrives as null.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnExecuteURIEventHandler([MarshalAs(UnmanagedType.BStr), In] string szURI);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPField Field, [MarshalAs(UnmanagedType.BStr), In] string szJS, [In] uint wParam, [In] uint lParam);

    /// <summary>
    /// pParam is [In] ref byte, so the handler receives a reference to a single byte and the
    /// delegate carries no length for any data behind it; vSignResult is a VARIANT passed both
    /// ways, so an object the handler assigns goes back to the caller, as does bHandled.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPKCS1SignatureEventHandler([In] ref byte pParam, [MarshalAs(UnmanagedType.Struct), In, Out] ref object vSignResult, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPBookmark BookmarkItem, [MarshalAs(UnmanagedType.BStr), In] string szTitle, [In] uint wParam, [In] uint lParam);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnAnnotDelEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPAnnot pAnnot, [In] uint wParam, [In] uint lParam);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnAnnotFinishedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPAnnot pAnnot, [In] uint wParam, [In] uint lParam);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnSnapShotFinishedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView pView, [In] uint wParam, [In] uint lParam);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnUIStateChangedEventHandler([In] uint ulState);

    /// <summary>
    /// This event has an [In, Out] bHandled, while OnDocumentAfterSave below passes only the
    /// document, so only the before-save handler can report back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDocumentAfterSaveEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPDocument Doc);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnStatusEventHandler([MarshalAs(UnmanagedType.BStr), In] string Status);

    /// <summary>
    /// The parameterless events from here on, such as OnOpen and OnClose, give the handler no data
    /// at all.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnDelSignatureEventHandler([In] int nIndex);

    /// <summary>
    /// Effect is an int here, while IPDFReaderEvents.OnModSignature takes a bool as its second
    /// argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnModSignatureEventHandler([In] int nIndex, [In] int Effect);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnToolsClickEventHandler([In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string Caption);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnMenuClickEventHandler([In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string Caption);

    /// <summary>
    /// Status is a BSTR string, not an int, so this handler receives text for a page change.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPageNoChangeEventHandler([MarshalAs(UnmanagedType.BStr), In] string Status);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnKeyPressEventHandler([In] int Key, [In] int shift);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnSnapShotEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnWebOpenAfterEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnWebSaveAfterEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPostilFinishEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPostilCancelEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPrintStartEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnPrintCancelEventHandler();

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnFullScreenEventHandler(bool blFullScreen);

    /// <summary>
    /// View resize and scroll events keep the common view shape, with 64-bit message words and
    /// bHandled.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewSizeEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnViewScrollChangedEventHandler([MarshalAs(UnmanagedType.Interface), In] ISPView View, [In] ulong wParam, [In] ulong lParam, [In, Out] ref bool bHandled);

    /// <summary>
    /// HttpClient is any IDispatch object, typed object on the .NET side, so its members can be
    /// reached only by late binding, for example through dynamic or reflection.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnSendEndEventEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object HttpClient);

    [ComVisible(false)]
    public delegate void _ISPApplicationEvents_OnRecvEndEventEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object HttpClient);
}
