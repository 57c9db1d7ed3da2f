/*
 * Routes callbacks from a COM viewer event interface to managed delegates. The sink class
 * implements _DPDFViewEvents, so whatever holds a reference to it through that interface lands in
 * these methods. Each method checks its matching public delegate field and, when one is set,
 * forwards the arguments unchanged. Handlers are attached by assigning those fields, and
 * m_dwCookie is an integer kept alongside them. Nothing is queued or buffered, so a call that
 * arrives while its delegate is null is simply dropped.
 */
namespace PDFVIEWLib {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;    
    
    
        /// <summary>
            /// _DPDFViewEvents_SinkHelper
            /// </summary>
            [TypeLibType(TypeLibTypeFlags.FHidden)]
            [ClassInterface(ClassInterfaceType.None)]
            public sealed class _DPDFViewEvents_SinkHelper : _DPDFViewEvents {
            
                /// <summary>
                /// Each m_...Delegate field is public and read at call time. Assigning it replaces
                /// any earlier handler, and setting it back to null turns that event off without
                /// touching the sink.
                /// </summary>
                public _DPDFViewEvents_ClickEventHandler m_ClickDelegate;
            
                /// <summary>
                /// Parameterless events forward nothing, so the handler learns only that the event
                /// fired.
                /// </summary>
                public void Click() {
                    if ((this.m_ClickDelegate != null)) {
                        this.m_ClickDelegate();
                    }
                }
                public _DPDFViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
            
                /// <summary>
                /// Button, shift, X and Y are passed on exactly as received, with no unit or
                /// coordinate conversion. MouseDown and MouseUp below follow the same pattern.
                /// </summary>
                public void MouseMove(short Button, short shift, int X, int Y) {
                    if ((this.m_MouseMoveDelegate != null)) {
                        this.m_MouseMoveDelegate(Button, shift, X, Y);
                    }
                }
                public _DPDFViewEvents_MouseDownEventHandler m_MouseDownDelegate;
            
                public void MouseDown(short Button, short shift, int X, int Y) {
                    if ((this.m_MouseDownDelegate != null)) {
                        this.m_MouseDownDelegate(Button, shift, X, Y);
                    }
                }
                public _DPDFViewEvents_MouseUpEventHandler m_MouseUpDelegate;
            
                public void MouseUp(short Button, short shift, int X, int Y) {
                    if ((this.m_MouseUpDelegate != null)) {
                        this.m_MouseUpDelegate(Button, shift, X, Y);
                    }
                }
                public _DPDFViewEvents_PageChangeEventHandler m_PageChangeDelegate;
            
                /// <summary>
                /// Both page numbers are forwarded untouched and in the order the caller supplied
                /// them; a move from 3 to 4 reaches the handler as (3, 4).
                /// </summary>
                public void PageChange(int oldPage, int newPage) {
                    if ((this.m_PageChangeDelegate != null)) {
                        this.m_PageChangeDelegate(oldPage, newPage);
                    }
                }
                public _DPDFViewEvents_Click1EventHandler m_Click1Delegate;
            
                /// <summary>
                /// Unlike Click, this variant carries a single int named CurPage to the handler.
                /// </summary>
                public void Click1(int CurPage) {
                    if ((this.m_Click1Delegate != null)) {
                        this.m_Click1Delegate(CurPage);
                    }
                }
                public _DPDFViewEvents_SaveSigEventEventHandler m_SaveSigEventDelegate;
            
                /// <summary>
                /// Each ref byte parameter passes a reference to the first byte of a buffer, and
                /// the int after it gives that buffer's length, so the handler must stay within
                /// that length. Because pCsSigDestLen is ref, a value the handler writes there goes
                /// back to the caller. With no handler assigned, it stays as the caller passed it.
                /// </summary>
                public void SaveSigEvent(ref byte pCsSigSrcBuf, int CsSigSrcLen, ref int pCsSigDestLen, ref byte UserDefFlag, int UserDefFlagLen) {
                    if ((this.m_SaveSigEventDelegate != null)) {
                        this.m_SaveSigEventDelegate(ref pCsSigSrcBuf, CsSigSrcLen, ref pCsSigDestLen, ref UserDefFlag, UserDefFlagLen);
                    }
                }
                public _DPDFViewEvents_VerifySignatureEventEventHandler m_VerifySignatureEventDelegate;
            
                /// <summary>
                /// When m_VerifySignatureEventDelegate is null, nothing writes to pResult, so the
                /// caller gets back exactly the value it sent.
                /// </summary>
                public void VerifySignatureEvent(ref byte pCsCertBuf, int nCsCertLen, ref byte pCsSignedBuf, int nCsSignedLen, ref byte pCsiginfoBuf, int nCSginfoLen, ref int pResult) {
                    if ((this.m_VerifySignatureEventDelegate != null)) {
                        this.m_VerifySignatureEventDelegate(ref pCsCertBuf, nCsCertLen, ref pCsSignedBuf, nCsSignedLen, ref pCsiginfoBuf, nCSginfoLen, ref pResult);
                    }
                }
                public _DPDFViewEvents_SignEventEventHandler m_SignEventDelegate;
            
