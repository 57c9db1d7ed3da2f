/*
 * Describes a dispatch-only COM event interface in which each method has a fixed dispatch ID, so
 * calls arriving through COM are matched by ID rather than by name. The runtime supplies the
 * method bodies. PreserveSig keeps each signature as declared instead of turning an HRESULT into
 * an exception. Its methods line up one to one with the delegate types declared alongside.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PDFVIEWLib
{
	/// <summary>
	/// ComImport with this GUID binds the interface to an existing COM definition.
	/// TypeLibType(4096) is the dispatchable flag and InterfaceType(2) makes the interface
	/// IDispatch-only, so calls go through Invoke using the DispId values below.
	/// </summary>
	[ComImport]
	[TypeLibType(4096)]
	[InterfaceType(2)]
	[Guid("DD93E2EC-AEC7-4A2D-A921-65579C18D2B8")]
	public interface _DPDFViewEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void PageChange(int lPage, int lparam);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Click1(int lPageIndex);

		/// <summary>
		/// DispIds -600, -605, -606 and -607 are the standard OLE stock event IDs for Click,
		/// MouseDown, MouseMove and MouseUp, while the custom events use the positive IDs 1 to 15.
		/// </summary>
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Click();

		[DispId(-606)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[DispId(-605)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[DispId(-607)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SaveSigEvent(ref byte data, int dataSize, ref int isSaveOk, ref byte userData, int userDataSize);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void VerifySignatureEvent(ref byte digest, int digestSize, ref byte signedData, int signedDataSize, ref byte extValue, int extValueSize, ref int isValid);

		/// <summary>
		/// SignEvent mixes input buffers, each followed by its size (digest, extValue and
		/// userData), with ref ints the handler may write, such as encData and encDataSize.
		/// maxEncDataSize is passed by value.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SignEvent(ref byte digest, int digestSize, ref byte extValue, int extValueSize, int maxEncDataSize, ref int encData, ref int encDataSize, ref byte userData, int userDataSize);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SigFreeEvent(ref byte ptr);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnMovePicMode(float picH);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnVerifySigValue(ref byte sigValue, int sigValueLen, ref int isValid);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnmoveCacheSigComplete();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void AfterOpenFile();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void AfterDelSignature();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void AfterSignPDF();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void ButtonedSign();

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void ButtonedSignErr();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnSaveComment();
	}
}
