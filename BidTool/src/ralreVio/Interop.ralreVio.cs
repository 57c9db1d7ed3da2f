/*
 * Receives event callbacks through the _ISPApplicationEvents interface and hands each one to a
 * delegate stored in a public field whose name contains the callback's name. Every callback method
 * checks only its own field: when the field is non-null it invokes the delegate with the same
 * arguments in the same order, and when it is null the call returns with no effect. Parameters
 * declared ref, such as cancel, pass straight through, so whatever the handlers write reaches the
 * caller of the interface method. The fields are the only state, one per event, so assigning or
 * clearing one never affects another; an int, m_dwCookie, sits beside them.
 */
using System.Runtime.InteropServices;

namespace ralreVio
{
    /// <summary>
    /// FHidden marks the class as hidden in a type library, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM callers reach the object only through
    /// _ISPApplicationEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISPApplicationEvents_SinkHelper : _ISPApplicationEvents
    {
        /// <summary>
        /// Each field holds the handler for the method whose name it contains and starts at null,
        /// so an event nobody subscribes to does nothing. The fields are public, so outside code
        /// can assign, combine with += or clear them; combining gives a multicast delegate whose
        /// handlers run in the order they were added.
        /// </summary>
        public _ISPApplicationEvents_OnCommandEventHandler m_OnCommandDelegate = null;
        public _ISPApplicationEvents_OnViewLButtonDownEventHandler m_OnViewLButtonDownDelegate = null;
        public _ISPApplicationEvents_OnViewLButtonUpEventHandler m_OnViewLButtonUpDelegate = null;
        public _ISPApplicationEvents_OnViewRButtonDownEventHandler m_OnViewRButtonDownDelegate = null;
        public _ISPApplicationEvents_OnViewRButtonUpEventHandler m_OnViewRButtonUpDelegate = null;
        public _ISPApplicationEvents_OnViewMouseMoveEventHandler m_OnViewMouseMoveDelegate = null;
        public _ISPApplicationEvents_OnViewSetCursorEventHandler m_OnViewSetCursorDelegate = null;
        public _ISPApplicationEvents_OnViewContextMenuEventHandler m_OnViewContextMenuDelegate = null;
        public _ISPApplicationEvents_OnDocumentOpenEventHandler m_OnDocumentOpenDelegate = null;
        public _ISPApplicationEvents_OnDocumentChangedEventHandler m_OnDocumentChangedDelegate = null;
        public _ISPApplicationEvents_OnDocumentCloseEventHandler m_OnDocumentCloseDelegate = null;
        public _ISPApplicationEvents_OnSwitchLanguageEventHandler m_OnSwitchLanguageDelegate = null;
        public _ISPApplicationEvents_OnPaneChangedEventHandler m_OnPaneChangedDelegate = null;
        public _ISPApplicationEvents_OnPaneCloseEventHandler m_OnPaneCloseDelegate = null;
        public _ISPApplicationEvents_OnToolChangedEventHandler m_OnToolChangedDelegate = null;
        public _ISPApplicationEvents_OnUpdateUIStateEventHandler m_OnUpdateUIStateDelegate = null;
        public _ISPApplicationEvents_OnViewLButtonDblClkEventHandler m_OnViewLButtonDblClkDelegate = null;
        public _ISPApplicationEvents_OnViewPaintEventHandler m_OnViewPaintDelegate = null;
        public _ISPApplicationEvents_OnViewKeyDownEventHandler m_OnViewKeyDownDelegate = null;
        public _ISPApplicationEvents_OnViewCharEventHandler m_OnViewCharDelegate = null;
        public _ISPApplicationEvents_OnViewKillFocusEventHandler m_OnViewKillFocusDelegate = null;
        public _ISPApplicationEvents_OnDocumentChangingEventHandler m_OnDocumentChangingDelegate = null;
        public _ISPApplicationEvents_OnViewKeyUpEventHandler m_OnViewKeyUpDelegate = null;
        public _ISPApplicationEvents_OnFieldLButtonDownEventHandler m_OnFieldLButtonDownDelegate = null;
        public _ISPApplicationEvents_OnFieldLButtonUpEventHandler m_OnFieldLButtonUpDelegate = null;
        public _ISPApplicationEvents_OnAddinEventInvokeEventHandler m_OnAddinEventInvokeDelegate = null;
        public _ISPApplicationEvents_OnPageCountChangedEventHandler m_OnPageCountChangedDelegate = null;
        public _ISPApplicationEvents_OnAttachmentCountChangedEventHandler m_OnAttachmentCountChangedDelegate = null;
        public _ISPApplicationEvents_OnTimeStampEventHandler m_OnTimeStampDelegate = null;
        public _ISPApplicationEvents_OnApplicationCreateEventHandler m_OnApplicationCreateDelegate = null;
        public _ISPApplicationEvents_OnApplicationDestroyEventHandler m_OnApplicationDestroyDelegate = null;
        public _ISPApplicationEvents_OnApplicationSizeEventHandler m_OnApplicationSizeDelegate = null;
        public _ISPApplicationEvents_OnToolBarStateChangedEventHandler m_OnToolBarStateChangedDelegate = null;
        public _ISPApplicationEvents_OnDocumentBeginPrintEventHandler m_OnDocumentBeginPrintDelegate = null;
        public _ISPApplicationEvents_OnDocumentEndPrintEventHandler m_OnDocumentEndPrintDelegate = null;
        public _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler m_OnDocumentBeginPrintPageDelegate = null;
        public _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler m_OnDocumentEndPrintPageDelegate = null;
        public _ISPApplicationEvents_OnExecuteURIEventHandler m_OnExecuteURIDelegate = null;
        public _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler m_OnFieldJavaScriptActionDelegate = null;
        public _ISPApplicationEvents_OnPKCS1SignatureEventHandler m_OnPKCS1SignatureDelegate = null;
        public _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler m_OnBookmarkItemSelectedDelegate = null;
        public _ISPApplicationEvents_OnAnnotAddEventHandler m_OnAnnotAddDelegate = null;
        public _ISPApplicationEvents_OnAnnotDelEventHandler m_OnAnnotDelDelegate = null;
        public _ISPApplicationEvents_OnAnnotFinishedEventHandler m_OnAnnotFinishedDelegate = null;
        public _ISPApplicationEvents_OnSnapShotFinishedEventHandler m_OnSnapShotFinishedDelegate = null;
        public _ISPApplicationEvents_OnUIStateChangedEventHandler m_OnUIStateChangedDelegate = null;
        public _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler m_OnDocumentBeforeSaveDelegate = null;
        public _ISPApplicationEvents_OnDocumentAfterSaveEventHandler m_OnDocumentAfterSaveDelegate = null;
        public _ISPApplicationEvents_OnStatusEventHandler m_OnStatusDelegate = null;
        public _ISPApplicationEvents_OnOpenEventHandler m_OnOpenDelegate = null;
        public _ISPApplicationEvents_OnCloseEventHandler m_OnCloseDelegate = null;
        public _ISPApplicationEvents_OnAddSignatureEventHandler m_OnAddSignatureDelegate = null;
        public _ISPApplicationEvents_OnDelSignatureEventHandler m_OnDelSignatureDelegate = null;
        public _ISPApplicationEvents_OnModSignatureEventHandler m_OnModSignatureDelegate = null;
        public _ISPApplicationEvents_OnToolsClickEventHandler m_OnToolsClickDelegate = null;
        public _ISPApplicationEvents_OnMenuClickEventHandler m_OnMenuClickDelegate = null;
        public _ISPApplicationEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate = null;
        public _ISPApplicationEvents_OnKeyPressEventHandler m_OnKeyPressDelegate = null;
        public _ISPApplicationEvents_OnSnapShotEventHandler m_OnSnapShotDelegate = null;
        public _ISPApplicationEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate = null;
        public _ISPApplicationEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate = null;
        public _ISPApplicationEvents_OnPostilFinishEventHandler m_OnPostilFinishDelegate = null;
        public _ISPApplicationEvents_OnPostilCancelEventHandler m_OnPostilCancelDelegate = null;
        public _ISPApplicationEvents_OnPrintStartEventHandler m_OnPrintStartDelegate = null;
        public _ISPApplicationEvents_OnPrintCancelEventHandler m_OnPrintCancelDelegate = null;
        public _ISPApplicationEvents_OnFullScreenEventHandler m_OnFullScreenDelegate = null;
        public _ISPApplicationEvents_OnViewSizeEventHandler m_OnViewSizeDelegate = null;
        public _ISPApplicationEvents_OnViewScrollChangedEventHandler m_OnViewScrollChangedDelegate = null;
        public _ISPApplicationEvents_OnSendEndEventEventHandler m_OnSendEndEventDelegate = null;
        public _ISPApplicationEvents_OnRecvEndEventEventHandler m_OnRecvEndEventDelegate = null;
        /// <summary>
        /// Public int that starts at 0 and is kept alongside the handler fields; code outside this
        /// class can read and set it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only code in the same assembly can create the helper; it assigns nothing,
        /// so every delegate field stays null and the cookie stays 0 until set from outside.
        /// </summary>
        internal _ISPApplicationEvents_SinkHelper()
        {
        }

        public void OnCommand(uint commandId, uint commandType)
        {
            // Both ids reach the handler unchanged and in the same order; with no handler assigned
            // the notification is dropped.
            if (m_OnCommandDelegate != null) m_OnCommandDelegate(commandId, commandType);
        }
        public void OnViewLButtonDown(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            // cancel is passed by reference, so a handler that sets it to true changes the
            // caller's own variable; if no handler is assigned, the value comes back exactly as it
            // went in.
            if (m_OnViewLButtonDownDelegate != null) m_OnViewLButtonDownDelegate(view, flags, point, ref cancel);
        }
        public void OnViewLButtonUp(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            if (m_OnViewLButtonUpDelegate != null) m_OnViewLButtonUpDelegate(view, flags, point, ref cancel);
        }
        public void OnViewRButtonDown(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            // When several handlers are combined on one field they run in turn and share the same
            // cancel variable: if the first sets it to true and the second sets it to false, the
            // caller receives false, because the last write wins.
            if (m_OnViewRButtonDownDelegate != null) m_OnViewRButtonDownDelegate(view, flags, point, ref cancel);
        }
        public void OnViewRButtonUp(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            if (m_OnViewRButtonUpDelegate != null) m_OnViewRButtonUpDelegate(view, flags, point, ref cancel);
        }
        public void OnViewMouseMove(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            // flags and point are passed on as raw ulong values with no unpacking or range check
            // here, so any decoding is left to the handler.
            if (m_OnViewMouseMoveDelegate != null) m_OnViewMouseMoveDelegate(view, flags, point, ref cancel);
        }
        public void OnViewSetCursor(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            if (m_OnViewSetCursorDelegate != null) m_OnViewSetCursorDelegate(view, flags, point, ref cancel);
        }
        public void OnViewContextMenu(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            // Follows the same view, flags, point and ref cancel pattern as the mouse-button
            // callbacks above, so one handler signature style covers all of them.
            if (m_OnViewContextMenuDelegate != null) m_OnViewContextMenuDelegate(view, flags, point, ref cancel);
        }
        public void OnDocumentOpen(ISPDocument doc)
        {
            // The document reference is forwarded as received; nothing here tests it for null, so
            // a handler must allow for whatever the caller sends.
            if (m_OnDocumentOpenDelegate != null) m_OnDocumentOpenDelegate(doc);
        }
        public void OnDocumentChanged(ISPDocument doc)
        {
            if (m_OnDocumentChangedDelegate != null) m_OnDocumentChangedDelegate(doc);
        }
        public void OnDocumentClose(ISPDocument doc)
        {
            if (m_OnDocumentCloseDelegate != null) m_OnDocumentCloseDelegate(doc);
        }
        public void OnSwitchLanguage(int lang)
        {
            if (m_OnSwitchLanguageDelegate != null) m_OnSwitchLanguageDelegate(lang);
        }
        public void OnPaneChanged(ISPPane pane)
        {
            if (m_OnPaneChangedDelegate != null) m_OnPaneChangedDelegate(pane);
        }
        public void OnPaneClose(ISPPane pane)
        {
            if (m_OnPaneCloseDelegate != null) m_OnPaneCloseDelegate(pane);
        }
        public void OnToolChanged(uint oldToolId, uint newToolId)
        {
            // The old tool id comes first and the new one second; the order is kept so the handler
            // can tell which tool was left and which was chosen.
            if (m_OnToolChangedDelegate != null) m_OnToolChangedDelegate(oldToolId, newToolId);
        }
        public void OnUpdateUIState(ISPDocument doc)
        {
            if (m_OnUpdateUIStateDelegate != null) m_OnUpdateUIStateDelegate(doc);
        }
        public void OnViewLButtonDblClk(ISPView view, ulong flags, ulong point, ref bool cancel)
        {
            if (m_OnViewLButtonDblClkDelegate != null) m_OnViewLButtonDblClkDelegate(view, flags, point, ref cancel);
        }
        public void OnViewPaint(ISPView view, ulong hdc, ulong rect, ref bool cancel)
        {
            // hdc and rect arrive as ulong values and are handed on unchanged, alongside a ref
            // cancel the handler can set.
            if (m_OnViewPaintDelegate != null) m_OnViewPaintDelegate(view, hdc, rect, ref cancel);
        }
        public void OnViewKeyDown(ISPView view, ulong nChar, ulong flags, ref bool cancel)
        {
            // The key value arrives in the second parameter, nChar, and flags in the third; the
            // names differ from the mouse callbacks even though the types match.
            if (m_OnViewKeyDownDelegate != null) m_OnViewKeyDownDelegate(view, nChar, flags, ref cancel);
        }
        public void OnViewChar(ISPView view, ulong vk, ulong flags, ref bool cancel)
        {
            // Here the second parameter is named vk rather than nChar, but it is forwarded in the
            // same position with the same ulong type.
            if (m_OnViewCharDelegate != null) m_OnViewCharDelegate(view, vk, flags, ref cancel);
        }
        public void OnViewKillFocus(ISPView view)
        {
            // Takes only the view, with no flags or cancel, so a handler can observe the focus
            // loss but not report anything back.
            if (m_OnViewKillFocusDelegate != null) m_OnViewKillFocusDelegate(view);
        }
        public void OnDocumentChanging(ISPDocument doc)
        {
            if (m_OnDocumentChangingDelegate != null) m_OnDocumentChangingDelegate(doc);
        }
        public void OnViewKeyUp(ISPView view, ulong nChar, ulong flags, ref bool cancel)
        {
            if (m_OnViewKeyUpDelegate != null) m_OnViewKeyUpDelegate(view, nChar, flags, ref cancel);
        }
        public void OnFieldLButtonDown(ISPView view, ISPField field, ref bool cancel)
        {
            // The field callbacks take three arguments, the view, the field and a ref cancel, with
            // no flags or point values.
            if (m_OnFieldLButtonDownDelegate != null) m_OnFieldLButtonDownDelegate(view, field, ref cancel);
        }
        public void OnFieldLButtonUp(ISPView view, ISPField field, ref bool cancel)
        {
            if (m_OnFieldLButtonUpDelegate != null) m_OnFieldLButtonUpDelegate(view, field, ref cancel);
        }
        public void OnAddinEventInvoke(string eventName, object param, uint p1, uint p2)
        {
            // param is an object passed by value, so the handler receives the same reference the
            // helper was given and cannot replace it for the caller, unlike a ref parameter.
            if (m_OnAddinEventInvokeDelegate != null) m_OnAddinEventInvokeDelegate(eventName, param, p1, p2);
        }
        public void OnPageCountChanged(ISPDocument doc)
        {
            if (m_OnPageCountChangedDelegate != null) m_OnPageCountChangedDelegate(doc);
        }
        public void OnAttachmentCountChanged(ISPDocument doc)
        {
            if (m_OnAttachmentCountChangedDelegate != null) m_OnAttachmentCountChangedDelegate(doc);
        }
        public void OnTimeStamp(uint p1, uint p2)
        {
            if (m_OnTimeStampDelegate != null) m_OnTimeStampDelegate(p1, p2);
        }
        public void OnApplicationCreate(SPApplication app)
        {
            // Takes an SPApplication rather than an interface type; the reference is passed on as
            // is.
            if (m_OnApplicationCreateDelegate != null) m_OnApplicationCreateDelegate(app);
        }
        public void OnApplicationDestroy(SPApplication app)
        {
            if (m_OnApplicationDestroyDelegate != null) m_OnApplicationDestroyDelegate(app);
        }
        public void OnApplicationSize(SPApplication app)
        {
            if (m_OnApplicationSizeDelegate != null) m_OnApplicationSizeDelegate(app);
        }
        public void OnToolBarStateChanged(uint type, ISPCommandBar bar)
        {
            // The uint type comes before the bar reference, matching the interface's parameter
            // order.
            if (m_OnToolBarStateChangedDelegate != null) m_OnToolBarStateChangedDelegate(type, bar);
        }
        public void OnDocumentBeginPrint(ISPDocument doc, uint p1, uint p2, ref bool cancel)
        {
            // Only the begin-print callbacks carry a ref cancel; the matching end callbacks take
            // the same doc and two uint values but cannot report anything back.
            if (m_OnDocumentBeginPrintDelegate != null) m_OnDocumentBeginPrintDelegate(doc, p1, p2, ref cancel);
        }
        public void OnDocumentEndPrint(ISPDocument doc, uint p1, uint p2)
        {
            if (m_OnDocumentEndPrintDelegate != null) m_OnDocumentEndPrintDelegate(doc, p1, p2);
        }
        public void OnDocumentBeginPrintPage(ISPDocument doc, uint p1, uint p2, ref bool cancel)
        {
            if (m_OnDocumentBeginPrintPageDelegate != null) m_OnDocumentBeginPrintPageDelegate(doc, p1, p2, ref cancel);
        }
        public void OnDocumentEndPrintPage(ISPDocument doc, uint p1, uint p2)
        {
            // Forwards doc, p1 and p2 by value, so nothing the handler does reaches the caller
            // through these arguments.
            if (m_OnDocumentEndPrintPageDelegate != null) m_OnDocumentEndPrintPageDelegate(doc, p1, p2);
        }
        public void OnExecuteURI(string path)
        {
            // The path string is forwarded unchanged; an empty or null string is passed through
            // like any other value.
            if (m_OnExecuteURIDelegate != null) m_OnExecuteURIDelegate(path);
        }
        public void OnFieldJavaScriptAction(ISPField field, string expression, uint trigger, uint flag)
        {
            // The field, expression, trigger and flag are forwarded in the order the interface
            // declares them.
            if (m_OnFieldJavaScriptActionDelegate != null) m_OnFieldJavaScriptActionDelegate(field, expression, trigger, flag);
        }
        public void OnPKCS1Signature(ref byte buf, ref object err, ref bool cancel)
        {
            // All three parameters are by reference, so a handler can change the ref byte buf,
            // replace the object in err and set cancel, and every change flows back to the caller.
            if (m_OnPKCS1SignatureDelegate != null) m_OnPKCS1SignatureDelegate(ref buf, ref err, ref cancel);
        }
        public void OnBookmarkItemSelected(ISPBookmark bookmark, string name, uint p1, uint p2)
        {
            // The bookmark and its name arrive together with two uint values that are forwarded
            // without interpretation.
            if (m_OnBookmarkItemSelectedDelegate != null) m_OnBookmarkItemSelectedDelegate(bookmark, name, p1, p2);
        }
        public void OnAnnotAdd(ISPAnnot annot, uint p1, uint p2)
        {
            // The add, delete and finished annotation callbacks share one shape, an annotation
            // plus two uint values, and none of them can cancel.
            if (m_OnAnnotAddDelegate != null) m_OnAnnotAddDelegate(annot, p1, p2);
        }
        public void OnAnnotDel(ISPAnnot annot, uint p1, uint p2)
        {
            if (m_OnAnnotDelDelegate != null) m_OnAnnotDelDelegate(annot, p1, p2);
        }
        public void OnAnnotFinished(ISPAnnot annot, uint p1, uint p2)
        {
            if (m_OnAnnotFinishedDelegate != null) m_OnAnnotFinishedDelegate(annot, p1, p2);
        }
        public void OnSnapShotFinished(ISPView view, uint p1, uint p2)
        {
            // Passes the view and two uint values; there is no cancel, so the handler only
            // observes the event.
            if (m_OnSnapShotFinishedDelegate != null) m_OnSnapShotFinishedDelegate(view, p1, p2);
        }
        public void OnUIStateChanged(uint state)
        {
            // Carries a single uint state value, passed as is.
            if (m_OnUIStateChangedDelegate != null) m_OnUIStateChangedDelegate(state);
        }
        public void OnDocumentBeforeSave(ISPDocument doc, ref bool cancel)
        {
            // Before-save can be cancelled through the ref flag; after-save, below, receives only
            // the document.
            if (m_OnDocumentBeforeSaveDelegate != null) m_OnDocumentBeforeSaveDelegate(doc, ref cancel);
        }
        public void OnDocumentAfterSave(ISPDocument doc)
        {
            if (m_OnDocumentAfterSaveDelegate != null) m_OnDocumentAfterSaveDelegate(doc);
        }
        public void OnStatus(string status)
        {
            // The status string is forwarded as received, with no formatting or checks.
            if (m_OnStatusDelegate != null) m_OnStatusDelegate(status);
        }
        public void OnOpen()
        {
            // Parameterless callbacks like this one invoke the delegate with no arguments, so
            // there is nothing for a handler to pass back.
            if (m_OnOpenDelegate != null) m_OnOpenDelegate();
        }
        public void OnClose()
        {
            if (m_OnCloseDelegate != null) m_OnCloseDelegate();
        }
        public void OnAddSignature(int index)
        {
            // Adding and deleting a signature each pass one int index; modifying passes two ints.
            if (m_OnAddSignatureDelegate != null) m_OnAddSignatureDelegate(index);
        }
        public void OnDelSignature(int index)
        {
            if (m_OnDelSignatureDelegate != null) m_OnDelSignatureDelegate(index);
        }
        public void OnModSignature(int p1, int p2)
        {
            if (m_OnModSignatureDelegate != null) m_OnModSignatureDelegate(p1, p2);
        }
        public void OnToolsClick(int id, string name)
        {
            // The tool id comes before its name, and the menu callback below uses the same order.
            if (m_OnToolsClickDelegate != null) m_OnToolsClickDelegate(id, name);
        }
        public void OnMenuClick(int id, string name)
        {
            if (m_OnMenuClickDelegate != null) m_OnMenuClickDelegate(id, name);
        }
        public void OnPageNoChange(string pageNo)
        {
            // The page number arrives as a string, not an integer, and is passed on without
            // parsing.
            if (m_OnPageNoChangeDelegate != null) m_OnPageNoChangeDelegate(pageNo);
        }
        public void OnKeyPress(int p1, int p2)
        {
            // Two int values are forwarded in order without any interpretation.
            if (m_OnKeyPressDelegate != null) m_OnKeyPressDelegate(p1, p2);
        }
        public void OnSnapShot()
        {
            if (m_OnSnapShotDelegate != null) m_OnSnapShotDelegate();
        }
        public void OnWebOpenAfter()
        {
            if (m_OnWebOpenAfterDelegate != null) m_OnWebOpenAfterDelegate();
        }
        public void OnWebSaveAfter()
        {
            if (m_OnWebSaveAfterDelegate != null) m_OnWebSaveAfterDelegate();
        }
        public void OnPostilFinish()
        {
            if (m_OnPostilFinishDelegate != null) m_OnPostilFinishDelegate();
        }
        public void OnPostilCancel()
        {
            if (m_OnPostilCancelDelegate != null) m_OnPostilCancelDelegate();
        }
        public void OnPrintStart()
        {
            if (m_OnPrintStartDelegate != null) m_OnPrintStartDelegate();
        }
        public void OnPrintCancel()
        {
            if (m_OnPrintCancelDelegate != null) m_OnPrintCancelDelegate();
        }
        public void OnFullScreen(bool fullScreen)
        {
            // fullScreen is a by-value bool, so a handler cannot change it for the caller, unlike
            // the ref cancel flags elsewhere.
            if (m_OnFullScreenDelegate != null) m_OnFullScreenDelegate(fullScreen);
        }
        public void OnViewSize(ISPView view, ulong p1, ulong point, ref bool cancel)
        {
            // The view-size and scroll callbacks keep the view, two ulong values and a ref cancel,
            // matching the mouse callbacks' shape.
            if (m_OnViewSizeDelegate != null) m_OnViewSizeDelegate(view, p1, point, ref cancel);
        }
        public void OnViewScrollChanged(ISPView view, ulong flag, ulong point, ref bool cancel)
        {
            if (m_OnViewScrollChangedDelegate != null) m_OnViewScrollChangedDelegate(view, flag, point, ref cancel);
        }
        public void OnSendEndEvent(object docData)
        {
            // docData is an object passed by value, so the handler receives the same reference the
            // helper was given.
            if (m_OnSendEndEventDelegate != null) m_OnSendEndEventDelegate(docData);
        }
        public void OnRecvEndEvent(object docData)
        {
            // Mirrors the send callback: the same object parameter, forwarded the same way to its
            // own field.
            if (m_OnRecvEndEventDelegate != null) m_OnRecvEndEventDelegate(docData);
        }
    }
}
