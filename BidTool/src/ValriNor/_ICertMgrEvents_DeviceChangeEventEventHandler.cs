/*
 * A parameterless delegate, hidden from COM, whose signature matches the DeviceChangeEvent
 * callback.
 */
namespace ValriNor
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _ICertMgrEvents_DeviceChangeEventEventHandler();
}
