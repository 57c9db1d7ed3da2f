/*
 * Declares one managed delegate type for each event of the _DPDFViewEvents dispatch interface,
 * with the same parameter list as the matching method, so .NET code can hold handlers for those
 * events. Nothing here raises or wires the delegates.
 */
using System.Runtime.InteropServices;

namespace PDFVIEWLib
{
	/// <summary>
	/// ComVisible(false) keeps the delegate a managed-only type that is not exported to a type
	/// library, and every delegate below is marked the same way.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DPDFViewEvents_PageChangeEventHandler(int lPage, int lparam);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_Click1EventHandler(int lPageIndex);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_ClickEventHandler();

	/// <summary>
	/// The ComAliasName attributes keep the OLE pixel coordinate type names on x and y, which are
	/// plain ints at run time.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DPDFViewEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Each ref byte passes a buffer by reference to its first byte, and its length comes in the
	/// int that follows. A ref int such as isSaveOk can be written by the handler to pass a value
	/// back to the caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DPDFViewEvents_SaveSigEventEventHandler(ref byte data, int dataSize, ref int isSaveOk, ref byte userData, int userDataSize);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_VerifySignatureEventEventHandler(ref byte digest, int digestSize, ref byte signedData, int signedDataSize, ref byte extValue, int extValueSize, ref int isValid);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_SignEventEventHandler(ref byte digest, int digestSize, ref byte extValue, int extValueSize, int maxEncDataSize, ref int encData, ref int encDataSize, ref byte userData, int userDataSize);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_SigFreeEventEventHandler(ref byte ptr);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_OnMovePicModeEventHandler(float picH);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_OnVerifySigValueEventHandler(ref byte sigValue, int sigValueLen, ref int isValid);

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_OnmoveCacheSigCompleteEventHandler();

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_AfterOpenFileEventHandler();

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_AfterDelSignatureEventHandler();

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_AfterSignPDFEventHandler();

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_ButtonedSignEventHandler();

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_ButtonedSignErrEventHandler();

	[ComVisible(false)]
	public delegate void _DPDFViewEvents_OnSaveCommentEventHandler();
}
