/*
 * Receives the COM control's device-change callback and re-raises it on the owning AxCertMgr as a
 * .NET event with empty EventArgs.
 */
using ValriNor;
using System;
using System.Runtime.InteropServices;

namespace AxValriNor
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCertMgrEventMulticaster : _ICertMgrEvents
	{
		private AxCertMgr parent;

		public AxCertMgrEventMulticaster(AxCertMgr parent)
		{
			this.parent = parent;
		}

		public void DeviceChangeEvent()
		{
			parent.RaiseOnDeviceChangeEvent(parent, new EventArgs());
		}
	}
}
