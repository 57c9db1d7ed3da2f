/*
 * Wraps a second COM control as a Windows Forms AxHost, exposing signing, hashing and certificate
 * queries through IDradeviaSignCtrl. AttachInterfaces stores the cast control in ocx. Each
 * property and method checks ocx and forwards its arguments and result unchanged, throwing
 * InvalidActiveXStateException while ocx is null. Calls such as GetSignature and GetDigest take no
 * input, so what they return comes from state held inside the control rather than from this
 * wrapper. Only AttachInterfaces is overridden, so no event sink is connected.
 */
using ValriNor;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxValriNor
{
	/// <summary>
	/// The attribute class id and the constructor string are the same value, from which AxHost
	/// creates the control.
	/// </summary>
	[AxHost.Clsid("{ae745ffd-e912-4411-ad53-91b19211b667}"), DesignTimeVisible(true)]
	public class AxDradeviaSignCtrl : AxHost
	{
		/// <summary>
		/// Set only in AttachInterfaces; it is null before that or after a failed cast.
		/// </summary>
		private IDradeviaSignCtrl ocx;

		public AxDradeviaSignCtrl()
		: base("ae745ffd-e912-4411-ad53-91b19211b667")
		{
			// Registers AboutBox with AxHost so the host's about-box request reaches the control;
			// AboutBox itself throws if the control is not yet attached.
			base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		/// <summary>
		/// ListModel and ListDevice are read and written straight through to the control with no
		/// local copy, and Hidden keeps the designer from serializing them.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ListModel
		{
			get
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("ListModel", ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ListModel;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("ListModel", ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ListModel = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual int ListDevice
		{
			get
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("ListDevice", ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ListDevice;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new InvalidActiveXStateException("ListDevice", ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ListDevice = value;
			}
		}

		/// <summary>
		/// Has no parameters, so its string comes entirely from the control's internal state.
		/// </summary>
		public virtual string GetSignature()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetSignature", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetSignature();
			return result;
		}

		/// <summary>
		/// The int from sign is returned as is. ErrorMessage accepts an int, and this wrapper
		/// neither interprets nor checks either value.
		/// </summary>
		public virtual int sign(string data)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("sign", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.sign(data);
			return result;
		}

		public virtual string ErrorMessage(int errnumber)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("ErrorMessage", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.ErrorMessage(errnumber);
			return result;
		}

		/// <summary>
		/// iDataType, nDigestAlg and the SignData2 selectors are plain ints forwarded without
		/// validation; the control defines their allowed values.
		/// </summary>
		public virtual int HashData(int iDataType, string data, int nDigestAlg)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("HashData", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.HashData(iDataType, data, nDigestAlg);
			return result;
		}

		/// <summary>
		/// Like GetSignature, takes no input and returns the control's string unchanged.
		/// </summary>
		public virtual string GetDigest()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetDigest", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetDigest();
			return result;
		}

		public virtual int SignData2(int iDataType, string data, int iSignType, int iDigestAlg)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("SignData2", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.SignData2(iDataType, data, iSignType, iDigestAlg);
			return result;
		}

		/// <summary>
		/// Returns a string with no index, unlike AxCertMgr.GetCert, which returns a Cert object
		/// for a given index.
		/// </summary>
		public virtual string GetCert()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCert", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetCert();
			return result;
		}

		public virtual int GetVersion()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetVersion", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetVersion();
			return result;
		}

		public virtual string GetSerialNumber()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetSerialNumber", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetSerialNumber();
			return result;
		}

		public virtual string GetTimeNotBefore()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetTimeNotBefore", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetTimeNotBefore();
			return result;
		}

		public virtual string GetTimeNotAfter()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetTimeNotAfter", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetTimeNotAfter();
			return result;
		}

		/// <summary>
		/// nInfo is a selector passed to the control, and GetIssuerInfo takes the same kind of
		/// selector; neither range is checked here.
		/// </summary>
		public virtual string GetCertInfo(int nInfo)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCertInfo", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetCertInfo(nInfo);
			return result;
		}

		public virtual string GetIssuerInfo(int nInfo)
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetIssuerInfo", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetIssuerInfo(nInfo);
			return result;
		}

		/// <summary>
		/// Forwards the call with no result; failures from the COM call reach the caller as
		/// exceptions.
		/// </summary>
		public virtual void ResetAll()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("ResetAll", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ResetAll();
		}

		public virtual string GetCertInfoTotal()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCertInfoTotal", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetCertInfoTotal();
			return result;
		}

		public virtual string GetIssuerInfoTotal()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetIssuerInfoTotal", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetIssuerInfoTotal();
			return result;
		}

		/// <summary>
		/// Returns the control's int unchanged, with no interpretation here.
		/// </summary>
		public virtual int Login()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("Login", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.Login();
			return result;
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

		/// <summary>
		/// The control and setup versions each come in int and string forms, fetched by separate
		/// calls; the wrapper makes no link between the two forms.
		/// </summary>
		public virtual int GetCtrlVersion()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCtrlVersion", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetCtrlVersion();
			return result;
		}

		public virtual string GetCtrlVersionString()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetCtrlVersionString", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetCtrlVersionString();
			return result;
		}

		public virtual int GetSetupVersion()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetSetupVersion", ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.GetSetupVersion();
			return result;
		}

		public virtual string GetSetupVersionString()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("GetSetupVersionString", ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.GetSetupVersionString();
			return result;
		}

		/// <summary>
		/// Also reached through the delegate set in the constructor, and it throws rather than
		/// doing nothing when ocx is null.
		/// </summary>
		public virtual void AboutBox()
		{
			if (this.ocx == null)
			{
				throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}

		/// <summary>
		/// AxHost calls this after creating the control. Any exception is swallowed and leaves ocx
		/// null, so every member above throws InvalidActiveXStateException until a cast succeeds.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (IDradeviaSignCtrl)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
