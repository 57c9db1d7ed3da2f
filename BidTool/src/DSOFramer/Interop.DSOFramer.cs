/*
 * Declares the managed binding for a COM ActiveX control. The binding has three parts: a creatable
 * class whose extern methods the runtime forwards to the native object, the dispatch interface the
 * control calls back on, and one delegate type per callback. A caller creates FramerControlClass,
 * drives it through calls such as Open, Save, PrintOut or the Http and Ftp methods, and attaches
 * handlers of the delegate types to receive notifications. Parameter order, types and marshaling
 * attributes must match the native control, because the runtime converts each argument before the
 * call reaches it: strings become BSTRs and object parameters become VARIANTs.
 */
namespace DSOFramer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new FramerControlClass() create the native control by its
    /// CLSID rather than a managed object. ClassInterfaceType.None means no extra class interface
    /// is produced, so members are reached through the implemented interfaces. ComSourceInterfaces
    /// names _DFramerCtlEvents as the outgoing interface, in a list ended by two null characters,
    /// and that is what lets handlers be attached to the control's events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("00460182-9E5E-11D5-B7C8-B8269041DD57"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("DSOFramer._DFramerCtlEvents\0\0"), ComImport]
    public class FramerControlClass : _FramerControl, FramerControl, _DFramerCtlEvents_Event
    {
        /// <summary>
        /// Each extern method here has no managed body: InternalCall with MethodCodeType.Runtime
        /// makes the runtime supply the call, marshal the arguments and invoke the native member. A
        /// failing HRESULT surfaces as a COMException. DispId 65537 is 0x10001, the same numbering
        /// that the later hex ids continue.
        /// </summary>
        [DispId(65537), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate();
        [DispId(65539), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateNew([In, MarshalAs(UnmanagedType.BStr)] string ProgIdOrTemplate);
        /// <summary>
        /// Each object parameter is passed as a VARIANT (UnmanagedType.Struct), so a path string or
        /// another COM value fits. Parameters marked Optional can be left out in C#, which then
        /// passes Type.Missing so the control receives a missing-parameter VARIANT.
        /// </summary>
        [DispId(65540), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.Struct)] object Document, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ProgId, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WebUsername, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WebPassword);
        /// <summary>
        /// All four parameters are optional VARIANTs, so Save() with no arguments compiles; what
        /// the control does in that case is decided natively.
        /// </summary>
        [DispId(65541), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveAsDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OverwriteExisting, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WebUsername, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WebPassword);
        /// <summary>
        /// DispId 0x10008 is 65544. FHidden marks this member hidden in the type library, so object
        /// browsers usually omit it, but it still binds and can be called like any other member.
        /// </summary>
        [DispId(0x10008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void _PrintOutOld([In, Optional, MarshalAs(UnmanagedType.Struct)] object PromptToSelectPrinter);
        [DispId(0x10009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [DispId(0x1000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowDialog([In] dsoShowDialogType DlgType);
        /// <summary>
        /// OLECMDID is a plain int passed by value. vInParam is marked In only yet declared ref, so
        /// it is passed by reference without a copy back. vInOutParam is In and Out, so the
        /// control's value is written back into the caller's variable after the call.
        /// </summary>
        [DispId(0x10012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExecOleCommand([In] int OLECMDID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object vInParam, [Out, In, Optional, MarshalAs(UnmanagedType.Struct)] ref object vInOutParam);
        /// <summary>
        /// Six optional VARIANTs; any subset can be supplied by name, and omitted ones arrive as
        /// missing parameters.
        /// </summary>
        [DispId(0x10016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintOut([In, Optional, MarshalAs(UnmanagedType.Struct)] object PromptUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrinterName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Copies, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FromPage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ToPage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OutputFile);
        [DispId(0x10017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintPreview();
        /// <summary>
        /// DispId 0x10018 directly follows PrintPreview's 0x10017; attributes are listed in a
        /// different order here, which has no effect on binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10018)]
        public virtual extern void PrintPreviewExit();
        /// <summary>
        /// A bool return on a COM interop method is marshaled from a VARIANT_BOOL by default, so
        /// any nonzero native value becomes true.
        /// </summary>
        [DispId(0x1001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HttpInit();
        [DispId(0x1001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HttpAddPostString([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strValue);
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaler, which also frees
        /// the native copy.
        /// </summary>
        [DispId(0x1001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HttpPost([In, MarshalAs(UnmanagedType.BStr)] string bstr);
        /// <summary>
        /// The flag is an int rather than a bool, so a C# bool cannot be passed directly and needs
        /// an explicit conversion.
        /// </summary>
        [DispId(0x1001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetTrackRevisions([In] int vbool);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10020)]
        public virtual extern bool SetCurrUserName([In, MarshalAs(UnmanagedType.BStr)] string strCurrUserName);
        [DispId(0x10021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HttpAddPostCurrFile([In, MarshalAs(UnmanagedType.BStr)] string strFileID, [In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10022)]
        public virtual extern bool SetCurrTime([In, MarshalAs(UnmanagedType.BStr)] string strValue);
        [DispId(0x10024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetFieldValue([In, MarshalAs(UnmanagedType.BStr)] string strFieldName, [In, MarshalAs(UnmanagedType.BStr)] string strValue, [In, MarshalAs(UnmanagedType.BStr)] string strCmdOrSheetName);
        /// <summary>
        /// strCmdOrSheetName is marshaled the same way here as in SetFieldValue, so the two calls
        /// take that value in the same form.
        /// </summary>
        [DispId(0x10025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldValue([In, MarshalAs(UnmanagedType.BStr)] string strFieldName, [In, MarshalAs(UnmanagedType.BStr)] string strCmdOrSheetName);
        [DispId(0x10026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetMenuDisplay([In] int lMenuFlag);
        [DispId(0x10027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProtectDoc([In] int lProOrUn, [In] int lProType, [In, MarshalAs(UnmanagedType.BStr)] string strProPWD);
        [DispId(0x10028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowRevisions([In] int nNewValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10029)]
        public virtual extern bool InSertFile([In, MarshalAs(UnmanagedType.BStr)] string strFieldPath, [In] int lPos);
        /// <summary>
        /// LoadOriginalFile and SaveAs take VARIANT arguments despite their str-prefixed names, so
        /// the compiler accepts any object; a wrong type only shows up at run time as a failure
        /// from the control.
        /// </summary>
        [DispId(0x10030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadOriginalFile([MarshalAs(UnmanagedType.Struct), In] object strFieldPath, [MarshalAs(UnmanagedType.Struct), In] object strFileType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10031)]
        public virtual extern int SaveAs([MarshalAs(UnmanagedType.Struct), In] object strFileName, [In, MarshalAs(UnmanagedType.Struct)] object dwFileFormat);
        [DispId(0x10032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteLocalFile([MarshalAs(UnmanagedType.BStr), In] string strFilePath);
        /// <summary>
        /// The return attribute comes before DispId here; only the return value's marshaling is
        /// affected by it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetTempFilePath();
        [DispId(0x10034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ShowView([In] int dwViewType);
        /// <summary>
        /// lPort is a 32-bit int passed by value and the other three are BSTRs; the int result is
        /// handed back as is, with no managed check.
        /// </summary>
        [DispId(0x10035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FtpConnect([In, MarshalAs(UnmanagedType.BStr)] string strURL, [In] int lPort, [In, MarshalAs(UnmanagedType.BStr)] string strUser, [In, MarshalAs(UnmanagedType.BStr)] string strPwd);
        [DispId(0x10036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FtpGetFile([In, MarshalAs(UnmanagedType.BStr)] string strRemoteFile, [In, MarshalAs(UnmanagedType.BStr)] string strLocalFile);
        /// <summary>
        /// blOverWrite is an int, not a bool, passed by value like lPort above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10037)]
        public virtual extern int FtpPutFile([In, MarshalAs(UnmanagedType.BStr)] string strLocalFile, [MarshalAs(UnmanagedType.BStr), In] string strRemoteFile, [In] int blOverWrite);
        [DispId(0x10038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FtpDisConnect();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10039), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string DownloadFile([MarshalAs(UnmanagedType.BStr), In] string strRemoteFile, [In, MarshalAs(UnmanagedType.BStr)] string strLocalFile);
        /// <summary>
        /// Hex ids jump here: 0x10039 is 65593 and 0x10040 is 65600, so the ids are not contiguous
        /// across this boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10040)]
        public virtual extern int HttpAddPostFile([MarshalAs(UnmanagedType.BStr), In] string strFileID, [MarshalAs(UnmanagedType.BStr), In] string strFileName);
        [DispId(0x10041), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRevCount();
        /// <summary>
        /// Both selectors are ints passed by value, and the BSTR result becomes a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10042)]
        public virtual extern string GetRevInfo([In] int lIndex, [In] int lType);
        /// <summary>
        /// strValue comes before strName, the reverse of SetDocVariable's name-then-value order;
        /// swapping the arguments still compiles but sends the strings the wrong way round.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10043)]
        public virtual extern int SetValue([MarshalAs(UnmanagedType.BStr), In] string strValue, [MarshalAs(UnmanagedType.BStr), In] string strName);
        [DispId(0x10044), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetDocVariable([In, MarshalAs(UnmanagedType.BStr)] string strVarName, [MarshalAs(UnmanagedType.BStr), In] string strValue, [In] int lOpt);
        [DispId(0x10045), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetPageAs([MarshalAs(UnmanagedType.BStr), In] string strLocalFile, [In] int lPageNum, [In] int lType);
        /// <summary>
        /// Both texts go as BSTRs and lGradation as an int by value; the int result is returned
        /// unchanged.
        /// </summary>
        [DispId(0x10049), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ReplaceText([MarshalAs(UnmanagedType.BStr), In] string strSearchText, [MarshalAs(UnmanagedType.BStr), In] string strReplaceText, [In] int lGradation);

    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any type library exported from this
    /// assembly. Each one matches one _DFramerCtlEvents method's parameters and marshaling, and
    /// Document arrives as an IDispatch pointer wrapped in a managed object. Cancel is ref with In
    /// and Out, so a value the handler assigns is copied back to the control when the handler
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_BeforeDocumentClosedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    /// <summary>
    /// Location arrives as a BSTR converted to a managed string, between Document and the in-out
    /// Cancel flag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_BeforeDocumentSavedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    /// <summary>
    /// No arguments, matching NotifyCtrlReady at DispId 10.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_NotifyCtrlReadyEventHandler();

    /// <summary>
    /// fGoingActive is a plain bool passed in only; nothing flows back to the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_OnActivationChangeEventHandler([System.Runtime.InteropServices.In] bool fGoingActive);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_OnDocumentClosedEventHandler();

    /// <summary>
    /// File comes before Document here, the opposite of the Before events, which put Document
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_OnDocumentOpenedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Document);

    /// <summary>
    /// Item arrives as a dsoFileCommandType value, and Cancel is in-out like the other cancellable
    /// events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_OnFileCommandEventHandler([System.Runtime.InteropServices.In] DSOFramer.dsoFileCommandType Item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFramerCtlEvents_OnPrintPreviewExitEventHandler();

    /// <summary>
    /// InterfaceIsIDispatch means the control calls back through IDispatch::Invoke using each
    /// DispId, so the ids 1 to 7 and 10 must stay as declared. Renaming a method does not change
    /// the binding, but changing an id or a parameter list does. FHidden and FDispatchable mark the
    /// interface as hidden and dispatch-callable.
    /// </summary>
    [Guid("00460185-9E5E-11D5-B7C8-B8269041DD57"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFramerCtlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnFileCommand([In] DSOFramer.dsoFileCommandType Item, [Out, In] ref bool Cancel);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDocumentOpened([MarshalAs(UnmanagedType.BStr), In] string File, [MarshalAs(UnmanagedType.IDispatch), In] object Document);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnDocumentClosed();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActivationChange([In] bool fGoingActive);
        /// <summary>
        /// Document comes as an IDispatch pointer; Cancel is marked Out and In, so the sink's final
        /// value returns to the caller.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeDocumentClosed([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [Out, In] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void BeforeDocumentSaved([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [MarshalAs(UnmanagedType.BStr), In] string Location, [In, Out] ref bool Cancel);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPrintPreviewExit();
        /// <summary>
        /// DispId 10 continues the interface's ids after 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void NotifyCtrlReady();
    }

}
