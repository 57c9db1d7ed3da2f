/*
 * Adds one COM-dispatched member to the command bar control interface; calls reach the native
 * object found through the GUID.
 */
namespace ralreVio
{
   #pragma warning disable 1591

   [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("5E0F7339-DCD8-41B7-8B58-D26DBE4E0E0D"), System.Runtime.InteropServices.TypeLibType((short)0x10C0)]
   public interface ISPCommandBarButton : ISPCommandBarControl
   {
      [System.Runtime.InteropServices.DispId(65541)]
      void OnClick();
   }
   #pragma warning restore 1591
}
