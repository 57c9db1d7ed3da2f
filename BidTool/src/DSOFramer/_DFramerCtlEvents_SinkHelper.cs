/*
 * Receives calls on the framer control's event interface and forwards each one to the delegate
 * stored for it, doing nothing when that delegate is null. The event provider creates one helper
 * per added handler, sets one delegate field and the cookie from Advise, and reads them back when
 * removing.
 */
namespace DSOFramer
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and the hidden
    /// flag keeps the class out of type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DFramerCtlEvents_SinkHelper : _DFramerCtlEvents
    {
        public _DFramerCtlEvents_OnFileCommandEventHandler m_OnFileCommandDelegate;
        public _DFramerCtlEvents_OnDocumentOpenedEventHandler m_OnDocumentOpenedDelegate;
        public _DFramerCtlEvents_OnDocumentClosedEventHandler m_OnDocumentClosedDelegate;
        public _DFramerCtlEvents_OnActivationChangeEventHandler m_OnActivationChangeDelegate;
        public _DFramerCtlEvents_BeforeDocumentClosedEventHandler m_BeforeDocumentClosedDelegate;
        public _DFramerCtlEvents_BeforeDocumentSavedEventHandler m_BeforeDocumentSavedDelegate;
        public _DFramerCtlEvents_OnPrintPreviewExitEventHandler m_OnPrintPreviewExitDelegate;
        public _DFramerCtlEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;
        /// <summary>
        /// Cookie from IConnectionPoint.Advise; it is zero until the provider stores it and is
        /// passed back to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// cancel is passed by reference straight through, so a handler that sets it to true hands
        /// that value back to whoever called this method.
        /// </summary>
        public void OnFileCommand(dsoFileCommandType item, ref bool cancel)
        {
            if (this.m_OnFileCommandDelegate != null)
            {
                this.m_OnFileCommandDelegate(item, ref cancel);
            }
        }

        public void OnDocumentOpened(string file, object document)
        {
            if (this.m_OnDocumentOpenedDelegate != null)
            {
                this.m_OnDocumentOpenedDelegate(file, document);
            }
        }

        public void OnDocumentClosed()
        {
            if (this.m_OnDocumentClosedDelegate != null)
            {
                this.m_OnDocumentClosedDelegate();
            }
        }

        public void OnActivationChange(bool goingActive)
        {
            if (this.m_OnActivationChangeDelegate != null)
            {
                this.m_OnActivationChangeDelegate(goingActive);
            }
        }

        public void BeforeDocumentClosed(object document, ref bool cancel)
        {
            if (this.m_BeforeDocumentClosedDelegate != null)
            {
                this.m_BeforeDocumentClosedDelegate(document, ref cancel);
            }
        }

        public void BeforeDocumentSaved(object document, string location, ref bool cancel)
        {
            if (this.m_BeforeDocumentSavedDelegate != null)
            {
                this.m_BeforeDocumentSavedDelegate(document, location, ref cancel);
            }
        }

        public void OnPrintPreviewExit()
        {
            if (this.m_OnPrintPreviewExitDelegate != null)
            {
                this.m_OnPrintPreviewExitDelegate();
            }
        }

        public void NotifyCtrlReady()
        {
            if (this.m_NotifyCtrlReadyDelegate != null)
            {
                this.m_NotifyCtrlReadyDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates helpers;
        /// every field starts cleared and the provider then fills one delegate and the cookie.
        /// </summary>
        internal _DFramerCtlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnFileCommandDelegate = null;
            this.m_OnDocumentOpenedDelegate = null;
            this.m_OnDocumentClosedDelegate = null;
            this.m_OnActivationChangeDelegate = null;
            this.m_BeforeDocumentClosedDelegate = null;
            this.m_BeforeDocumentSavedDelegate = null;
            this.m_OnPrintPreviewExitDelegate = null;
            this.m_NotifyCtrlReadyDelegate = null;
        }
    }
}
