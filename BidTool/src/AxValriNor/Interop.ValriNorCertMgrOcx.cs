/*
 * Wraps a COM certificate-manager control as a Windows Forms AxHost so .NET code can call it
 * through the typed ICertMgr interface. AxHost calls AttachInterfaces, which casts the created
 * control to ICertMgr and stores it in ocx. Every property and method then checks ocx and forwards
 * the call unchanged, throwing InvalidActiveXStateException while ocx is null. CreateSink connects
 * an AxCertMgrEventMulticaster to the control's _ICertMgrEvents connection point. Callbacks from
 * the control come back through RaiseOnDeviceChangeEvent to subscribers of DeviceChangeEvent, and
 * DetachSink disconnects that link again.
 */
using ValriNor;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AxValriNor
{
	/// <summary>
	/// The Clsid attribute and the string passed to the base constructor hold the same class id,
	/// and AxHost creates the control from it, so the two must stay equal.
	/// </summary>
	[DefaultEvent("DeviceChangeEvent"), AxHost.Clsid("{59b3bfd5-6cc5-4ffa-90e8-c1e5afcb42e9}"), DesignTimeVisible(true)]
	public class AxCertMgr : AxHost
	{
		/// <summary>
		/// Typed view of the running control, set only by AttachInterfaces. It is null until then
		/// or if the cast failed, and every member checks it before use.
		/// </summary>
		private ICertMgr ocx;

		/// <summary>
		/// Sink object handed to the connection point; CreateSink creates it with this control as
		/// its parent.
		/// </summary>
		private AxCertMgrEventMulticaster eventMulticaster;

		/// <summary>
		/// Handle for the connection point link that DetachSink uses to disconnect; it stays null
		/// if CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for DeviceChangeEvent. Only the compare-and-swap loops in the event
		/// accessors update it, and RaiseOnDeviceChangeEvent reads it.
		/// </summary>
		private EventHandler eventHandler;

		public AxCertMgr()
		: base("59b3bfd5-6cc5-4ffa-90e8-c1e5afcb42e9")
		{
		}

		/// <summary>
		/// Hidden stops the Forms designer from serializing the value; DispId gives the control's
		/// dispatch id for the member.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual int Version
		{
			get
			{
				// Reading before AttachInterfaces has set ocx throws an exception that names the
				// member and marks it as a property get; the same check repeats in every member
				// below with the matching invoke kind.
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("Version", ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Version;
			}
		}

		/// <summary>
		/// Browsable(false) also hides Util from the property grid; the returned object comes
		/// straight from the control.
		/// </summary>
		[DispId(23)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Util Util
		{
			get
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("Util", ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Util;
			}
		}

		/// <summary>
		/// Get and set both go straight to the control with no cached copy here, so a read returns
		/// whatever the control currently holds.
		/// </summary>
		[DispId(24)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Licence
		{
			get
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("Licence", ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Licence;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("Licence", ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Licence = value;
			}
		}

		/// <summary>
		/// A plain object-typed property passed through to the control in both directions; it is
		/// separate from the DeviceChangeEvent .NET event below, and neither one sets the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual object OnDeviceChange
		{
			get
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("OnDeviceChange", ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OnDeviceChange;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("OnDeviceChange", ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OnDeviceChange = value;
			}
		}

		/// <summary>
		/// Subscribers are kept in one combined delegate, and add and remove use a lock-free retry
		/// loop so that concurrent subscriptions don't overwrite each other.
		/// </summary>
		public event EventHandler DeviceChangeEvent
		{
			add
			{
				EventHandler eventHandler = this.eventHandler;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					// CompareExchange stores the combined delegate only if the field still holds
					// this pass's snapshot, and it returns what it found. Example: thread A
					// snapshots H, thread B swaps H for H+B first, and A's exchange then sees H+B
					// rather than H, so the loop runs again and combines onto H+B.
					eventHandler = Interlocked.CompareExchange(ref this.eventHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = this.eventHandler;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Remove yields null once the last handler goes, which
					// RaiseOnDeviceChangeEvent treats as no subscribers. Removing a handler that
					// was never added returns the same delegate, so the exchange succeeds and the
					// loop exits after one pass.
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref this.eventHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Count the control reports; it pairs with GetCert, whose index is passed through here
		/// without any range check.
		/// </summary>
		public virtual int GetCertCount()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCertCount", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetCertCount();
			return result;
		}

		public virtual Cert GetCert(int index)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCert", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.GetCert(index);
			return result;
		}

		public virtual int GetSignCertCount()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetSignCertCount", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetSignCertCount();
			return result;
		}

		public virtual Cert GetSignCert(int index)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetSignCert", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.GetSignCert(index);
			return result;
		}

		public virtual int GetEncryptCertCount()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetEncryptCertCount", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetEncryptCertCount();
			return result;
		}

		public virtual Cert GetEncryptCert(int index)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetEncryptCert", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.GetEncryptCert(index);
			return result;
		}

		/// <summary>
		/// SelectCert, SelectSignCert and SelectEncryptCert take no input, and whatever Cert the
		/// control returns is passed back unchanged.
		/// </summary>
		public virtual Cert SelectCert()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("SelectCert", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.SelectCert();
			return result;
		}

		public virtual Cert SelectSignCert()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("SelectSignCert", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.SelectSignCert();
			return result;
		}

		public virtual Cert SelectEncryptCert()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("SelectEncryptCert", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.SelectEncryptCert();
			return result;
		}

		/// <summary>
		/// Forwards the call with no result; a failure reported by the COM call reaches the caller
		/// as an exception.
		/// </summary>
		public virtual void ReloadDevice()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("ReloadDevice", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ReloadDevice();
		}

		public virtual int GetDeviceCount()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetDeviceCount", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetDeviceCount();
			return result;
		}

		public virtual Device GetDevice(int index)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetDevice", ActiveXInvokeKind.MethodInvoke);
			}
			Device result = this.ocx.GetDevice(index);
			return result;
		}

		public virtual Device SelectDevice()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("SelectDevice", ActiveXInvokeKind.MethodInvoke);
			}
			Device result = this.ocx.SelectDevice();
			return result;
		}

		/// <summary>
		/// The ignore-device and valid-issuer lists live inside the control. These methods only
		/// forward the name, so the control alone decides how duplicates or unknown names are
		/// handled.
		/// </summary>
		public virtual void AddIgnoreDevice(string name)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("AddIgnoreDevice", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AddIgnoreDevice(name);
		}

		public virtual void DeleteIgnoreDevice(string name)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("DeleteIgnoreDevice", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteIgnoreDevice(name);
		}

		public virtual void DeleteAllIgnoreDevice()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("DeleteAllIgnoreDevice", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteAllIgnoreDevice();
		}

		public virtual void AddValidIssuer(string name)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("AddValidIssuer", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AddValidIssuer(name);
		}

		public virtual void DeleteValidIssuer(string name)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("DeleteValidIssuer", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteValidIssuer(name);
		}

		/// <summary>
		/// pData is passed by reference as a single byte, with len passed separately. Both reach
		/// the control unchanged, and nothing here checks len against any buffer.
		/// </summary>
		public virtual Cert CreateCertFromBin(ref byte pData, int len)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("CreateCertFromBin", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.CreateCertFromBin(ref pData, len);
			return result;
		}

		public virtual Cert CreateCertFromB64(string b64Cert)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("CreateCertFromB64", ActiveXInvokeKind.MethodInvoke);
			}
			Cert result = this.ocx.CreateCertFromB64(b64Cert);
			return result;
		}

		public virtual void Reset()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("Reset", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Reset();
		}

		public virtual Pkcs7 CreatePkcs7()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("CreatePkcs7", ActiveXInvokeKind.MethodInvoke);
			}
			Pkcs7 result = this.ocx.CreatePkcs7();
			return result;
		}

		/// <summary>
		/// Reads ocx, so it can only connect once AttachInterfaces has set it. Any exception,
		/// including one for a control without this connection point, is swallowed, and
		/// DeviceChangeEvent then never fires and reports no error.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxCertMgrEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_ICertMgrEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink failed, cookie is null and the resulting exception is swallowed too, so
		/// detaching never throws.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the control exists. A failed cast is swallowed and leaves ocx
		/// null, which turns every later member call into InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ICertMgr)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Called by AxCertMgrEventMulticaster, which passes this AxCertMgr as sender; with no
		/// subscribers the call does nothing.
		/// </summary>
		internal void RaiseOnDeviceChangeEvent(object sender, EventArgs e)
		{
			if (this.eventHandler != null)
			{
				this.eventHandler(sender, e);
			}
		}
	}
}
