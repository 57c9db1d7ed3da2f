/*
 * Declares the ralreVio interfaces tied to creatable classes: SPApplication, SPCommandBarButton
 * and SPCommandBarComboBox carry ComImport, a Guid and a CoClass link, so "new SPApplication()" in
 * C# creates an instance of the class type named in CoClass. It also declares the add-in
 * connection, option-dialog and print-dialog interfaces, whose members have fixed DispIds.
 */
namespace ralreVio
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("BBA5CDD7-000A-4E10-9779-B3521CD96D56"), CoClass(typeof(SPApplicationClass))]
    public interface SPApplication : ISPApplication, _ISPApplicationEvents_Event
    {
    }

    /// <summary>
    /// Declares no members, so SPApplication gains no .NET events through it; FHidden and
    /// ComVisible(false) keep it out of view and out of COM exports.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISPApplicationEvents_Event
    {
    }

    [ComImport, Guid("5E0F7339-DCD8-41B7-8B58-D26DBE4E0E0D"), CoClass(typeof(SPCommandBarButtonClass))]
    public interface SPCommandBarButton : ISPCommandBarButton
    {
    }

    [ComImport, Guid("7957E76A-2B3E-4DE0-90B0-1F62075C3247"), CoClass(typeof(SPCommandBarComboBoxClass))]
    public interface SPCommandBarComboBox : ISPCommandBarComboBox
    {
    }

    public interface ISPExtensibility
    {
        /// <summary>
        /// Late-bound calls through IDispatch select members by these DispIds, not by name, so
        /// changing a number breaks such calls.
        /// </summary>
        [DispId(1)]
        void OnConnection([In, MarshalAs(UnmanagedType.Interface)] SPApplication Application);
        [DispId(2)]
        void OnDisconnection();
        [DispId(3)]
        void OnAddInsUpdate();
    }

    public interface SPExtensibility : ISPExtensibility
    {
    }

    public interface ISPOptionExtensibility
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        string GetCustomOptionUI();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetOptionItemText([In] int Lcid, [MarshalAs(UnmanagedType.BStr), In] string ids);
        [DispId(3)]
        void SwitchLanguage([In] int Lcid);
        [DispId(4)]
        int CreateOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids, [In] int hParent);
        [DispId(5)]
        void DestroyOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids);
        [DispId(6)]
        void ShowOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids, [In] bool Val);
        [DispId(7)]
        void EndOptionDialog([In, MarshalAs(UnmanagedType.BStr)] string ids, [In] int lVal);
    }

    public interface SPOptionExtensibility : ISPOptionExtensibility
    {
    }

    public interface ISPPrintDialog
    {
        [DispId(1)]
        int Show(int TimeOut);
        [DispId(2)]
        int Display(int TimeOut);
        [DispId(3)]
        int Execute();
    }

    public interface SPPrintDialog : ISPPrintDialog
    {
    }
}
