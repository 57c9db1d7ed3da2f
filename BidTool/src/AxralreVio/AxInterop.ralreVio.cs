/*
 * Bundles the arguments of each named event into a small object: every class here copies its
 * constructor parameters unchanged into public fields of the same name and has no other behavior.
 * Nothing is validated, so null references, empty strings, zeros and negative numbers are kept
 * exactly as given. None of the fields is read-only, so any holder of an instance can read or
 * overwrite any value after construction, including each bHandled flag. Apart from field types
 * taken from the ralreVio namespace, the classes refer to nothing else and share no state, so
 * instances of different classes can be created in any order.
 */
namespace AxralreVio {
    /// <summary>
    /// Holds two unsigned 32-bit codes. Both constructor parameters are uint, so a call site that
    /// passes the ID first and the notify code second still compiles and silently stores them in
    /// the wrong fields.
    /// </summary>
    public class _ISPApplicationEvents_OnCommandEvent {
        public uint ulNotifyCode;
        public uint ulID;
        
        public _ISPApplicationEvents_OnCommandEvent(uint ulNotifyCode, uint ulID) {
            this.ulNotifyCode = ulNotifyCode;
            this.ulID = ulID;
        }
    }
    
    /// <summary>
    /// Holds a view reference, two 64-bit parameters and a handled flag, in that constructor order.
    /// Most of the OnView classes below repeat this four-field shape (buttons, mouse move, cursor,
    /// context menu, double click, paint, keys, char, size, scroll); OnViewKillFocus carries only
    /// the view.
    /// </summary>
    public class _ISPApplicationEvents_OnViewLButtonDownEvent {
        public ralreVio.ISPView view;
        
        /// <summary>
        /// The view classes declare wParam and lParam as 64-bit ulong, while the document, print,
        /// annotation, add-in and script classes further down use 32-bit uint. A value such as
        /// 5000000000 fits here but needs an explicit, truncating cast to reach a uint field.
        /// </summary>
        public ulong wParam;
        
        public ulong lParam;
        
        /// <summary>
        /// Starts as whatever the caller passed. Because the field is writable, a holder can flip
        /// it later, but nothing in this class reads it back or acts on it.
        /// </summary>
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewLButtonDownEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same layout as the left-button-down class. The classes share no base type beyond object, so
    /// an instance of one can't be stored in a variable typed as the other.
    /// </summary>
    public class _ISPApplicationEvents_OnViewLButtonUpEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewLButtonUpEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same four fields and constructor order as the left-button classes; only the class type tells
    /// the two buttons apart.
    /// </summary>
    public class _ISPApplicationEvents_OnViewRButtonDownEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewRButtonDownEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Mirrors the right-button-down class field for field.
    /// </summary>
    public class _ISPApplicationEvents_OnViewRButtonUpEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewRButtonUpEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same shape as the button classes; the mouse position, if any, travels only inside the raw
    /// wParam and lParam values, which are stored without unpacking.
    /// </summary>
    public class _ISPApplicationEvents_OnViewMouseMoveEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewMouseMoveEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Keeps the view, both 64-bit parameters and the handled flag exactly as given, like the other
    /// view classes.
    /// </summary>
    public class _ISPApplicationEvents_OnViewSetCursorEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewSetCursorEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same four-field layout; no coordinates are extracted from lParam.
    /// </summary>
    public class _ISPApplicationEvents_OnViewContextMenuEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewContextMenuEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Wraps a single document reference. The changed, close, update-UI-state, changing,
    /// page-count, attachment-count and after-save classes share this one-field shape, so only the
    /// class type tells them apart.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentOpenEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnDocumentOpenEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// One document reference; a null document is stored without complaint.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentChangedEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnDocumentChangedEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Same one-field document shape as the open and changed classes.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentCloseEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnDocumentCloseEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Stores the locale identifier as a signed int with no range check, so zero or negative values
    /// pass through unchanged.
    /// </summary>
    public class _ISPApplicationEvents_OnSwitchLanguageEvent {
        public int lcid;
        
        public _ISPApplicationEvents_OnSwitchLanguageEvent(int lcid) {
            this.lcid = lcid;
        }
    }
    
