/*
 * Declares the managed view of a COM document-framer control and the integer constant sets that go
 * with it. Code holding the control's runtime callable wrapper casts it to _FramerControl, which
 * makes the runtime ask the COM object for the interface identified by the GUID below and then
 * route each call through it. Strings cross as BSTRs, object parameters as VARIANTs and ints
 * unchanged. The enum values are plain integers on the native side, so they must agree with the
 * control's own constants. No member sets PreserveSig, so a failing HRESULT from any call surfaces
 * as an exception, usually a COMException, rather than as a return code.
 */
namespace DSOFramer {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime supplies no bodies here: each InternalCall member forwards to the COM object. As
    /// a ComImport interface with no InterfaceType setting, it is treated as dual. Its members
    /// therefore fill vtable slots in declaration order after the IUnknown and IDispatch methods,
    /// so adding, removing or reordering them sends early-bound calls to the wrong native method.
    /// The DispId values serve late-bound IDispatch calls instead. C# callers may leave out
    /// parameters marked Optional, in which case Type.Missing is passed. They may also drop ref on
    /// ExecOleCommand's arguments. A bool result is marshalled as VARIANT_BOOL, the COM interop
    /// default.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [System.Runtime.InteropServices.GuidAttribute("00460181-9E5E-11D5-B7C8-B8269041DD57")]
    public interface _FramerControl {
        /// <summary>
        /// Activate Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65537)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Activate();
        
        /// <summary>
        /// CreateNew Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65539)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CreateNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgIdOrTemplate);
        
        /// <summary>
        /// Open Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65540)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Document, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object ReadOnly, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object ProgId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object WebUsername, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object WebPassword);
        
        /// <summary>
        /// Save Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65541)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object SaveAsDocument, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object OverwriteExisting, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object WebUsername, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object WebPassword);
        
        /// <summary>
        /// _PrintOutOld Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65544)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void _PrintOutOld([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object PromptToSelectPrinter);
        
        /// <summary>
        /// Close Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65545)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// ShowDialog Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65550)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ShowDialog([System.Runtime.InteropServices.InAttribute()] DSOFramer.dsoShowDialogType DlgType);
        
        /// <summary>
        /// ExecOleCommand Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65554)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExecOleCommand([System.Runtime.InteropServices.InAttribute()] int OLECMDID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object Options, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] ref object vInParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] ref object vInOutParam);
        
        /// <summary>
        /// PrintOut Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65558)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrintOut([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object PromptUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object PrinterName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object Copies, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object FromPage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object ToPage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object OutputFile);
        
        /// <summary>
        /// PrintPreview Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65559)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrintPreview();
        
        /// <summary>
        /// PrintPreviewExit Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65560)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrintPreviewExit();
        
        /// <summary>
        /// HttpInit Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65563)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HttpInit();
        
        /// <summary>
        /// HttpAddPostString Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65564)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HttpAddPostString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// HttpPost Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65565)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HttpPost([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstr);
        
        /// <summary>
        /// SetTrackRevisions Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65567)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetTrackRevisions([System.Runtime.InteropServices.InAttribute()] int vbool);
        
        /// <summary>
        /// SetCurrUserName Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65568)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetCurrUserName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCurrUserName);
        
        /// <summary>
        /// HttpAddPostCurrFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65569)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool HttpAddPostCurrFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// SetCurrTime Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65570)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetCurrTime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// SetFieldValue Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65572)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetFieldValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCmdOrSheetName);
        
        /// <summary>
        /// GetFieldValue Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65573)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFieldValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCmdOrSheetName);
        
        /// <summary>
        /// SetMenuDisplay Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65574)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetMenuDisplay([System.Runtime.InteropServices.InAttribute()] int lMenuFlag);
        
        /// <summary>
        /// ProtectDoc Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65575)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ProtectDoc([System.Runtime.InteropServices.InAttribute()] int lProOrUn, [System.Runtime.InteropServices.InAttribute()] int lProType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strProPWD);
        
        /// <summary>
        /// ShowRevisions Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65576)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ShowRevisions([System.Runtime.InteropServices.InAttribute()] int nNewValue);
        
        /// <summary>
        /// InSertFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65577)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool InSertFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldPath, [System.Runtime.InteropServices.InAttribute()] int lPos);
        
        /// <summary>
        /// LoadOriginalFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65584)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int LoadOriginalFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strFieldPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strFileType);
        
        /// <summary>
        /// SaveAs Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65585)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object dwFileFormat);
        
