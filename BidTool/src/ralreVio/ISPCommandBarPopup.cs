/*
 * Adds a ShowPopup member to the command bar control interface; the runtime forwards each call to
 * the native object found through the GUID.
 */
namespace ralreVio
{
   #pragma warning disable 1591

   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("4BC5002D-CAD7-4457-BD21-C87E16F27FAE"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCommandBarPopup : ISPCommandBarControl
   {
      /// <summary>
      /// This ShowPopup is separate from the one on ISPCommandBar and has its own DispId; x and y
      /// cross as VARIANTs, so any boxed value compiles.
      /// </summary>
      [System.Runtime.InteropServices.DispId(196612)]
      void ShowPopup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object x, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object y);
   }
   #pragma warning restore 1591
}