    /// <summary>
    /// Wraps one pane reference; the pane-close class below has the identical shape.
    /// </summary>
    public class _ISPApplicationEvents_OnPaneChangedEvent {
        public ralreVio.ISPPane pane;
        
        public _ISPApplicationEvents_OnPaneChangedEvent(ralreVio.ISPPane pane) {
            this.pane = pane;
        }
    }
    
    /// <summary>
    /// Same single pane field as the pane-changed class.
    /// </summary>
    public class _ISPApplicationEvents_OnPaneCloseEvent {
        public ralreVio.ISPPane pane;
        
        public _ISPApplicationEvents_OnPaneCloseEvent(ralreVio.ISPPane pane) {
            this.pane = pane;
        }
    }
    
    /// <summary>
    /// Stores two uint tool values, previous first and next second. Because both are uint, swapped
    /// arguments compile silently, and equal values are kept as they are.
    /// </summary>
    public class _ISPApplicationEvents_OnToolChangedEvent {
        public uint ulPrev;
        
        public uint ulNext;
        
        public _ISPApplicationEvents_OnToolChangedEvent(uint ulPrev, uint ulNext) {
            this.ulPrev = ulPrev;
            this.ulNext = ulNext;
        }
    }
    
    /// <summary>
    /// Carries only the document, like the other one-field document classes.
    /// </summary>
    public class _ISPApplicationEvents_OnUpdateUIStateEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnUpdateUIStateEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Same view, 64-bit parameters and handled flag as the single-click classes.
    /// </summary>
    public class _ISPApplicationEvents_OnViewLButtonDblClkEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewLButtonDblClkEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Follows the common view layout; the paint class adds no drawing state of its own.
    /// </summary>
    public class _ISPApplicationEvents_OnViewPaintEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewPaintEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Key details stay packed in the raw 64-bit parameters; nothing here decodes them.
    /// </summary>
    public class _ISPApplicationEvents_OnViewKeyDownEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewKeyDownEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same four-field view shape as the key-down class; the character value, if present, remains
    /// inside wParam.
    /// </summary>
    public class _ISPApplicationEvents_OnViewCharEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewCharEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Unlike most view classes, this one holds only the view, with no parameters and no handled
    /// flag.
    /// </summary>
    public class _ISPApplicationEvents_OnViewKillFocusEvent {
        public ralreVio.ISPView view;
        
        public _ISPApplicationEvents_OnViewKillFocusEvent(ralreVio.ISPView view) {
            this.view = view;
        }
    }
    
    public class _ISPApplicationEvents_OnDocumentChangingEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnDocumentChangingEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Same layout as the key-down class.
    /// </summary>
    public class _ISPApplicationEvents_OnViewKeyUpEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewKeyUpEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Pairs a view with a field reference and a handled flag, and has no wParam or lParam. The
    /// left-button-up class below shares this shape.
    /// </summary>
    public class _ISPApplicationEvents_OnFieldLButtonDownEvent {
        public ralreVio.ISPView view;
        
