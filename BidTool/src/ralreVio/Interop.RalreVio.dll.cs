/*
 * Gives managed code a typed handle on a native COM annotation object. Every member is a bodiless
 * stub, and the runtime forwards each call through a runtime-callable wrapper to the native object
 * behind the GUID below. Strings cross the boundary as BSTRs, parameters marked Struct travel as
 * VARIANTs, and members typed as other ISP interfaces return further wrappers. No InterfaceType
 * attribute is given, so the interface is treated as dual. Calls bind by vtable slot in
 * declaration order as well as by DispId, which makes the order and signatures of members here
 * part of the binding.
 */
namespace ralreVio {
    using System;
    
    
    /// <summary>
    /// TypeLibType records the type-library flags the interface was described with. ComImport marks
    /// the interface as defined outside .NET, so the runtime identifies it by the GUID and expects
    /// no managed bodies for its members. If the GUID changes, casting a COM object to ISPAnnot
    /// throws InvalidCastException unless the object also answers to the new identifier.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("DBEFA8F9-ACCD-41EA-9E80-18AB89C0215A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISPAnnot {
        
        /// <summary>
        /// Each accessor repeats its property's DispId, so late-bound get and put calls reach the
        /// same member that early-bound code reaches by slot. Subtype is read-only and is a string,
        /// separate from the integer AnnotSubtype further down; the two have to be read
        /// independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Subtype {
            // With UnmanagedType.BStr on the return, the marshaller copies the BSTR the native
            // side returns into a managed string and then frees the BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Title is read-write. Reading and writing it are two separate calls across the boundary,
        /// so a read followed by a write is not one atomic step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Title {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // With In on the value, marshalling runs only from caller to callee: the string is
            // copied into a fresh BSTR for the call, and nothing is copied back into the managed
            // string.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Left, Bottom, Width and Height have only getters on this interface. Placing or resizing
        /// the annotation goes through FromDeviceRect or FromUserRect. There is no Top property
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Left {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Bottom is paired with Left as the reported origin, while the placement methods below are
        /// given a Top or a pair of corner coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Bottom {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Width and Height are read-only doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double Width {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double Height {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FromDeviceRect takes an origin and a size, while FromUserRect takes four values named as
        /// two corners. All eight parameters are doubles, so the compiler cannot catch a caller who
        /// passes one shape to the other method. Any double, including NaN or a negative size, is
        /// passed through without a managed-side check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FromDeviceRect([System.Runtime.InteropServices.InAttribute()] double Left, [System.Runtime.InteropServices.InAttribute()] double Top, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Reading the parameters by their names, a 100 by 50 box with its lower-left corner at
        /// 72,72 is passed here as 72, 72, 172, 122: llx plus the width, then lly plus the height.
        /// FromDeviceRect would instead receive its Left and Top followed by 100 and 50.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FromUserRect([System.Runtime.InteropServices.InAttribute()] double llx, [System.Runtime.InteropServices.InAttribute()] double lly, [System.Runtime.InteropServices.InAttribute()] double urx, [System.Runtime.InteropServices.InAttribute()] double ury);
        
        /// <summary>
        /// The argument marshals as a VARIANT, so any value the marshaller can convert may be
        /// passed; a byte array, for instance, becomes a SAFEARRAY of bytes. The native side
        /// decides which kinds it accepts. No member is marked PreserveSig, so a failing HRESULT
        /// throws a COMException, and the int returned here is the method's own result value,
        /// separate from that HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ImageAppearance([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object strImage);
        
        /// <summary>
        /// SPXObjectType passes as its underlying integer. By default, a bool on a COM interface
        /// method marshals as a VARIANT_BOOL, so true reaches the native side as -1 and false as 0.
        /// The result is an ISPCosObj wrapper obtained from the returned interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISPCosObj SignatureAppearance([System.Runtime.InteropServices.InAttribute()] SPXObjectType Type, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RawData, [System.Runtime.InteropServices.InAttribute()] bool bAutoRotation);
        
        /// <summary>
        /// The form data goes in as a VARIANT with an explicit Width and Height.
        /// FormAppearanceFromCoordinate takes the same kind of data but with a corner pair instead
        /// of a size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FormAppearance([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FormData, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height);
        
        /// <summary>
        /// Transparency is a read-write double with no range check on the managed side, so any
        /// value the caller assigns is sent as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        double Transparency {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BlendMode is a free-form string. The managed side does no validation, so an unrecognised
        /// value can only be rejected by the native side, for example as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string BlendMode {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// UpdateAppearance takes no arguments and returns nothing. A failure surfaces only as an
        /// exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateAppearance();
        
        /// <summary>
        /// Flags is an unsigned 32-bit value, so every bit, including the top bit, is usable
        /// without sign problems. Keeping the other bits while adding one means reading and writing
        /// it, for example Flags = Flags | 4u, which makes two boundary calls that are not atomic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        uint Flags {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Subject is a read-write BSTR property that marshals like Title.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        string Subject {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// UniqueName is read-write. Nothing on the managed side enforces that the value is unique.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string UniqueName {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Contents is a read-write BSTR property. Long text is copied in full on every get and
        /// every set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string Contents {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PageIndex is read-only. Page further down returns an ISPPage wrapper for the same
        /// placement, and no member of this interface sets either one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int PageIndex {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Locked is a bool that crosses as a VARIANT_BOOL, as the other bool members here do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool Locked {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// AnnotSubtype is the integer counterpart of the string Subtype. Which numbers it yields
        /// is not defined here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int AnnotSubtype {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CreationDate has no setter on this interface. Its text format is whatever the native
        /// side produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        string CreationDate {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ModifiedDate has no setter either. The member this interface offers for changing it is
        /// UpdateModifiedDate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        string ModifiedDate {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CosObj returns a wrapper over an interface pointer. The runtime keeps one wrapper per
        /// native object identity, so repeated reads for the same object give back the same managed
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        ISPCosObj CosObj {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// UpdateModifiedDate takes no timestamp argument, so the value it stores is chosen on the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateModifiedDate();
        
        /// <summary>
        /// TextAnnot and the similar properties below each return a more specific interface over
        /// this annotation. Which of them give a usable result for a given annotation is decided
        /// natively, so callers should allow for null or a COMException when the subtype does not
        /// match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        ISPTextAnnot TextAnnot {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// LineAnnot returns an interface wrapper, as TextAnnot does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        ISPLineAnnot LineAnnot {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// PopupAnnot returns an interface wrapper, as TextAnnot does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        ISPPopupAnnot PopupAnnot {
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// MarkupAnnot returns an interface wrapper, as TextAnnot does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        ISPMarkupAnnot MarkupAnnot {
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SquareAnnot returns an interface wrapper, as TextAnnot does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        ISPSquareAnnot SquareAnnot {
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// stdole.OLE_COLOR stores a COLORREF in the low three bytes, with red in the lowest byte.
        /// Pure red is therefore 0x000000FF and pure blue is 0x00FF0000, the reverse of an ARGB
        /// value. ColorTranslator.ToOle and FromOle convert between this layout and
        /// System.Drawing.Color.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint Color {
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Delete does not release the managed wrapper. That happens separately through
        /// Marshal.ReleaseComObject or garbage collection, so the reference can outlive the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// FreeTextAnnot sits between Delete and Page in the slot order, away from the other
        /// subtype accessors. Its position must stay where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        ISPFreeTextAnnot FreeTextAnnot {
            [System.Runtime.InteropServices.DispIdAttribute(33)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Page returns an ISPPage wrapper, separate from the integer PageIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        ISPPage Page {
            [System.Runtime.InteropServices.DispIdAttribute(34)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ObjNum is a read-only int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int ObjNum {
            [System.Runtime.InteropServices.DispIdAttribute(35)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Rotation is a read-write int with no managed-side range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        int Rotation {
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Sound is a VARIANT in both directions. The getter's object can be of any type the
        /// marshaller produces, and VT_EMPTY becomes null, so callers must check its runtime type
        /// before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        object Sound {
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Visible crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        bool Visible {
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SetCustomEntry and GetCustomEntry both take a BSTR key. A value written with one is
        /// looked up through the other by the same key string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCustomEntry([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// The value is returned as a BSTR and copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetCustomEntry([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey);
        
        /// <summary>
        /// vSignImage and vLogoImage are Optional VARIANTs. When a C# caller omits them,
        /// Type.Missing is passed, and it reaches the native side as VT_ERROR with
        /// DISP_E_PARAMNOTFOUND. The meaning of mode values is not defined here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int StandardSignatureAppearance([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTitle, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInfo, [System.Runtime.InteropServices.InAttribute()] int mode, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vSignImage, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vLogoImage);
        
        /// <summary>
        /// Goto takes no arguments and returns an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Goto();
        
        /// <summary>
        /// ExportToPNG passes the resolution as an int and the path as a BSTR. The path is given to
        /// the native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ExportToPNG([System.Runtime.InteropServices.InAttribute()] int lDpi, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPath);
        
        /// <summary>
        /// TextColor uses the same OLE_COLOR layout as Color.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint TextColor {
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Finished takes no arguments and returns nothing. Its effect is entirely native.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Finished();
        
        /// <summary>
        /// sealTemplate and sealTitle are required VARIANTs. sealAtt is Optional and becomes
        /// Type.Missing when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SealTemplateAppearance([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sealTemplate, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sealTitle, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sealAtt);
        
        /// <summary>
        /// This is the corner-coordinate variant of FormAppearance, taking four doubles in place of
        /// Width and Height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FormAppearanceFromCoordinate([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FormData, [System.Runtime.InteropServices.InAttribute()] double llx, [System.Runtime.InteropServices.InAttribute()] double lly, [System.Runtime.InteropServices.InAttribute()] double urx, [System.Runtime.InteropServices.InAttribute()] double ury);
        
        /// <summary>
        /// FileAttachment returns an interface wrapper, as the subtype accessors do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        ISPFileAttachment FileAttachment {
            [System.Runtime.InteropServices.DispIdAttribute(48)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// MKBCColor is read and written as an OLE_COLOR in COLORREF byte order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint MKBCColor {
            [System.Runtime.InteropServices.DispIdAttribute(49)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(49)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// MKBGColor uses the same OLE_COLOR layout as MKBCColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint MKBGColor {
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Export returns a BSTR copied into a managed string. Its content format is not defined
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Export();
        
        /// <summary>
        /// xScale and wScale are doubles passed without checks. isFirst crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetPagingSealScale([System.Runtime.InteropServices.InAttribute()] double xScale, [System.Runtime.InteropServices.InAttribute()] double wScale, [System.Runtime.InteropServices.InAttribute()] bool isFirst);
        
        /// <summary>
        /// SetSVAC takes its image argument as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetSVAC([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SealImage);
        
        /// <summary>
        /// SetSigAppearanceGray takes no arguments and returns an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetSigAppearanceGray();
        
        /// <summary>
        /// The status is passed as a plain int, so any value reaches the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetSigPrintStatus([System.Runtime.InteropServices.InAttribute()] int nstatus);
        
        /// <summary>
        /// GetFormAppearance returns a BSTR, whereas the FormAppearance methods take their data as
        /// a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFormAppearance();
        
        /// <summary>
        /// UpdatePenPoint takes no arguments and returns an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int UpdatePenPoint();
        
        /// <summary>
        /// The position is given as doubles but the distance as an int. A fractional distance must
        /// be cast by the caller, and the cast truncates toward zero, so (int)2.9 is sent as 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ErasePenNearPoint([System.Runtime.InteropServices.InAttribute()] double XPos, [System.Runtime.InteropServices.InAttribute()] double YPos, [System.Runtime.InteropServices.InAttribute()] int nDistance);
        
        /// <summary>
        /// GetXObjectType returns a plain int rather than SPXObjectType, so comparing it with enum
        /// members needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetXObjectType();
        
        /// <summary>
        /// bEdit is declared as int, not bool, so it marshals as a 4-byte integer and any value,
        /// not only 0 or 1, reaches the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEditTextStatus([System.Runtime.InteropServices.InAttribute()] int bEdit);
        
        /// <summary>
        /// ImageAppearanceEx is ImageAppearance with an extra VARIANT, strApName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ImageAppearanceEx([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object strImage, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object strApName);
        
        /// <summary>
        /// SignatureAppearanceEx is SignatureAppearance with an extra VARIANT, strApName. Its
        /// attributes appear in a different order from its siblings', which has no effect on
        /// marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISPCosObj SignatureAppearanceEx([System.Runtime.InteropServices.InAttribute()] SPXObjectType Type, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RawData, [System.Runtime.InteropServices.InAttribute()] bool bAutoRotation, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object strApName);
        
        /// <summary>
        /// SignatureAppearanceCross replaces strApName with an int, nAttachCross. It is the last
        /// slot in the interface, so any member added here has to go after it to keep every earlier
        /// slot where the native vtable expects it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ISPCosObj SignatureAppearanceCross([System.Runtime.InteropServices.InAttribute()] SPXObjectType Type, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RawData, [System.Runtime.InteropServices.InAttribute()] bool bAutoRotation, [System.Runtime.InteropServices.InAttribute()] int nAttachCross);
    }
}
