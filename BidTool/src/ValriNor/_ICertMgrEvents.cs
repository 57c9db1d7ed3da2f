/*
 * Declares an imported COM interface reachable only through IDispatch, with one parameterless
 * callback that has no managed body.
 */
namespace ValriNor
{
	[System.Runtime.InteropServices.Guid("59B3BFD5-6CC5-4FFA-90E8-C1E5AFCB42E8")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.ComImport()]
	public interface _ICertMgrEvents
	{

		/// <summary>
		/// Late-bound callers invoke this member by dispatch identifier 1, not by name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000001)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeviceChangeEvent();
	}
}
