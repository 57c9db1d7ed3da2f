/*
 * Declares a COM interface that the runtime binds to by its GUID, so each call on an ISPCommandBar
 * reference goes to the native object and not to managed code. Each member has a DispId for
 * late-bound IDispatch calls, and its position in the declaration sets its early-bound slot, so
 * members must not be reordered, inserted or removed. Strings cross as BSTR, object parameters as
 * VARIANT, and interface results as COM interface pointers.
 */
namespace ralreVio
{
   #pragma warning disable 1591

   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("F23C5B98-78C9-4B07-8CEE-234BF96CEB1E"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCommandBar
   {
      /// <summary>
      /// The getter repeats the property's DispId because IDispatch resolves the accessor itself;
      /// declaring no setter means no setter slot exists.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      string Name { [System.Runtime.InteropServices.DispId(1)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      get; }

      [System.Runtime.InteropServices.DispId(2)]
      int Id { [System.Runtime.InteropServices.DispId(2)]get; }

      [System.Runtime.InteropServices.DispId(3)]
      int Index { [System.Runtime.InteropServices.DispId(3)]get; }

      /// <summary>
      /// Getter and setter share DispId 4 and are told apart as property get and put; the bool
      /// crosses as a COM VARIANT_BOOL.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      bool Visible { [System.Runtime.InteropServices.DispId(4)]get; [System.Runtime.InteropServices.DispId(4)][param: System.Runtime.InteropServices.In]set; }

      [System.Runtime.InteropServices.DispId(5)]
      bool Enabled { [System.Runtime.InteropServices.DispId(5)]get; [System.Runtime.InteropServices.DispId(5)][param: System.Runtime.InteropServices.In]set; }

      [System.Runtime.InteropServices.DispId(6)]
      ISPCommandBarControls Controls { [System.Runtime.InteropServices.DispId(6)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get; }

      [System.Runtime.InteropServices.DispId(7)]
      void Update();

      /// <summary>
      /// Both coordinates are passed as VARIANTs, so any boxed value compiles, and the COM object
      /// alone decides which values it accepts.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      void ShowPopup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object x, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object y);

      [System.Runtime.InteropServices.DispId(9)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      ISPCommandBarControl FindControl([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CtrlType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nID);

      [System.Runtime.InteropServices.DispId(10)]
      SPCommandBarType Type { [System.Runtime.InteropServices.DispId(10)]get; }
   }
   #pragma warning restore 1591
}
