/*
 * Declares managed COM interop wrappers for a certificate manager component. CertMgrClass and
 * CertClass are runtime-implemented COM classes whose extern members are forwarded by the runtime
 * to the native object, and CertInfoItem supplies integer codes for one CertClass call.
 * Device-change notifications flow the other way: _ICertMgrEvents_EventProvider holds a
 * connection-point container and looks up the event connection point whenever it holds none. It
 * advises one _ICertMgrEvents_SinkHelper per added handler, and each sink forwards
 * DeviceChangeEvent to its stored delegate. Adds and removes lock the provider, which owns the
 * shared sink list and connection point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace ValriNor
{
	/// <summary>
	/// Receives callbacks from the native event source. The provider creates one instance per added
	/// handler and passes it to Advise as the sink object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ICertMgrEvents_SinkHelper : _ICertMgrEvents
	{
		/// <summary>
		/// Handler this sink forwards to. remove_DeviceChangeEvent finds sinks by comparing this
		/// field to the handler with Equals.
		/// </summary>
		public _ICertMgrEvents_DeviceChangeEventEventHandler m_DeviceChangeEventDelegate;
		/// <summary>
		/// Cookie returned by Advise for this sink, kept so Unadvise can detach exactly this sink
		/// later. It stays 0 until the provider assigns it.
		/// </summary>
		public int m_dwCookie;

        public void DeviceChangeEvent()
        {
            // The null-conditional call turns an event that arrives while no delegate is stored
            // into a no-op instead of a NullReferenceException.
            m_DeviceChangeEventDelegate?.Invoke();
        }

        internal _ICertMgrEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeviceChangeEventDelegate = null;
        }
    }

    /// <summary>
    /// Maps managed add and remove of DeviceChangeEvent handlers onto the COM connection-point
    /// protocol. The connection point and sink list are null until the first add. They are released
    /// and nulled again when the last sink is removed, so the next add starts over through Init.
    /// </summary>
    internal sealed class _ICertMgrEvents_EventProvider : _ICertMgrEvents_Event, IDisposable
	{
		/// <summary>
		/// The cast happens in the constructor, so an object that is not a connection-point
		/// container fails there with InvalidCastException rather than on the first add.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks currently advised, in the order they were added. The list is non-generic, so
		/// entries are cast back when removing.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint result = null;
			// Identifies the outgoing interface requested from the container. The bytes go
			// straight to the Guid constructor, so changing any of them selects a different
			// connection point.
			Guid eventInterface = new Guid(new byte[]{
				0xd5, 0xbf, 0xb3, 0x59, 0xc5, 0x6c, 0xfa, 0x4f,
									  0x90, 0xe8, 0xc1, 0xe5, 0xaf, 0xcb, 0x42, 0xe8});
			// Init runs only inside the caller's lock, so two threads adding at once cannot both
			// look up and overwrite the connection point.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventInterface, out result);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)result;
			// The list is created together with the connection point, so the two are set or null
			// together.
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_DeviceChangeEvent(_ICertMgrEvents_DeviceChangeEventEventHandler handler)
		{
			_ICertMgrEvents_SinkHelper _ICertMgrEvents_SinkHelper = null;
			int dwCookie = 0;

			// Locking on the provider serializes this method with remove_DeviceChangeEvent, which
			// shares the sink list and connection point.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ICertMgrEvents_SinkHelper = new _ICertMgrEvents_SinkHelper();
				// Advise hands the sink to the native source and returns its cookie. The delegate
				// is stored only afterwards, so an event that arrives in between reaches the null
				// check in DeviceChangeEvent and is dropped.
				m_ConnectionPoint.Advise((object)_ICertMgrEvents_SinkHelper, out dwCookie);
				_ICertMgrEvents_SinkHelper.m_dwCookie = dwCookie;
				_ICertMgrEvents_SinkHelper.m_DeviceChangeEventDelegate = handler;
				// Adding the same handler twice creates two sinks. The handler then runs twice per
				// event until it has been removed twice.
				m_aEventSinkHelpers.Add(_ICertMgrEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes only the first sink whose delegate equals the handler. An unknown handler, or a
		/// call made before any add, changes nothing.
		/// </summary>
		public void remove_DeviceChangeEvent(_ICertMgrEvents_DeviceChangeEventEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is read before any removal and never updated. The loop still indexes
					// correctly because it breaks right after the one RemoveAt.
					int count = m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_ICertMgrEvents_SinkHelper _ICertMgrEvents_SinkHelper = (_ICertMgrEvents_SinkHelper)m_aEventSinkHelpers[num];
							if (_ICertMgrEvents_SinkHelper.m_DeviceChangeEventDelegate != null && ((_ICertMgrEvents_SinkHelper.m_DeviceChangeEventDelegate.Equals(handler)) ? 1 : 0) != 0)
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(_ICertMgrEvents_SinkHelper.m_dwCookie);
								// With two sinks, count is 2, so the connection point stays for
								// the remaining sink. With one sink, count is 1, so the code
								// releases the connection point and nulls both fields, and the
								// next add runs Init again.
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
		}

		/// <summary>
		/// Stores the container only. No COM call is made until the first handler is added.
		/// </summary>
		public _ICertMgrEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Runtime-implemented COM class for a single certificate. The extern members have no managed
	/// body, and the runtime forwards each call to the native object, with DispId attributes naming
	/// the dispatch ids.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("119DD4AC-2A08-44FD-845F-F7A191AB8F2D")]
	public class CertClass : ICert, Cert
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		public virtual extern string GetCertB64();

        /// <summary>
        /// Binary methods take ref byte, so a caller passes the first element of a buffer. The
        /// length goes by reference, which lets the native side read it and write a value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern void GetCertBin(ref byte pCert, ref int pLen);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
		public virtual extern string GetSubject();

		/// <summary>
		/// index is marshaled as a VARIANT, so its .NET type decides the variant type the native
		/// side receives. The same holds for GetIssuerItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		public virtual extern string GetSubjectItem([In, MarshalAs(UnmanagedType.Struct)] object index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		public virtual extern string GetIssuer();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
		public virtual extern string GetIssuerItem([In, MarshalAs(UnmanagedType.Struct)] object index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
		public virtual extern string GetSerialNumber();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		public virtual extern string GetSerialNumberHex();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
        public virtual extern void GetPubKeyBin(ref byte pKey, ref int pLen);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
		public virtual extern string GetPubKeyB64();

		/// <summary>
		/// The issuer argument is marshaled as an IDispatch pointer, so it must be a COM-visible
		/// object exposing IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
		public virtual extern bool VerifyByIssuer([In, MarshalAs(UnmanagedType.IDispatch)] object issuer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
		public virtual extern string SignText([In, MarshalAs(UnmanagedType.BStr)] string data, [In] SignAlg alg);

        /// <summary>
        /// The input goes as first byte plus a by-value length. The output signature buffer's first
        /// byte and signLen are both passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        public virtual extern void SignBin(ref byte data, int length, [In] SignAlg alg, ref byte signature, ref int signLen);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
		public virtual extern string SignFile([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] SignAlg alg);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
		public virtual extern void Login([In, MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
		public virtual extern void UILogin();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)]
        public virtual extern void EncryptBin(ref byte data, int length, ref byte enData, ref int enDataLen);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)]
		public virtual extern string EncryptB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(26)]
		public virtual extern string DecryptB64([In, MarshalAs(UnmanagedType.BStr)] string enB64Data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(27)]
		public virtual extern string EncryptText([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Unlike EncryptBin, the output length comes back as the return value rather than through
        /// a by-reference parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(28)]
        public virtual extern int DecryptBin(ref byte enData, int enDataLen, ref byte pData);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(29)]
		public virtual extern string DecryptText([In, MarshalAs(UnmanagedType.BStr)] string enB64Text);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
		public virtual extern void Logout();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(31)]
		public virtual extern void AddToCertStore();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(32)]
		public virtual extern void DeleteFromCertStore();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(35)]
		public virtual extern void View();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(36)]
		public virtual extern void VerifySignatureBin(ref byte pData, [In] int dataLen, ref byte pSign, [In] int signLen, [In] SignAlg alg);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(37)]
		public virtual extern void VerifySignatureText([In, MarshalAs(UnmanagedType.BStr)] string data, [In, MarshalAs(UnmanagedType.BStr)] string sign, [In] SignAlg alg);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(38)]
		public virtual extern void VerifySignatureFile([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.BStr)] string b64Sign, [In] SignAlg alg);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(39)]
		public virtual extern void VerifySignatureB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In, MarshalAs(UnmanagedType.BStr)] string b64Sign, [In] SignAlg alg);

		/// <summary>
		/// The enum argument is marshaled as its underlying integer, so the numbering in
		/// CertInfoItem decides which item the native side names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(40)]
		public virtual extern string GetCertInfoItemName([In] CertInfoItem item);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(41)]
		public virtual extern string SignB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data, [In] SignAlg alg);

        /// <summary>
        /// The result comes back through an out BSTR parameter rather than a return value, unlike
        /// the other string getters here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(42)]
        public virtual extern void GetCertUniqueID([MarshalAs(UnmanagedType.BStr)] out string pUniqueID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(43)]
		public virtual extern string GetSignMethod();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(46)]
		public virtual extern string GetCertExtensionByOid([In, MarshalAs(UnmanagedType.BStr)] string szOid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(44)]
		public virtual extern string Get_SubjectUniqueID();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(49)]
		public virtual extern string GetCertExtensionByOidB64([In, MarshalAs(UnmanagedType.BStr)] string szOid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(50)]
		public virtual extern string GetTrustID();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(51)]
		public virtual extern string GMEncryptB64([In, MarshalAs(UnmanagedType.BStr)] string b64Data);
	}

	[Guid("AB4A568F-76D2-4B9E-8B53-246936E7DA04")]
	public enum CertInfoItem
	{
		/// <summary>
		/// Default numbering runs from CommonName as 0 through Phone as 15. Inserting or reordering
		/// members changes the integers passed to GetCertInfoItemName.
		/// </summary>
		CommonName,
		CountryName,
		OrganizationName,
		OrganizationUnitName,
		StateOrProvinceName,
		LocalityName,
		EmailAddress,
		GivenName,
		Alias,
		Title,
		SurName,
		Initials,
		PostalAddress,
		PostalCode,
		PostalOfficeBox,
		Phone
	}

	/// <summary>
	/// Runtime-implemented COM class for the certificate manager. ComSourceInterfaces names
	/// _ICertMgrEvents as its outgoing interface. It also implements _ICertMgrEvents_Event, the
	/// interface the provider implements, so DeviceChangeEvent handlers can be attached on the
	/// manager itself.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("59B3BFD5-6CC5-4FFA-90E8-C1E5AFCB42E9"), ComSourceInterfaces("ValriNor._ICertMgrEvents\0\0")]
	public class CertMgrClass : ICertMgr, CertMgr, _ICertMgrEvents_Event
	{
		[DispId(1)]
		public virtual extern int Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)] get; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		public virtual extern int GetCertCount();

		/// <summary>
		/// The certificate comes back marshaled as an interface pointer to Cert. Counts and getters
		/// pair up: GetCertCount with GetCert, GetSignCertCount with GetSignCert, and
		/// GetEncryptCertCount with GetEncryptCert.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert GetCert([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		public virtual extern int GetSignCertCount();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert GetSignCert([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
		public virtual extern int GetEncryptCertCount();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert GetEncryptCert([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert SelectCert();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert SelectSignCert();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert SelectEncryptCert();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
		public virtual extern void ReloadDevice();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
		public virtual extern int GetDeviceCount();

		/// <summary>
		/// Pairs with GetDeviceCount in the same way the certificate getters pair with their
		/// counts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Device GetDevice([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Device SelectDevice();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
		public virtual extern void AddIgnoreDevice([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
		public virtual extern void DeleteIgnoreDevice([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
		public virtual extern void DeleteAllIgnoreDevice();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)]
		public virtual extern void AddValidIssuer([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
		public virtual extern void DeleteValidIssuer([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes the first byte of a buffer by reference plus its length, the same pattern
        /// CertClass uses for binary data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cert CreateCertFromBin(ref byte pData, int len);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Cert CreateCertFromB64([In, MarshalAs(UnmanagedType.BStr)] string b64Cert);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
		public virtual extern void Reset();

		[DispId(23)]
		public virtual extern Util Util { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)][return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Readable and writable string property, marshaled as a BSTR in both directions.
		/// </summary>
		[DispId(24)]
		public virtual extern string Licence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(24)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// A VARIANT-typed property distinct from the DeviceChangeEvent connection-point event. Its
		/// getter and setter pass whatever object is assigned as a VARIANT.
		/// </summary>
		[DispId(25)]
		public virtual extern object OnDeviceChange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)][param: In, MarshalAs(UnmanagedType.Struct)] set; }

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Pkcs7 CreatePkcs7();
	}
}
