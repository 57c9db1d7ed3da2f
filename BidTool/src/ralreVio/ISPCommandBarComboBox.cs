/*
 * Adds list-editing members to the command bar control interface, all forwarded to the COM object
 * by DispId and slot order, so the declaration order must stay as it is.
 */
namespace ralreVio
{
   #pragma warning disable 1591

   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("7957E76A-2B3E-4DE0-90B0-1F62075C3247"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCommandBarComboBox : ISPCommandBarControl
   {
      [System.Runtime.InteropServices.DispId(131077)]
      void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);

      /// <summary>
      /// The int index is not range-checked in managed code; it goes straight to the COM object,
      /// and any failure HRESULT it returns becomes a managed exception.
      /// </summary>
      [System.Runtime.InteropServices.DispId(131078)]
      void Delete([System.Runtime.InteropServices.In] int lVal);

      [System.Runtime.InteropServices.DispId(131079)]
      void Clear();

      [System.Runtime.InteropServices.DispId(131080)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      string ItemText([System.Runtime.InteropServices.In] int lIndex);
   }
   #pragma warning restore 1591
}
