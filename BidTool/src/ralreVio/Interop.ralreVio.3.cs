/*
 * Declares COM interfaces for collections of command bars and controls and for small objects that
 * expose counts, numbers and handles. Each interface binds to its native object by GUID, and
 * member order fixes the early-bound slots, so declarations must not be reordered. The two
 * collection interfaces expose the standard enumeration member, which lets foreach walk their
 * items through a custom marshaler. Indexers take a VARIANT, so one declaration accepts any boxed
 * key, and ISPCommandBars reaches the controls collection through AllControls.
 */
namespace ralreVio
{
   #pragma warning disable 1591

   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("0F033FE4-8AD7-4DA0-B7ED-89085AAC3253"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCommandBarControls : System.Collections.IEnumerable
   {
      /// <summary>
      /// DispId -4 is the standard new-enum member; the custom marshaler wraps the returned
      /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so foreach over
      /// this interface uses this slot.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-4)]
      [System.Runtime.InteropServices.TypeLibFunc((short)0x0001)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      new System.Collections.IEnumerator GetEnumerator();

      /// <summary>
      /// DispId 0 makes the indexer the default member, so late-bound callers reach it without
      /// naming it; the index is a VARIANT, so the accepted key types depend on the COM object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      ISPCommandBarControl this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] { [System.Runtime.InteropServices.DispId(0)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get; }

      [System.Runtime.InteropServices.DispId(1)]
      int Count { [System.Runtime.InteropServices.DispId(1)]get; }

      /// <summary>
      /// All three parameters are Optional, so C# callers may omit them and the runtime passes a
      /// missing-value VARIANT, which leaves the COM object to use its own defaults.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      ISPCommandBarControl Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object lID);
   }

   /// <summary>
   /// Collection of command bars that follows the same enumeration, default-indexer and Count
   /// pattern as the controls collection above.
   /// </summary>
   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("00FA5F86-6FFC-4E11-B00F-D03B6F494C08"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCommandBars : System.Collections.IEnumerable
   {
      [System.Runtime.InteropServices.DispId(-4)]
      [System.Runtime.InteropServices.TypeLibFunc((short)0x0001)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      new System.Collections.IEnumerator GetEnumerator();

      [System.Runtime.InteropServices.DispId(0)]
      ISPCommandBar this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] { [System.Runtime.InteropServices.DispId(0)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get; }

      [System.Runtime.InteropServices.DispId(1)]
      int Count { [System.Runtime.InteropServices.DispId(1)]get; }

      /// <summary>
      /// Name is required and crosses as a BSTR; Type is optional and is omitted as a missing-value
      /// VARIANT.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      ISPCommandBar Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);

      [System.Runtime.InteropServices.DispId(3)]
      bool Lock { [System.Runtime.InteropServices.DispId(3)]get; [System.Runtime.InteropServices.DispId(3)][param: System.Runtime.InteropServices.In]set; }

      [System.Runtime.InteropServices.DispId(4)]
      void UpdateLayout();

      /// <summary>
      /// The property has both get and put, so a controls collection can be assigned as well as
      /// read; the setter passes the interface pointer to the COM object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(5)]
      ISPCommandBarControls AllControls { [System.Runtime.InteropServices.DispId(5)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get; [System.Runtime.InteropServices.DispId(5)]
      [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      set; }
   }

   /// <summary>
   /// Read-only pair of int properties; with no setters declared, the interface has no put slots.
   /// </summary>
   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("7EE4EF8A-B588-4032-8C30-45A8013162E3"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCosObj
   {
      [System.Runtime.InteropServices.DispId(1)]
      int ObjNum { [System.Runtime.InteropServices.DispId(1)]get; }

      [System.Runtime.InteropServices.DispId(2)]
      int Handle { [System.Runtime.InteropServices.DispId(2)]get; }
   }

   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("07CBA016-F60D-47AE-B655-D3926A7FD4A0"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCursors
   {
      [System.Runtime.InteropServices.DispId(1)]
      int Count { [System.Runtime.InteropServices.DispId(1)]get; }

      /// <summary>
      /// Val crosses as a VARIANT, so any boxed value compiles; the int result comes back from the
      /// COM object unchanged.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      int Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

      /// <summary>
      /// The index is passed as a plain int with no managed range check, so any failure HRESULT
      /// from the COM object becomes a managed exception.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      void Delete([System.Runtime.InteropServices.In] int lIndex);
   }
   #pragma warning restore 1591
}