                /// <summary>
                /// All nine arguments are forwarded in the same order. pCsSigDstBuf is a ref int
                /// rather than a ref byte, so the handler receives an integer slot, not a byte
                /// buffer.
                /// </summary>
                public void SignEvent(ref byte pNtkeyContainer, int NtkeyContainerLen, ref byte pCsSigSrcBuf, int CsSigSrcLen, int lKeyType, ref int pCsSigDstBuf, ref int pCsSigDestLen, ref byte UserDefFlag, int UserDefFlagLen) {
                    if ((this.m_SignEventDelegate != null)) {
                        this.m_SignEventDelegate(ref pNtkeyContainer, NtkeyContainerLen, ref pCsSigSrcBuf, CsSigSrcLen, lKeyType, ref pCsSigDstBuf, ref pCsSigDestLen, ref UserDefFlag, UserDefFlagLen);
                    }
                }
                public _DPDFViewEvents_SigFreeEventEventHandler m_SigFreeEventDelegate;
            
                /// <summary>
                /// pCsBuf arrives with no length beside it, so the handler gets only the reference
                /// to one byte location.
                /// </summary>
                public void SigFreeEvent(ref byte pCsBuf) {
                    if ((this.m_SigFreeEventDelegate != null)) {
                        this.m_SigFreeEventDelegate(ref pCsBuf);
                    }
                }
                public _DPDFViewEvents_OnMovePicModeEventHandler m_OnMovePicModeDelegate;
            
                /// <summary>
                /// The float is forwarded as is, with no range check.
                /// </summary>
                public void OnMovePicMode(float fCuTranspValue) {
                    if ((this.m_OnMovePicModeDelegate != null)) {
                        this.m_OnMovePicModeDelegate(fCuTranspValue);
                    }
                }
                public _DPDFViewEvents_OnVerifySigValueEventHandler m_OnVerifySigValueDelegate;
            
                /// <summary>
                /// As with pResult above, lVerifyResult comes back changed only if a handler is
                /// assigned and writes to it.
                /// </summary>
                public void OnVerifySigValue(ref byte pCsData, int nDataLen, ref int lVerifyResult) {
                    if ((this.m_OnVerifySigValueDelegate != null)) {
                        this.m_OnVerifySigValueDelegate(ref pCsData, nDataLen, ref lVerifyResult);
                    }
                }
                public _DPDFViewEvents_OnmoveCacheSigCompleteEventHandler m_OnmoveCacheSigCompleteDelegate;
            
                public void OnmoveCacheSigComplete() {
                    if ((this.m_OnmoveCacheSigCompleteDelegate != null)) {
                        this.m_OnmoveCacheSigCompleteDelegate();
                    }
                }
                public _DPDFViewEvents_AfterOpenFileEventHandler m_AfterOpenFileDelegate;
            
                public void AfterOpenFile() {
                    if ((this.m_AfterOpenFileDelegate != null)) {
                        this.m_AfterOpenFileDelegate();
                    }
                }
                public _DPDFViewEvents_AfterDelSignatureEventHandler m_AfterDelSignatureDelegate;
            
                public void AfterDelSignature() {
                    if ((this.m_AfterDelSignatureDelegate != null)) {
                        this.m_AfterDelSignatureDelegate();
                    }
                }
                public _DPDFViewEvents_AfterSignPDFEventHandler m_AfterSignPDFDelegate;
            
                public void AfterSignPDF() {
                    if ((this.m_AfterSignPDFDelegate != null)) {
                        this.m_AfterSignPDFDelegate();
                    }
                }
                public _DPDFViewEvents_ButtonedSignEventHandler m_ButtonedSignDelegate;
            
                public void ButtonedSign() {
                    if ((this.m_ButtonedSignDelegate != null)) {
                        this.m_ButtonedSignDelegate();
                    }
                }
                public _DPDFViewEvents_ButtonedSignErrEventHandler m_ButtonedSignErrDelegate;

                /// <summary>
                /// No error detail is passed, so the handler only knows that this event fired.
                /// </summary>
                public void ButtonedSignErr() {
                    if ((this.m_ButtonedSignErrDelegate != null)) {
                        this.m_ButtonedSignErrDelegate();
                    }
                }
                public _DPDFViewEvents_OnSaveCommentEventHandler m_OnSaveCommentDelegate;

                public void OnSaveComment() {
                    if ((this.m_OnSaveCommentDelegate != null)) {
                        this.m_OnSaveCommentDelegate();
                    }
                }
                /// <summary>
                /// The constructor sets this to 0, and no method of this class reads or changes it
                /// afterwards. Any other value must therefore be written from outside.
                /// </summary>
                public int m_dwCookie;

                /// <summary>
                /// The internal constructor lets only code in this assembly create a sink. Every
                /// field set here would already be zero or null by default, so these assignments
                /// only make the starting state explicit: a fresh sink drops every event until a
                /// delegate is assigned.
                /// </summary>
                internal _DPDFViewEvents_SinkHelper() {
                    this.m_dwCookie = 0;
                    this.m_ClickDelegate = null;
                    this.m_MouseMoveDelegate = null;
                    this.m_MouseDownDelegate = null;
                    this.m_MouseUpDelegate = null;
                    this.m_PageChangeDelegate = null;
                    this.m_Click1Delegate = null;
                    this.m_SaveSigEventDelegate = null;
                    this.m_VerifySignatureEventDelegate = null;
                    this.m_SignEventDelegate = null;
                    this.m_SigFreeEventDelegate = null;
                    this.m_OnMovePicModeDelegate = null;
                    this.m_OnVerifySigValueDelegate = null;
                    this.m_OnmoveCacheSigCompleteDelegate = null;
                    this.m_AfterOpenFileDelegate = null;
                    this.m_AfterDelSignatureDelegate = null;
                    this.m_AfterSignPDFDelegate = null;
                    this.m_ButtonedSignDelegate = null;
                    this.m_ButtonedSignErrDelegate = null;
                    this.m_OnSaveCommentDelegate = null;
                }
            }

}
