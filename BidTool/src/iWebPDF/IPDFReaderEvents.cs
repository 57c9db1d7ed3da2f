/*
 * Declares the event interface of the iWebPDF reader control and, for each of its 20 events, a
 * delegate with the same parameters, named IPDFReaderEvents_<Event>EventHandler. The events cover
 * creation and destruction, status text, open and close, signature add, delete and change, menu
 * and tool clicks, page changes, key presses, snapshots, web open and save, OnPostilFinish and
 * OnPostilCancel, view changes and printing; parameters are named a and b, and their meaning is
 * not given here.
 */
namespace iWebPDF
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch makes the interface dispatch-only, so calls go through IDispatch by
    /// DispId and member order sets no vtable layout; no DispId attributes are given, so the
    /// runtime assigns them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPDFReaderEvents
    {
        void OnCreate();
        void OnDestroy();
        void OnStatus(string a);
        void OnOpen();
        void OnClose();
        void OnAddSignature(int a);
        void OnDelSignature(int a);
        void OnModSignature(int a, bool b);
        void OnMenuClick(int a, string b);
        void OnToolsClick(int a, string b);
        void OnPageNoChange(int a);
        void OnKeyPress(int a, int b);
        void OnSnapShot();
        void OnWebOpenAfter();
        void OnWebSaveAfter();
        void OnPostilFinish();
        void OnPostilCancel();
        void OnViewChange();
        void OnPrintStart();
        void OnPrintCancel();
    }

    /// <summary>
    /// ComVisible(false) keeps each delegate out of anything exported to COM; they serve .NET code
    /// only, each matching the parameters of the same-named member above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnCreateEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnDestroyEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnStatusEventHandler(string a);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnAddSignatureEventHandler(int a);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnDelSignatureEventHandler(int a);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnModSignatureEventHandler(int a, bool b);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnMenuClickEventHandler(int a, string b);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnToolsClickEventHandler(int a, string b);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnPageNoChangeEventHandler(int a);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnKeyPressEventHandler(int a, int b);

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnSnapShotEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnWebOpenAfterEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnWebSaveAfterEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnPostilFinishEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnPostilCancelEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnViewChangeEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnPrintStartEventHandler();

    [ComVisible(false)]
    public delegate void IPDFReaderEvents_OnPrintCancelEventHandler();
}
