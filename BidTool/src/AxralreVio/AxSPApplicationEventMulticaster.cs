/*
 * Turns calls on the ralreVio._ISPApplicationEvents interface into .NET events raised through an
 * AxSPApplication. AxSPApplicationEventMulticaster keeps the AxSPApplication it was built with.
 * Each interface method packs its arguments into a matching event object, or a new
 * System.EventArgs when it has none, and passes that object with the AxSPApplication as sender to
 * the matching RaiseOnOn method. Where the interface method has ref parameters, the values the
 * event object holds after the raise call returns are copied back, so handlers can answer the
 * caller through fields such as bHandled. The delegate types at the end give the handler signature
 * for each event type: an object sender plus that event object.
 */
namespace AxralreVio
{

    /// <summary>
    /// With ClassInterfaceType.None, interop generates no class interface for this type. COM
    /// callers reach it through the interfaces it implements, here _ISPApplicationEvents, not
    /// through its own public members, so a new public method added outside that interface is not
    /// exposed that way.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface ( System.Runtime.InteropServices.ClassInterfaceType.None )]
    public class AxSPApplicationEventMulticaster : ralreVio._ISPApplicationEvents
    {
        /// <summary>
        /// The object every event is raised on and also passed as sender. Only the constructor
        /// assigns it, and nothing in this class reassigns it, so all events from one multicaster
        /// go to the same AxSPApplication.
        /// </summary>
        private AxSPApplication parent;

        /// <summary>
        /// Stores the target with no null check. A null parent lets construction succeed, but any
        /// later interface call then throws NullReferenceException at its RaiseOnOn call, after the
        /// event object has already been built.
        /// </summary>
        public AxSPApplicationEventMulticaster ( AxSPApplication parent )
        {
            this.parent = parent;
        }

        /// <summary>
        /// Value-only pattern, used by every method here without ref parameters. The arguments are
        /// copied into a new event object, the parent raises it, and nothing is copied back.
        /// Whatever a handler changes on e is dropped when the method returns.
        /// </summary>
        public virtual void OnCommand ( uint ulNotifyCode, uint ulID )
        {
            // The two codes go to the event constructor in the order received. Handlers read them
            // from e, not from this method's parameters.
            _ISPApplicationEvents_OnCommandEvent e = new _ISPApplicationEvents_OnCommandEvent ( ulNotifyCode, ulID );
            parent.RaiseOnOnCommand ( parent, e );
        }

        /// <summary>
        /// Ref pattern, shared by the view, field, begin-print and before-save methods. The
        /// caller's bHandled becomes the starting value in the event object, so handlers see what
        /// was passed in and can change it.
        /// </summary>
        public virtual void OnViewLButtonDown ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewLButtonDownEvent e = new _ISPApplicationEvents_OnViewLButtonDownEvent ( view, wParam, lParam, bHandled );
            // The raise call must come before the copy-back below. Handlers have to run before
            // e.bHandled is read, or the caller would only get back its own value.
            parent.RaiseOnOnViewLButtonDown ( parent, e );
            // The caller's bHandled takes whatever e.bHandled holds once the raise call has
            // returned. Example: false comes in, a handler sets e.bHandled to true, and the caller
            // sees true. If e.bHandled still holds false, the caller's value is unchanged. Without
            // this line, no handler's answer would reach the caller.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Same round trip as the left-button-down event: build e with the caller's bHandled, raise
        /// it, then copy e.bHandled back.
        /// </summary>
        public virtual void OnViewLButtonUp ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewLButtonUpEvent e = new _ISPApplicationEvents_OnViewLButtonUpEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewLButtonUp ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Right-button events use the same view, wParam, lParam and bHandled shape. Only the event
        /// type and the RaiseOnOn method differ.
        /// </summary>
        public virtual void OnViewRButtonDown ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewRButtonDownEvent e = new _ISPApplicationEvents_OnViewRButtonDownEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewRButtonDown ( parent, e );
            // Copied back after the raise, so a handler's answer reaches the caller.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Same round trip: e starts with the caller's bHandled and is read back after
        /// RaiseOnOnViewRButtonUp returns.
        /// </summary>
        public virtual void OnViewRButtonUp ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewRButtonUpEvent e = new _ISPApplicationEvents_OnViewRButtonUpEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewRButtonUp ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Mouse-move calls follow the same pattern. A new event object is allocated on every call,
        /// so nothing is carried from one call to the next.
        /// </summary>
        public virtual void OnViewMouseMove ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewMouseMoveEvent e = new _ISPApplicationEvents_OnViewMouseMoveEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewMouseMove ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Set-cursor uses the ref round trip. A handler's bHandled value is the only thing that
        /// flows back; view, wParam and lParam are not written back.
        /// </summary>
        public virtual void OnViewSetCursor ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewSetCursorEvent e = new _ISPApplicationEvents_OnViewSetCursorEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewSetCursor ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// The context-menu event copies only bHandled back. wParam and lParam are ulong here and
        /// are passed through as received.
        /// </summary>
        public virtual void OnViewContextMenu ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewContextMenuEvent e = new _ISPApplicationEvents_OnViewContextMenuEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewContextMenu ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Document events carry only the document reference. It is placed in the event object as
        /// received, with no null check here, so handlers may get null if the caller passes it.
        /// </summary>
        public virtual void OnDocumentOpen ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnDocumentOpenEvent e = new _ISPApplicationEvents_OnDocumentOpenEvent ( doc );
            parent.RaiseOnOnDocumentOpen ( parent, e );
        }