        public ralreVio.ISPField field;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnFieldLButtonDownEvent(ralreVio.ISPView view, ralreVio.ISPField field, bool bHandled) {
            this.view = view;
            this.field = field;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same three fields, in the same constructor order, as the field button-down class.
    /// </summary>
    public class _ISPApplicationEvents_OnFieldLButtonUpEvent {
        public ralreVio.ISPView view;
        
        public ralreVio.ISPField field;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnFieldLButtonUpEvent(ralreVio.ISPView view, ralreVio.ISPField field, bool bHandled) {
            this.view = view;
            this.field = field;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// The name is a plain string and the add-in is typed as object, so any reference, or a boxed
    /// value type, can be stored. Callers must cast it back. The parameters here are 32-bit uint
    /// rather than the 64-bit ulong used by the view classes.
    /// </summary>
    public class _ISPApplicationEvents_OnAddinEventInvokeEvent {
        public string eventName;
        
        public object addin;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnAddinEventInvokeEvent(string eventName, object addin, uint wParam, uint lParam) {
            this.eventName = eventName;
            this.addin = addin;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Single document reference; no page count is stored here.
    /// </summary>
    public class _ISPApplicationEvents_OnPageCountChangedEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnPageCountChangedEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Single document reference; no attachment count is stored here.
    /// </summary>
    public class _ISPApplicationEvents_OnAttachmentCountChangedEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnAttachmentCountChangedEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Two uint values, event ID first and status second; the status code is stored without
    /// interpretation.
    /// </summary>
    public class _ISPApplicationEvents_OnTimeStampEvent {
        public uint ulEventID;
        
        public uint ulStatus;
        
        public _ISPApplicationEvents_OnTimeStampEvent(uint ulEventID, uint ulStatus) {
            this.ulEventID = ulEventID;
            this.ulStatus = ulStatus;
        }
    }
    
    /// <summary>
    /// Holds an SPApplication reference; the destroy and size classes below use the same one-field
    /// shape.
    /// </summary>
    public class _ISPApplicationEvents_OnApplicationCreateEvent {
        public ralreVio.SPApplication app;
        
        public _ISPApplicationEvents_OnApplicationCreateEvent(ralreVio.SPApplication app) {
            this.app = app;
        }
    }
    
    public class _ISPApplicationEvents_OnApplicationDestroyEvent {
        public ralreVio.SPApplication app;
        
        public _ISPApplicationEvents_OnApplicationDestroyEvent(ralreVio.SPApplication app) {
            this.app = app;
        }
    }
    
    /// <summary>
    /// Like the create and destroy classes, this carries no size values, only the application
    /// reference.
    /// </summary>
    public class _ISPApplicationEvents_OnApplicationSizeEvent {
        public ralreVio.SPApplication app;
        
        public _ISPApplicationEvents_OnApplicationSizeEvent(ralreVio.SPApplication app) {
            this.app = app;
        }
    }
    
    /// <summary>
    /// Stores a uint ID and a command-bar reference. The bar is not looked up from the ID, so the
    /// two can disagree.
    /// </summary>
    public class _ISPApplicationEvents_OnToolBarStateChangedEvent {
        public uint ulID;
        
        public ralreVio.ISPCommandBar pBar;
        
        public _ISPApplicationEvents_OnToolBarStateChangedEvent(uint ulID, ralreVio.ISPCommandBar pBar) {
            this.ulID = ulID;
            this.pBar = pBar;
        }
    }
    
    /// <summary>
    /// Document, two 32-bit parameters and a handled flag. The matching end-print class has no
    /// bHandled, so only the begin stage exposes that flag.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentBeginPrintEvent {
        public ralreVio.ISPDocument doc;
        
        public uint wParam;
        
        public uint lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnDocumentBeginPrintEvent(ralreVio.ISPDocument doc, uint wParam, uint lParam, bool bHandled) {
            this.doc = doc;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Like begin-print but without the handled flag.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentEndPrintEvent {
        public ralreVio.ISPDocument doc;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnDocumentEndPrintEvent(ralreVio.ISPDocument doc, uint wParam, uint lParam) {
            this.doc = doc;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Same four fields as the begin-print class, applied per page.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentBeginPrintPageEvent {
        public ralreVio.ISPDocument doc;
        
        public uint wParam;
        
        public uint lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnDocumentBeginPrintPageEvent(ralreVio.ISPDocument doc, uint wParam, uint lParam, bool bHandled) {
            this.doc = doc;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Like the begin-page class but without the handled flag.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentEndPrintPageEvent {
        public ralreVio.ISPDocument doc;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnDocumentEndPrintPageEvent(ralreVio.ISPDocument doc, uint wParam, uint lParam) {
            this.doc = doc;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Keeps the URI as a raw string; it is not parsed into System.Uri, so malformed or empty text
    /// is stored unchanged.
    /// </summary>
    public class _ISPApplicationEvents_OnExecuteURIEvent {
        public string szURI;
        
        public _ISPApplicationEvents_OnExecuteURIEvent(string szURI) {
            this.szURI = szURI;
        }
    }
    
    /// <summary>
    /// Holds the script as plain text together with its field and two uint parameters; this class
    /// only stores it and runs nothing.
    /// </summary>
    public class _ISPApplicationEvents_OnFieldJavaScriptActionEvent {
        public ralreVio.ISPField field;
        
        public string szJS;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnFieldJavaScriptActionEvent(ralreVio.ISPField field, string szJS, uint wParam, uint lParam) {
            this.field = field;
            this.szJS = szJS;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// pParam is a single byte (0 to 255), not an array. vSignResult is typed as object, so readers
    /// must cast it to whatever type was put in.
    /// </summary>
    public class _ISPApplicationEvents_OnPKCS1SignatureEvent {
        public byte pParam;
        
        public object vSignResult;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnPKCS1SignatureEvent(byte pParam, object vSignResult, bool bHandled) {
            this.pParam = pParam;
            this.vSignResult = vSignResult;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// The title is stored separately from the bookmark reference and is not read from it, so the
    /// two values are independent.
    /// </summary>
    public class _ISPApplicationEvents_OnBookmarkItemSelectedEvent {
        public ralreVio.ISPBookmark bookmarkItem;
        
        public string szTitle;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnBookmarkItemSelectedEvent(ralreVio.ISPBookmark bookmarkItem, string szTitle, uint wParam, uint lParam) {
            this.bookmarkItem = bookmarkItem;
            this.szTitle = szTitle;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Annotation reference plus two uint parameters; the delete and finished classes share this
    /// shape exactly.
    /// </summary>
    public class _ISPApplicationEvents_OnAnnotAddEvent {
        public ralreVio.ISPAnnot pAnnot;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnAnnotAddEvent(ralreVio.ISPAnnot pAnnot, uint wParam, uint lParam) {
            this.pAnnot = pAnnot;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Same three fields as the annotation-add class.
    /// </summary>
    public class _ISPApplicationEvents_OnAnnotDelEvent {
        public ralreVio.ISPAnnot pAnnot;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnAnnotDelEvent(ralreVio.ISPAnnot pAnnot, uint wParam, uint lParam) {
            this.pAnnot = pAnnot;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Same three fields as the other annotation classes.
    /// </summary>
    public class _ISPApplicationEvents_OnAnnotFinishedEvent {
        public ralreVio.ISPAnnot pAnnot;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnAnnotFinishedEvent(ralreVio.ISPAnnot pAnnot, uint wParam, uint lParam) {
            this.pAnnot = pAnnot;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// Unlike the OnView classes, this view field is named pView and its parameters are 32-bit
    /// uint, not 64-bit ulong.
    /// </summary>
    public class _ISPApplicationEvents_OnSnapShotFinishedEvent {
        public ralreVio.ISPView pView;
        
        public uint wParam;
        
        public uint lParam;
        
        public _ISPApplicationEvents_OnSnapShotFinishedEvent(ralreVio.ISPView pView, uint wParam, uint lParam) {
            this.pView = pView;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// A single uint state value, stored without interpretation.
    /// </summary>
    public class _ISPApplicationEvents_OnUIStateChangedEvent {
        public uint ulState;
        
        public _ISPApplicationEvents_OnUIStateChangedEvent(uint ulState) {
            this.ulState = ulState;
        }
    }
    
    /// <summary>
    /// Document plus handled flag. The after-save class below has no flag, so only this stage lets
    /// a holder change bHandled.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentBeforeSaveEvent {
        public ralreVio.ISPDocument doc;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnDocumentBeforeSaveEvent(ralreVio.ISPDocument doc, bool bHandled) {
            this.doc = doc;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// One document reference, with no handled flag.
    /// </summary>
    public class _ISPApplicationEvents_OnDocumentAfterSaveEvent {
        public ralreVio.ISPDocument doc;
        
        public _ISPApplicationEvents_OnDocumentAfterSaveEvent(ralreVio.ISPDocument doc) {
            this.doc = doc;
        }
    }
    
    /// <summary>
    /// Stores the status text as given; null and empty strings are kept.
    /// </summary>
    public class _ISPApplicationEvents_OnStatusEvent {
        public string status;
        
        public _ISPApplicationEvents_OnStatusEvent(string status) {
            this.status = status;
        }
    }
    
    /// <summary>
    /// A signed int index with no range check, so -1 or an out-of-range index is stored unchanged;
    /// the delete class below has the same shape.
    /// </summary>
    public class _ISPApplicationEvents_OnAddSignatureEvent {
        public int nIndex;
        
        public _ISPApplicationEvents_OnAddSignatureEvent(int nIndex) {
            this.nIndex = nIndex;
        }
    }
    
    /// <summary>
    /// Same single int index as the add-signature class.
    /// </summary>
    public class _ISPApplicationEvents_OnDelSignatureEvent {
        public int nIndex;
        
        public _ISPApplicationEvents_OnDelSignatureEvent(int nIndex) {
            this.nIndex = nIndex;
        }
    }
    
    /// <summary>
    /// Adds an int effect next to the index; both are signed and unchecked, and the order is index
    /// first, then effect.
    /// </summary>
    public class _ISPApplicationEvents_OnModSignatureEvent {
        public int nIndex;
        
        public int effect;
        
        public _ISPApplicationEvents_OnModSignatureEvent(int nIndex, int effect) {
            this.nIndex = nIndex;
            this.effect = effect;
        }
    }
    
    /// <summary>
    /// Index and caption are stored independently; the caption is not derived from the index. The
    /// menu-click class below has the same shape.
    /// </summary>
    public class _ISPApplicationEvents_OnToolsClickEvent {
        public int nIndex;
        
        public string caption;
        
        public _ISPApplicationEvents_OnToolsClickEvent(int nIndex, string caption) {
            this.nIndex = nIndex;
            this.caption = caption;
        }
    }
    
    /// <summary>
    /// Same int-plus-string layout as the tools-click class.
    /// </summary>
    public class _ISPApplicationEvents_OnMenuClickEvent {
        public int nIndex;
        
        public string caption;
        
        public _ISPApplicationEvents_OnMenuClickEvent(int nIndex, string caption) {
            this.nIndex = nIndex;
            this.caption = caption;
        }
    }
    
    /// <summary>
    /// Carries its value as a string named status, not as a number, so any numeric use needs
    /// parsing, for example with int.Parse, which throws on non-numeric text.
    /// </summary>
    public class _ISPApplicationEvents_OnPageNoChangeEvent {
        public string status;
        
        public _ISPApplicationEvents_OnPageNoChangeEvent(string status) {
            this.status = status;
        }
    }
    
    /// <summary>
    /// Two signed ints, key first and shift second; both are stored raw, with no decoding of
    /// modifier bits.
    /// </summary>
    public class _ISPApplicationEvents_OnKeyPressEvent {
        public int key;
        
        public int shift;
        
        public _ISPApplicationEvents_OnKeyPressEvent(int key, int shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// A single bool flag stored as passed.
    /// </summary>
    public class _ISPApplicationEvents_OnFullScreenEvent {
        public bool blFullScreen;
        
        public _ISPApplicationEvents_OnFullScreenEvent(bool blFullScreen) {
            this.blFullScreen = blFullScreen;
        }
    }
    
    /// <summary>
    /// Uses the common view layout with 64-bit parameters; new dimensions, if present, stay packed
    /// in them.
    /// </summary>
    public class _ISPApplicationEvents_OnViewSizeEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewSizeEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// Same four-field view layout as the size class.
    /// </summary>
    public class _ISPApplicationEvents_OnViewScrollChangedEvent {
        public ralreVio.ISPView view;
        
        public ulong wParam;
        
        public ulong lParam;
        
        public bool bHandled;
        
        public _ISPApplicationEvents_OnViewScrollChangedEvent(ralreVio.ISPView view, ulong wParam, ulong lParam, bool bHandled) {
            this.view = view;
            this.wParam = wParam;
            this.lParam = lParam;
            this.bHandled = bHandled;
        }
    }
    
    /// <summary>
    /// The client is typed as object, so any reference fits and readers must cast it. The
    /// receive-end class below has the same shape.
    /// </summary>
    public class _ISPApplicationEvents_OnSendEndEventEvent {
        public object httpClient;
        
        public _ISPApplicationEvents_OnSendEndEventEvent(object httpClient) {
            this.httpClient = httpClient;
        }
    }
    
    /// <summary>
    /// Same single object field as the send-end class.
    /// </summary>
    public class _ISPApplicationEvents_OnRecvEndEventEvent {
        public object httpClient;
        
        public _ISPApplicationEvents_OnRecvEndEventEvent(object httpClient) {
            this.httpClient = httpClient;
        }
    }
}