        /// <summary>
        /// DeleteLocalFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65586)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteLocalFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);
        
        /// <summary>
        /// GetTempFilePath Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65587)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTempFilePath();
        
        /// <summary>
        /// ShowView Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65588)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ShowView([System.Runtime.InteropServices.InAttribute()] int dwViewType);
        
        /// <summary>
        /// FtpConnect Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65589)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int FtpConnect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, [System.Runtime.InteropServices.InAttribute()] int lPort, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPwd);
        
        /// <summary>
        /// FtpGetFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65590)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int FtpGetFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRemoteFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLocalFile);
        
        /// <summary>
        /// FtpPutFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65591)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int FtpPutFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLocalFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRemoteFile, [System.Runtime.InteropServices.InAttribute()] int blOverWrite);
        
        /// <summary>
        /// FtpDisConnect Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65592)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int FtpDisConnect();
        
        /// <summary>
        /// DownloadFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65593)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DownloadFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRemoteFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLocalFile);
        
        /// <summary>
        /// HttpAddPostFile Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65600)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int HttpAddPostFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// GetRevCount Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65601)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetRevCount();
        
        /// <summary>
        /// GetRevInfo Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65602)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRevInfo([System.Runtime.InteropServices.InAttribute()] int lIndex, [System.Runtime.InteropServices.InAttribute()] int lType);
        
        /// <summary>
        /// SetValue Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65603)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        
        /// <summary>
        /// SetDocVariable Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65604)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SetDocVariable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strVarName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue, [System.Runtime.InteropServices.InAttribute()] int lOpt);
        
        /// <summary>
        /// SetPageAs Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65605)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int SetPageAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLocalFile, [System.Runtime.InteropServices.InAttribute()] int lPageNum, [System.Runtime.InteropServices.InAttribute()] int lType);
        
        /// <summary>
        /// ReplaceText Method (method)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65609)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ReplaceText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSearchText, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strReplaceText, [System.Runtime.InteropServices.InAttribute()] int lGradation);
    }
    
    /// <summary>
    /// Each constant is a plain int that has to match a native value, so names may change but
    /// values must stay as declared. A default-initialized dsoBorderStyle field or variable holds
    /// zero, which is dsoBorderNone.
    /// </summary>
    public enum dsoBorderStyle {
        
        dsoBorderNone = 0,
        
        dsoBorderFlat = 1,
        
        dsoBorder3D = 2,
        
        /// <summary>
        /// This is the highest defined value. Casting an int above 3, or a negative one, still
        /// compiles and yields an unnamed dsoBorderStyle; Enum.IsDefined returns false for it.
        /// </summary>
        dsoBorder3DThin = 3,
    }
    
    /// <summary>
    /// The values run contiguously from 0 to 8 and travel as 32-bit integers wherever they cross to
    /// native code. A default-initialized dsoFileCommandType is dsoFileNew, because that member is
    /// zero.
    /// </summary>
    public enum dsoFileCommandType {
        
        dsoFileNew = 0,
        
        dsoFileOpen = 1,
        
        dsoFileClose = 2,
        
        dsoFileSave = 3,
        
        dsoFileSaveAs = 4,
        
        dsoFilePrint = 5,
        
        dsoFilePageSetup = 6,
        
        dsoFileProperties = 7,
        
        /// <summary>
        /// This is the last value. Ints outside 0 to 8 can still be cast to dsoFileCommandType
        /// without error, so any range check has to be done explicitly.
        /// </summary>
        dsoFilePrintPreview = 8,
    }
    
    /// <summary>
    /// ShowDialog on _FramerControl takes this type. Its underlying type is int, so a value reaches
    /// the control as a 32-bit integer and is not mapped by name. A default-initialized
    /// dsoShowDialogType holds 0, so ShowDialog(default) requests dsoDialogNew.
    /// </summary>
    public enum dsoShowDialogType {
        
        dsoDialogNew = 0,
        
        dsoDialogOpen = 1,
        
        dsoDialogSave = 2,
        
        dsoDialogSaveCopy = 3,
        
        dsoDialogPrint = 4,
        
        dsoDialogPageSetup = 5,
        
        /// <summary>
        /// This is the highest defined value. ShowDialog((dsoShowDialogType)7) compiles and passes
        /// 7 to the control, because the managed side does no range check before the call.
        /// </summary>
        dsoDialogProperties = 6,
    }
}