        /// <summary>
        /// Value-only: handlers are told of the change but cannot answer, because nothing is copied
        /// back from e.
        /// </summary>
        public virtual void OnDocumentChanged ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnDocumentChangedEvent e = new _ISPApplicationEvents_OnDocumentChangedEvent ( doc );
            parent.RaiseOnOnDocumentChanged ( parent, e );
        }

        /// <summary>
        /// Same as the open event: one document reference in, no ref parameter, no copy-back.
        /// </summary>
        public virtual void OnDocumentClose ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnDocumentCloseEvent e = new _ISPApplicationEvents_OnDocumentCloseEvent ( doc );
            parent.RaiseOnOnDocumentClose ( parent, e );
        }

        /// <summary>
        /// lcid is forwarded as received, with no range check or validation before handlers see it.
        /// </summary>
        public virtual void OnSwitchLanguage ( int lcid )
        {
            _ISPApplicationEvents_OnSwitchLanguageEvent e = new _ISPApplicationEvents_OnSwitchLanguageEvent ( lcid );
            parent.RaiseOnOnSwitchLanguage ( parent, e );
        }

        /// <summary>
        /// Pane events pass the pane reference unchanged and return nothing to the caller.
        /// </summary>
        public virtual void OnPaneChanged ( ralreVio.ISPPane pane )
        {
            _ISPApplicationEvents_OnPaneChangedEvent e = new _ISPApplicationEvents_OnPaneChangedEvent ( pane );
            parent.RaiseOnOnPaneChanged ( parent, e );
        }

        /// <summary>
        /// Value-only, like the pane-changed event.
        /// </summary>
        public virtual void OnPaneClose ( ralreVio.ISPPane pane )
        {
            _ISPApplicationEvents_OnPaneCloseEvent e = new _ISPApplicationEvents_OnPaneCloseEvent ( pane );
            parent.RaiseOnOnPaneClose ( parent, e );
        }

        /// <summary>
        /// ulPrev and ulNext go to the event constructor in the order received, so handlers get the
        /// two values in the same order as the caller.
        /// </summary>
        public virtual void OnToolChanged ( uint ulPrev, uint ulNext )
        {
            _ISPApplicationEvents_OnToolChangedEvent e = new _ISPApplicationEvents_OnToolChangedEvent ( ulPrev, ulNext );
            parent.RaiseOnOnToolChanged ( parent, e );
        }

        /// <summary>
        /// One document reference, raised without copy-back.
        /// </summary>
        public virtual void OnUpdateUIState ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnUpdateUIStateEvent e = new _ISPApplicationEvents_OnUpdateUIStateEvent ( doc );
            parent.RaiseOnOnUpdateUIState ( parent, e );
        }

        /// <summary>
        /// Double-click uses the same ref round trip as the single-button view events.
        /// </summary>
        public virtual void OnViewLButtonDblClk ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewLButtonDblClkEvent e = new _ISPApplicationEvents_OnViewLButtonDblClkEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewLButtonDblClk ( parent, e );
            // Written back after the raise so a handler's answer reaches the caller.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// The paint event also carries bHandled in and out. The event object holds the caller's
        /// starting value until a handler changes it.
        /// </summary>
        public virtual void OnViewPaint ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewPaintEvent e = new _ISPApplicationEvents_OnViewPaintEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewPaint ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Key-down follows the ref pattern. wParam and lParam reach handlers unchanged.
        /// </summary>
        public virtual void OnViewKeyDown ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewKeyDownEvent e = new _ISPApplicationEvents_OnViewKeyDownEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewKeyDown ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Character input uses the same ref pattern as key-down.
        /// </summary>
        public virtual void OnViewChar ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewCharEvent e = new _ISPApplicationEvents_OnViewCharEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewChar ( parent, e );
            // The caller sees e.bHandled as it stands after all work in RaiseOnOnViewChar has
            // finished.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Unlike the other view events shown, this one takes only the view and no bHandled, so a
        /// handler cannot report anything back.
        /// </summary>
        public virtual void OnViewKillFocus ( ralreVio.ISPView view )
        {
            _ISPApplicationEvents_OnViewKillFocusEvent e = new _ISPApplicationEvents_OnViewKillFocusEvent ( view );
            parent.RaiseOnOnViewKillFocus ( parent, e );
        }

        /// <summary>
        /// Value-only document event with no ref parameter.
        /// </summary>
        public virtual void OnDocumentChanging ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnDocumentChangingEvent e = new _ISPApplicationEvents_OnDocumentChangingEvent ( doc );
            parent.RaiseOnOnDocumentChanging ( parent, e );
        }

        /// <summary>
        /// Key-up uses the ref round trip, like key-down.
        /// </summary>
        public virtual void OnViewKeyUp ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewKeyUpEvent e = new _ISPApplicationEvents_OnViewKeyUpEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewKeyUp ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Field events pass the view and the field instead of wParam and lParam, but keep the same
        /// bHandled round trip.
        /// </summary>
        public virtual void OnFieldLButtonDown ( ralreVio.ISPView view, ralreVio.ISPField field, ref bool bHandled )
        {
            _ISPApplicationEvents_OnFieldLButtonDownEvent e = new _ISPApplicationEvents_OnFieldLButtonDownEvent ( view, field, bHandled );
            parent.RaiseOnOnFieldLButtonDown ( parent, e );
            // Copied back after the raise, as in the view events.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Same shape as the field button-down event: view, field and the bHandled round trip.
        /// </summary>
        public virtual void OnFieldLButtonUp ( ralreVio.ISPView view, ralreVio.ISPField field, ref bool bHandled )
        {
            _ISPApplicationEvents_OnFieldLButtonUpEvent e = new _ISPApplicationEvents_OnFieldLButtonUpEvent ( view, field, bHandled );
            parent.RaiseOnOnFieldLButtonUp ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// addin is typed as object and passed on as received. The event name is a string with no
        /// null or empty check. wParam and lParam are uint here, not the ulong of the view events,
        /// and none of them is copied back.
        /// </summary>
        public virtual void OnAddinEventInvoke ( string eventName, object addin, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnAddinEventInvokeEvent e = new _ISPApplicationEvents_OnAddinEventInvokeEvent ( eventName, addin, wParam, lParam );
            parent.RaiseOnOnAddinEventInvoke ( parent, e );
        }

        /// <summary>
        /// The document reference alone goes to handlers, with no copy-back.
        /// </summary>
        public virtual void OnPageCountChanged ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnPageCountChangedEvent e = new _ISPApplicationEvents_OnPageCountChangedEvent ( doc );
            parent.RaiseOnOnPageCountChanged ( parent, e );
        }

        /// <summary>
        /// Value-only, like the page-count event.
        /// </summary>
        public virtual void OnAttachmentCountChanged ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnAttachmentCountChangedEvent e = new _ISPApplicationEvents_OnAttachmentCountChangedEvent ( doc );
            parent.RaiseOnOnAttachmentCountChanged ( parent, e );
        }

        /// <summary>
        /// Both uint values are forwarded in the order received. Handlers cannot change anything
        /// the caller sees.
        /// </summary>
        public virtual void OnTimeStamp ( uint ulEventID, uint ulStatus )
        {
            _ISPApplicationEvents_OnTimeStampEvent e = new _ISPApplicationEvents_OnTimeStampEvent ( ulEventID, ulStatus );
            parent.RaiseOnOnTimeStamp ( parent, e );
        }

        /// <summary>
        /// Application events take the SPApplication class type, not an interface. The argument is
        /// stored as received.
        /// </summary>
        public virtual void OnApplicationCreate ( ralreVio.SPApplication app )
        {
            _ISPApplicationEvents_OnApplicationCreateEvent e = new _ISPApplicationEvents_OnApplicationCreateEvent ( app );
            parent.RaiseOnOnApplicationCreate ( parent, e );
        }

        /// <summary>
        /// Value-only: the application reference is forwarded and nothing returns to the caller.
        /// </summary>
        public virtual void OnApplicationDestroy ( ralreVio.SPApplication app )
        {
            _ISPApplicationEvents_OnApplicationDestroyEvent e = new _ISPApplicationEvents_OnApplicationDestroyEvent ( app );
            parent.RaiseOnOnApplicationDestroy ( parent, e );
        }

        /// <summary>
        /// Same shape as the create and destroy events: one SPApplication reference, no ref
        /// parameter.
        /// </summary>
        public virtual void OnApplicationSize ( ralreVio.SPApplication app )
        {
            _ISPApplicationEvents_OnApplicationSizeEvent e = new _ISPApplicationEvents_OnApplicationSizeEvent ( app );
            parent.RaiseOnOnApplicationSize ( parent, e );
        }

        /// <summary>
        /// The toolbar's ulID and its pBar reference are both forwarded as received.
        /// </summary>
        public virtual void OnToolBarStateChanged ( uint ulID, ralreVio.ISPCommandBar pBar )
        {
            _ISPApplicationEvents_OnToolBarStateChangedEvent e = new _ISPApplicationEvents_OnToolBarStateChangedEvent ( ulID, pBar );
            parent.RaiseOnOnToolBarStateChanged ( parent, e );
        }

        /// <summary>
        /// Begin-print and begin-print-page are the only print events here with bHandled. The
        /// matching end methods have no ref parameter, so changes a handler makes to those event
        /// objects are not passed back.
        /// </summary>
        public virtual void OnDocumentBeginPrint ( ralreVio.ISPDocument doc, uint wParam, uint lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnDocumentBeginPrintEvent e = new _ISPApplicationEvents_OnDocumentBeginPrintEvent ( doc, wParam, lParam, bHandled );
            parent.RaiseOnOnDocumentBeginPrint ( parent, e );
            // The caller gets whatever value e.bHandled holds after handlers run.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// End-print has no bHandled: the document and the two uint values go to handlers, and
        /// nothing is copied back.
        /// </summary>
        public virtual void OnDocumentEndPrint ( ralreVio.ISPDocument doc, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnDocumentEndPrintEvent e = new _ISPApplicationEvents_OnDocumentEndPrintEvent ( doc, wParam, lParam );
            parent.RaiseOnOnDocumentEndPrint ( parent, e );
        }

        /// <summary>
        /// Per-page begin uses the same ref round trip as begin-print. A new event object is built
        /// for each call.
        /// </summary>
        public virtual void OnDocumentBeginPrintPage ( ralreVio.ISPDocument doc, uint wParam, uint lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnDocumentBeginPrintPageEvent e = new _ISPApplicationEvents_OnDocumentBeginPrintPageEvent ( doc, wParam, lParam, bHandled );
            parent.RaiseOnOnDocumentBeginPrintPage ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Per-page end is value-only, like end-print.
        /// </summary>
        public virtual void OnDocumentEndPrintPage ( ralreVio.ISPDocument doc, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnDocumentEndPrintPageEvent e = new _ISPApplicationEvents_OnDocumentEndPrintPageEvent ( doc, wParam, lParam );
            parent.RaiseOnOnDocumentEndPrintPage ( parent, e );
        }

        /// <summary>
        /// szURI is passed to handlers as received. This method does no parsing or validation.
        /// </summary>
        public virtual void OnExecuteURI ( string szURI )
        {
            _ISPApplicationEvents_OnExecuteURIEvent e = new _ISPApplicationEvents_OnExecuteURIEvent ( szURI );
            parent.RaiseOnOnExecuteURI ( parent, e );
        }

        /// <summary>
        /// The field reference, the script text and the two uint values go to handlers unchanged.
        /// The text is not checked or run here, and nothing is copied back.
        /// </summary>
        public virtual void OnFieldJavaScriptAction ( ralreVio.ISPField field, string szJS, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnFieldJavaScriptActionEvent e = new _ISPApplicationEvents_OnFieldJavaScriptActionEvent ( field, szJS, wParam, lParam );
            parent.RaiseOnOnFieldJavaScriptAction ( parent, e );
        }

        /// <summary>
        /// Three ref values make the round trip. pParam, vSignResult and bHandled all start from
        /// the caller's values and are copied back from e after the raise call. pParam is a ref
        /// byte, so a single byte value goes into e and a single byte value is written back.
        /// </summary>
        public virtual void OnPKCS1Signature ( ref byte pParam, ref object vSignResult, ref bool bHandled )
        {
            _ISPApplicationEvents_OnPKCS1SignatureEvent e = new _ISPApplicationEvents_OnPKCS1SignatureEvent ( pParam, vSignResult, bHandled );
            parent.RaiseOnOnPKCS1Signature ( parent, e );
            pParam = e.pParam;
            // The caller's vSignResult becomes whatever reference e.vSignResult holds after
            // handlers run, null included.
            vSignResult = e.vSignResult;
            // Written back last, after the other two ref values.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// The bookmark reference, title and two uint values are forwarded. Handlers cannot change
        /// anything the caller sees.
        /// </summary>
        public virtual void OnBookmarkItemSelected ( ralreVio.ISPBookmark bookmarkItem, string szTitle, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnBookmarkItemSelectedEvent e = new _ISPApplicationEvents_OnBookmarkItemSelectedEvent ( bookmarkItem, szTitle, wParam, lParam );
            parent.RaiseOnOnBookmarkItemSelected ( parent, e );
        }

        /// <summary>
        /// Annotation events carry the annotation reference plus two uint values, with no ref
        /// parameter.
        /// </summary>
        public virtual void OnAnnotAdd ( ralreVio.ISPAnnot pAnnot, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnAnnotAddEvent e = new _ISPApplicationEvents_OnAnnotAddEvent ( pAnnot, wParam, lParam );
            parent.RaiseOnOnAnnotAdd ( parent, e );
        }

        /// <summary>
        /// Same shape as the add event: value-only.
        /// </summary>
        public virtual void OnAnnotDel ( ralreVio.ISPAnnot pAnnot, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnAnnotDelEvent e = new _ISPApplicationEvents_OnAnnotDelEvent ( pAnnot, wParam, lParam );
            parent.RaiseOnOnAnnotDel ( parent, e );
        }

        /// <summary>
        /// Value-only annotation event, same shape as add and delete.
        /// </summary>
        public virtual void OnAnnotFinished ( ralreVio.ISPAnnot pAnnot, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnAnnotFinishedEvent e = new _ISPApplicationEvents_OnAnnotFinishedEvent ( pAnnot, wParam, lParam );
            parent.RaiseOnOnAnnotFinished ( parent, e );
        }

        /// <summary>
        /// The view reference and both uint values are forwarded as received.
        /// </summary>
        public virtual void OnSnapShotFinished ( ralreVio.ISPView pView, uint wParam, uint lParam )
        {
            _ISPApplicationEvents_OnSnapShotFinishedEvent e = new _ISPApplicationEvents_OnSnapShotFinishedEvent ( pView, wParam, lParam );
            parent.RaiseOnOnSnapShotFinished ( parent, e );
        }

        /// <summary>
        /// ulState goes to handlers without interpretation here.
        /// </summary>
        public virtual void OnUIStateChanged ( uint ulState )
        {
            _ISPApplicationEvents_OnUIStateChangedEvent e = new _ISPApplicationEvents_OnUIStateChangedEvent ( ulState );
            parent.RaiseOnOnUIStateChanged ( parent, e );
        }

        /// <summary>
        /// Before-save has bHandled, so handlers can answer the caller. The after-save method below
        /// has no ref parameter and cannot.
        /// </summary>
        public virtual void OnDocumentBeforeSave ( ralreVio.ISPDocument doc, ref bool bHandled )
        {
            _ISPApplicationEvents_OnDocumentBeforeSaveEvent e = new _ISPApplicationEvents_OnDocumentBeforeSaveEvent ( doc, bHandled );
            parent.RaiseOnOnDocumentBeforeSave ( parent, e );
            // The value left in e.bHandled after the raise becomes the caller's value.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Value-only counterpart of the before-save event.
        /// </summary>
        public virtual void OnDocumentAfterSave ( ralreVio.ISPDocument doc )
        {
            _ISPApplicationEvents_OnDocumentAfterSaveEvent e = new _ISPApplicationEvents_OnDocumentAfterSaveEvent ( doc );
            parent.RaiseOnOnDocumentAfterSave ( parent, e );
        }

        /// <summary>
        /// The status string is forwarded as received, null included.
        /// </summary>
        public virtual void OnStatus ( string status )
        {
            _ISPApplicationEvents_OnStatusEvent e = new _ISPApplicationEvents_OnStatusEvent ( status );
            parent.RaiseOnOnStatus ( parent, e );
        }

        /// <summary>
        /// Events without arguments use a new System.EventArgs, not a specific event type. A new
        /// instance is created on every call.
        /// </summary>
        public virtual void OnOpen ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnOpen ( parent, e );
        }

        /// <summary>
        /// Same payload-free pattern as the open event.
        /// </summary>
        public virtual void OnClose ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnClose ( parent, e );
        }

        /// <summary>
        /// nIndex is forwarded with no range check.
        /// </summary>
        public virtual void OnAddSignature ( int nIndex )
        {
            _ISPApplicationEvents_OnAddSignatureEvent e = new _ISPApplicationEvents_OnAddSignatureEvent ( nIndex );
            parent.RaiseOnOnAddSignature ( parent, e );
        }

        /// <summary>
        /// Same as the add-signature event: one int, no copy-back.
        /// </summary>
        public virtual void OnDelSignature ( int nIndex )
        {
            _ISPApplicationEvents_OnDelSignatureEvent e = new _ISPApplicationEvents_OnDelSignatureEvent ( nIndex );
            parent.RaiseOnOnDelSignature ( parent, e );
        }

        /// <summary>
        /// nIndex and effect go to the event constructor in the order received.
        /// </summary>
        public virtual void OnModSignature ( int nIndex, int effect )
        {
            _ISPApplicationEvents_OnModSignatureEvent e = new _ISPApplicationEvents_OnModSignatureEvent ( nIndex, effect );
            parent.RaiseOnOnModSignature ( parent, e );
        }

        /// <summary>
        /// The index and caption are forwarded unchanged. Neither is checked here.
        /// </summary>
        public virtual void OnToolsClick ( int nIndex, string caption )
        {
            _ISPApplicationEvents_OnToolsClickEvent e = new _ISPApplicationEvents_OnToolsClickEvent ( nIndex, caption );
            parent.RaiseOnOnToolsClick ( parent, e );
        }

        /// <summary>
        /// Same shape as the tools-click event.
        /// </summary>
        public virtual void OnMenuClick ( int nIndex, string caption )
        {
            _ISPApplicationEvents_OnMenuClickEvent e = new _ISPApplicationEvents_OnMenuClickEvent ( nIndex, caption );
            parent.RaiseOnOnMenuClick ( parent, e );
        }

        /// <summary>
        /// A string is forwarded for this event. It is passed as received, without conversion to a
        /// number.
        /// </summary>
        public virtual void OnPageNoChange ( string status )
        {
            _ISPApplicationEvents_OnPageNoChangeEvent e = new _ISPApplicationEvents_OnPageNoChangeEvent ( status );
            parent.RaiseOnOnPageNoChange ( parent, e );
        }

        /// <summary>
        /// key and shift go to handlers as plain ints, unchanged and not validated.
        /// </summary>
        public virtual void OnKeyPress ( int key, int shift )
        {
            _ISPApplicationEvents_OnKeyPressEvent e = new _ISPApplicationEvents_OnKeyPressEvent ( key, shift );
            parent.RaiseOnOnKeyPress ( parent, e );
        }

        /// <summary>
        /// Payload-free: handlers get a new System.EventArgs.
        /// </summary>
        public virtual void OnSnapShot ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnSnapShot ( parent, e );
        }

        /// <summary>
        /// Same payload-free pattern.
        /// </summary>
        public virtual void OnWebOpenAfter ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnWebOpenAfter ( parent, e );
        }

        /// <summary>
        /// Same payload-free pattern as the web-open event.
        /// </summary>
        public virtual void OnWebSaveAfter ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnWebSaveAfter ( parent, e );
        }

        /// <summary>
        /// Payload-free, like the other argument-less events.
        /// </summary>
        public virtual void OnPostilFinish ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnPostilFinish ( parent, e );
        }

        /// <summary>
        /// Payload-free; nothing is returned to the caller.
        /// </summary>
        public virtual void OnPostilCancel ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnPostilCancel ( parent, e );
        }

        /// <summary>
        /// Payload-free print notification, separate from the document print events above.
        /// </summary>
        public virtual void OnPrintStart ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnPrintStart ( parent, e );
        }

        /// <summary>
        /// Payload-free counterpart of the print-start event.
        /// </summary>
        public virtual void OnPrintCancel ()
        {
            System.EventArgs e = new System.EventArgs (  );
            parent.RaiseOnOnPrintCancel ( parent, e );
        }

        /// <summary>
        /// The flag is forwarded unchanged, and handlers cannot change it for the caller.
        /// </summary>
        public virtual void OnFullScreen ( bool blFullScreen )
        {
            _ISPApplicationEvents_OnFullScreenEvent e = new _ISPApplicationEvents_OnFullScreenEvent ( blFullScreen );
            parent.RaiseOnOnFullScreen ( parent, e );
        }

        /// <summary>
        /// Size uses the ref round trip with ulong wParam and lParam, like the other view events.
        /// </summary>
        public virtual void OnViewSize ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewSizeEvent e = new _ISPApplicationEvents_OnViewSizeEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewSize ( parent, e );
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Scroll changes follow the same ref round trip.
        /// </summary>
        public virtual void OnViewScrollChanged ( ralreVio.ISPView view, ulong wParam, ulong lParam, ref bool bHandled )
        {
            _ISPApplicationEvents_OnViewScrollChangedEvent e = new _ISPApplicationEvents_OnViewScrollChangedEvent ( view, wParam, lParam, bHandled );
            parent.RaiseOnOnViewScrollChanged ( parent, e );
            // Copied back so handlers can answer the caller.
            bHandled = e.bHandled;
        }

        /// <summary>
        /// httpClient is typed as object and passed through as received.
        /// </summary>
        public virtual void OnSendEndEvent ( object httpClient )
        {
            _ISPApplicationEvents_OnSendEndEventEvent e = new _ISPApplicationEvents_OnSendEndEventEvent ( httpClient );
            parent.RaiseOnOnSendEndEvent ( parent, e );
        }

        /// <summary>
        /// Same shape as the send-end event: one object reference, no copy-back.
        /// </summary>
        public virtual void OnRecvEndEvent ( object httpClient )
        {
            _ISPApplicationEvents_OnRecvEndEventEvent e = new _ISPApplicationEvents_OnRecvEndEventEvent ( httpClient );
            parent.RaiseOnOnRecvEndEvent ( parent, e );
        }
    }

    /// <summary>
    /// Handler signature for the command event. The multicaster passes its parent control as the
    /// sender argument of RaiseOnOnCommand.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnCommandEventHandler ( object sender, _ISPApplicationEvents_OnCommandEvent e );

    /// <summary>
    /// Handlers of this type can set e.bHandled, and the multicaster copies it back to the caller.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnViewLButtonDownEventHandler ( object sender, _ISPApplicationEvents_OnViewLButtonDownEvent e );

    public delegate void _ISPApplicationEvents_OnViewLButtonUpEventHandler ( object sender, _ISPApplicationEvents_OnViewLButtonUpEvent e );

    public delegate void _ISPApplicationEvents_OnViewRButtonDownEventHandler ( object sender, _ISPApplicationEvents_OnViewRButtonDownEvent e );

    public delegate void _ISPApplicationEvents_OnViewRButtonUpEventHandler ( object sender, _ISPApplicationEvents_OnViewRButtonUpEvent e );

    public delegate void _ISPApplicationEvents_OnViewMouseMoveEventHandler ( object sender, _ISPApplicationEvents_OnViewMouseMoveEvent e );

    public delegate void _ISPApplicationEvents_OnViewSetCursorEventHandler ( object sender, _ISPApplicationEvents_OnViewSetCursorEvent e );

    public delegate void _ISPApplicationEvents_OnViewContextMenuEventHandler ( object sender, _ISPApplicationEvents_OnViewContextMenuEvent e );

    /// <summary>
    /// Document handlers get the document only through e. No value is read back from e for this
    /// event.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnDocumentOpenEventHandler ( object sender, _ISPApplicationEvents_OnDocumentOpenEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentChangedEventHandler ( object sender, _ISPApplicationEvents_OnDocumentChangedEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentCloseEventHandler ( object sender, _ISPApplicationEvents_OnDocumentCloseEvent e );

    public delegate void _ISPApplicationEvents_OnSwitchLanguageEventHandler ( object sender, _ISPApplicationEvents_OnSwitchLanguageEvent e );

    public delegate void _ISPApplicationEvents_OnPaneChangedEventHandler ( object sender, _ISPApplicationEvents_OnPaneChangedEvent e );

    public delegate void _ISPApplicationEvents_OnPaneCloseEventHandler ( object sender, _ISPApplicationEvents_OnPaneCloseEvent e );

    public delegate void _ISPApplicationEvents_OnToolChangedEventHandler ( object sender, _ISPApplicationEvents_OnToolChangedEvent e );

    public delegate void _ISPApplicationEvents_OnUpdateUIStateEventHandler ( object sender, _ISPApplicationEvents_OnUpdateUIStateEvent e );

    public delegate void _ISPApplicationEvents_OnViewLButtonDblClkEventHandler ( object sender, _ISPApplicationEvents_OnViewLButtonDblClkEvent e );

    public delegate void _ISPApplicationEvents_OnViewPaintEventHandler ( object sender, _ISPApplicationEvents_OnViewPaintEvent e );

    public delegate void _ISPApplicationEvents_OnViewKeyDownEventHandler ( object sender, _ISPApplicationEvents_OnViewKeyDownEvent e );

    public delegate void _ISPApplicationEvents_OnViewCharEventHandler ( object sender, _ISPApplicationEvents_OnViewCharEvent e );

    public delegate void _ISPApplicationEvents_OnViewKillFocusEventHandler ( object sender, _ISPApplicationEvents_OnViewKillFocusEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentChangingEventHandler ( object sender, _ISPApplicationEvents_OnDocumentChangingEvent e );

    public delegate void _ISPApplicationEvents_OnViewKeyUpEventHandler ( object sender, _ISPApplicationEvents_OnViewKeyUpEvent e );

    /// <summary>
    /// Field handlers answer through e.bHandled, which the multicaster copies back after the raise
    /// call.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnFieldLButtonDownEventHandler ( object sender, _ISPApplicationEvents_OnFieldLButtonDownEvent e );

    public delegate void _ISPApplicationEvents_OnFieldLButtonUpEventHandler ( object sender, _ISPApplicationEvents_OnFieldLButtonUpEvent e );

    public delegate void _ISPApplicationEvents_OnAddinEventInvokeEventHandler ( object sender, _ISPApplicationEvents_OnAddinEventInvokeEvent e );

    public delegate void _ISPApplicationEvents_OnPageCountChangedEventHandler ( object sender, _ISPApplicationEvents_OnPageCountChangedEvent e );

    public delegate void _ISPApplicationEvents_OnAttachmentCountChangedEventHandler ( object sender, _ISPApplicationEvents_OnAttachmentCountChangedEvent e );

    public delegate void _ISPApplicationEvents_OnTimeStampEventHandler ( object sender, _ISPApplicationEvents_OnTimeStampEvent e );

    public delegate void _ISPApplicationEvents_OnApplicationCreateEventHandler ( object sender, _ISPApplicationEvents_OnApplicationCreateEvent e );

    public delegate void _ISPApplicationEvents_OnApplicationDestroyEventHandler ( object sender, _ISPApplicationEvents_OnApplicationDestroyEvent e );

    public delegate void _ISPApplicationEvents_OnApplicationSizeEventHandler ( object sender, _ISPApplicationEvents_OnApplicationSizeEvent e );

    public delegate void _ISPApplicationEvents_OnToolBarStateChangedEventHandler ( object sender, _ISPApplicationEvents_OnToolBarStateChangedEvent e );

    /// <summary>
    /// The begin-print handler's e.bHandled value is copied back to the caller.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintEventHandler ( object sender, _ISPApplicationEvents_OnDocumentBeginPrintEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentEndPrintEventHandler ( object sender, _ISPApplicationEvents_OnDocumentEndPrintEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentBeginPrintPageEventHandler ( object sender, _ISPApplicationEvents_OnDocumentBeginPrintPageEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentEndPrintPageEventHandler ( object sender, _ISPApplicationEvents_OnDocumentEndPrintPageEvent e );

    public delegate void _ISPApplicationEvents_OnExecuteURIEventHandler ( object sender, _ISPApplicationEvents_OnExecuteURIEvent e );

    public delegate void _ISPApplicationEvents_OnFieldJavaScriptActionEventHandler ( object sender, _ISPApplicationEvents_OnFieldJavaScriptActionEvent e );

    /// <summary>
    /// The signing handler can set three values on e: pParam, vSignResult and bHandled. All three
    /// are copied back to the caller's ref parameters.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnPKCS1SignatureEventHandler ( object sender, _ISPApplicationEvents_OnPKCS1SignatureEvent e );

    public delegate void _ISPApplicationEvents_OnBookmarkItemSelectedEventHandler ( object sender, _ISPApplicationEvents_OnBookmarkItemSelectedEvent e );

    public delegate void _ISPApplicationEvents_OnAnnotAddEventHandler ( object sender, _ISPApplicationEvents_OnAnnotAddEvent e );

    public delegate void _ISPApplicationEvents_OnAnnotDelEventHandler ( object sender, _ISPApplicationEvents_OnAnnotDelEvent e );

    public delegate void _ISPApplicationEvents_OnAnnotFinishedEventHandler ( object sender, _ISPApplicationEvents_OnAnnotFinishedEvent e );

    public delegate void _ISPApplicationEvents_OnSnapShotFinishedEventHandler ( object sender, _ISPApplicationEvents_OnSnapShotFinishedEvent e );

    public delegate void _ISPApplicationEvents_OnUIStateChangedEventHandler ( object sender, _ISPApplicationEvents_OnUIStateChangedEvent e );

    /// <summary>
    /// The before-save handler's e.bHandled value reaches the caller. The after-save handler below
    /// has no such path.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnDocumentBeforeSaveEventHandler ( object sender, _ISPApplicationEvents_OnDocumentBeforeSaveEvent e );

    public delegate void _ISPApplicationEvents_OnDocumentAfterSaveEventHandler ( object sender, _ISPApplicationEvents_OnDocumentAfterSaveEvent e );

    public delegate void _ISPApplicationEvents_OnStatusEventHandler ( object sender, _ISPApplicationEvents_OnStatusEvent e );

    public delegate void _ISPApplicationEvents_OnAddSignatureEventHandler ( object sender, _ISPApplicationEvents_OnAddSignatureEvent e );

    public delegate void _ISPApplicationEvents_OnDelSignatureEventHandler ( object sender, _ISPApplicationEvents_OnDelSignatureEvent e );

    public delegate void _ISPApplicationEvents_OnModSignatureEventHandler ( object sender, _ISPApplicationEvents_OnModSignatureEvent e );

    public delegate void _ISPApplicationEvents_OnToolsClickEventHandler ( object sender, _ISPApplicationEvents_OnToolsClickEvent e );

    public delegate void _ISPApplicationEvents_OnMenuClickEventHandler ( object sender, _ISPApplicationEvents_OnMenuClickEvent e );

    public delegate void _ISPApplicationEvents_OnPageNoChangeEventHandler ( object sender, _ISPApplicationEvents_OnPageNoChangeEvent e );

    public delegate void _ISPApplicationEvents_OnKeyPressEventHandler ( object sender, _ISPApplicationEvents_OnKeyPressEvent e );

    public delegate void _ISPApplicationEvents_OnFullScreenEventHandler ( object sender, _ISPApplicationEvents_OnFullScreenEvent e );

    public delegate void _ISPApplicationEvents_OnViewSizeEventHandler ( object sender, _ISPApplicationEvents_OnViewSizeEvent e );

    public delegate void _ISPApplicationEvents_OnViewScrollChangedEventHandler ( object sender, _ISPApplicationEvents_OnViewScrollChangedEvent e );

    public delegate void _ISPApplicationEvents_OnSendEndEventEventHandler ( object sender, _ISPApplicationEvents_OnSendEndEventEvent e );

    /// <summary>
    /// The last handler type, matching the receive-end event. Like every delegate here, it takes an
    /// object sender and one specific event object.
    /// </summary>
    public delegate void _ISPApplicationEvents_OnRecvEndEventEventHandler ( object sender, _ISPApplicationEvents_OnRecvEndEventEvent e );
}
