namespace NorvaRix
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	///    Event dispinterface raised by the server-side PDF seal object.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("8442AAA8-310B-49CC-8860-315E094D2715")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DBJCAPdfSealEvents
	{
		/// <summary>
		/// The server raises these events through IDispatch::Invoke by DISPID, so each DispId must
		/// match the server's numbering. Names and declaration order play no part, and renumbering
		/// routes events to the wrong handler or none.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void PdfPosSignedEvent();

		/// <summary>
		/// The result arrives as a 32-bit integer passed by value; its meaning is set by the server
		/// and is not interpreted here.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		void PdfSignedEvent(int signResult);

		/// <summary>
		/// This member has no managed body; InternalCall with the runtime code type leaves the COM
		/// interop layer to supply the call.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		void PdfRemovedEvent(int removeResult);

		/// <summary>
		/// A new event needs the DISPID the server assigns to it; picking the next unused number
		/// does not make the server raise it.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		void PdfVerifyEvent(int verifyResult);
	}

	/// <summary>
	///    Delegate encapsulating the  method(s) that will be called when the server-side object raises the <c>PdfPosSignedEvent</c> event. 
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfPosSignedEventEventHandler();

	/// <summary>
	///    Delegate encapsulating the  method(s) that will be called when the server-side object raises the <c>PdfSignedEvent</c> event. 
	/// </summary>
	/// <param name="signResult">
	///    Type: <c>System.Int32</c>
	///    [Visual Basic]: <c>ByVal signResult As System.Int32</c>
	///    [Visual C++]: <c /> <c>System.Int32</c>
	///    <para>
	///       [C#]: int
	///    </para>
	/// </param>
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(int signResult);

	/// <summary>
	///    Delegate encapsulating the  method(s) that will be called when the server-side object raises the <c>PdfRemovedEvent</c> event. 
	/// </summary>
	/// <param name="removeResult">
	///    Type: <c>System.Int32</c>
	///    [Visual Basic]: <c>ByVal removeResult As Integer</c>
	///    [Visual C++]: <c /> <c>System.Int32</c>
	///    <para>
	///       [C#]: int
	///    </para>
	/// </param>
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(int removeResult);

	/// <summary>
	///    Delegate encapsulating the  method(s) that will be called when the server-side object raises the <c>PdfVerifyEvent</c> event. 
	/// </summary>
	/// <param name="verifyResult">
	///    Type: <c>System.Int32</c>
	///    [Visual Basic]: <c>ByVal verifyResult As Integer</c>
	///    [Visual C++]: <c /> <c>System.Int32</c>
	///    <para>
	///       [C#]: int
	///    </para>
	/// </param>
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(int verifyResult);
}
