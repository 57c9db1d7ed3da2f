/*
 * Connects the framer control's COM event interface to .NET delegates, one sink helper per added
 * handler. Each added handler gets its own sink helper, advised on one shared connection point
 * that is found through the container passed to the constructor. Init creates the connection point
 * and the helper list on the first add. When the last helper is removed, both are released again,
 * so the next add reconnects. All add and remove methods read and change these two fields under a
 * lock on the provider instance. Removal finds a helper by the matching event's delegate field,
 * unadvises its cookie and drops it from the list.
 */
namespace DSOFramer
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DFramerCtlEvents_EventProvider : _DFramerCtlEvents_Event, IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument and kept for the provider's lifetime; only Init uses
        /// it, so Init can look up the connection point again after a full disconnect.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, in add order. It is null before the first add and again
        /// after the last remove, which is why every remove method checks it for null before
        /// scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected yet or fully disconnected; the add methods test this field, not
        /// the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty helper list; it runs only under the lock while m_ConnectionPoint is null. If
        /// FindConnectionPoint throws, the exception reaches the calling add method, whose finally
        /// releases the lock, and neither field has been assigned.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Built from a 16-byte array; it has to identify the event interface that the sink
            // helper implements, or the lookup on the container fails.
            Guid guid = new Guid(new byte[] { 0x85, 1, 70, 0, 0x5e, 0x9e, 0xd5, 0x11, 0xb7, 200, 0xb8, 0x26, 0x90, 0x41, 0xdd, 0x57 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (IConnectionPoint)point;
            // A new list each time, so helpers from before a full disconnect are never carried
            // over.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Registers one handler by connecting on first use, creating a sink helper, advising it to
        /// get a cookie, storing the cookie and handler on it and listing it. Adding the same
        /// handler twice advises two helpers, so each advised sink gets the event and two removes
        /// are needed.
        /// </summary>
        public void add_OnFileCommand(_DFramerCtlEvents_OnFileCommandEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                // Every add and remove method locks on the provider itself, so the null checks on
                // the shared fields and the list changes never interleave.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                // Advise runs before the delegate is set; an event raised in that gap reaches a
                // helper whose delegate fields are all null, so its methods do nothing. If Advise
                // throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                // The cookie is kept on the helper because Unadvise needs it later and the list
                // holds nothing else.
                helper.m_dwCookie = dwCookie;
                helper.m_OnFileCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // lockTaken guards Exit so that an exception from Enter itself never leads to
                // releasing a lock that was not taken.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper, in add order, whose file-command delegate equals the handler;
        /// helpers set for other events have this field null and are skipped. A handler that was
        /// never added, or a call while disconnected, changes nothing.
        /// </summary>
        public void remove_OnFileCommand(_DFramerCtlEvents_OnFileCommandEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before any removal and never updated, which holds because the
                    // loop exits right after its single RemoveAt.
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method and object still matches the stored one.
                            if ((helper.m_OnFileCommandDelegate != null) && (helper.m_OnFileCommandDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The helper is already out of the list when Unadvise runs, so if
                                // Unadvise throws the helper stays removed and the finally still
                                // releases the lock.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal: with three helpers listed, two
                                // remain and the connection is kept; with exactly one, the list is
                                // now empty and the connection is released below.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its unconnected state, so the next add runs Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                // Only a mismatch advances i; a match always leaves the loop, so
                                // at most one helper goes per call.
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as the file-command add; only the helper field differs, so this helper
        /// forwards document-opened calls and ignores the rest.
        /// </summary>
        public void add_OnDocumentOpened(_DFramerCtlEvents_OnDocumentOpenedEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnDocumentOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Scans for the first helper whose document-opened field equals the handler; entries added
        /// for other events are passed over because that field is null on them.
        /// </summary>
        public void remove_OnDocumentOpened(_DFramerCtlEvents_OnDocumentOpenedEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            // Example: list [A for file command, B for this handler]; at i=0 A's
                            // field is null so i becomes 1, B matches and is removed and
                            // unadvised, and since count was 2 the connection point stays for A.
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnDocumentOpenedDelegate != null) && (helper.m_OnDocumentOpenedDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a no-argument document-closed handler on its own helper; the first add after a
        /// full disconnect reconnects through Init.
        /// </summary>
        public void add_OnDocumentClosed(_DFramerCtlEvents_OnDocumentClosedEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnDocumentClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removal for the document-closed field; a call before any add finds the list null and
        /// returns without touching the connection point.
        /// </summary>
        public void remove_OnDocumentClosed(_DFramerCtlEvents_OnDocumentClosedEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnDocumentClosedDelegate != null) && (helper.m_OnDocumentClosedDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Example: with one helper listed, count is 1, so after removing
                                // it the list is empty and the connection point is released here
                                // rather than left advised with no sinks.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the handler in the activation-change field; the goingActive flag from the event
        /// reaches it unchanged through the helper.
        /// </summary>
        public void add_OnActivationChange(_DFramerCtlEvents_OnActivationChangeEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnActivationChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one activation-change helper per call; if the same handler was added twice, a
        /// second call finds and unadvises the second helper with its own cookie.
        /// </summary>
        public void remove_OnActivationChange(_DFramerCtlEvents_OnActivationChangeEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnActivationChangeDelegate != null) && (helper.m_OnActivationChangeDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is dropped together with the connection point so that
                                // the list check in each remove method and the connection-point
                                // check in each add method agree.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the before-close handler, which receives the document and a ref cancel flag
        /// through the helper.
        /// </summary>
        public void add_BeforeDocumentClosed(_DFramerCtlEvents_BeforeDocumentClosedEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_BeforeDocumentClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same removal pattern for the before-close field; only the first matching helper is
        /// unadvised.
        /// </summary>
        public void remove_BeforeDocumentClosed(_DFramerCtlEvents_BeforeDocumentClosedEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_BeforeDocumentClosedDelegate != null) && (helper.m_BeforeDocumentClosedDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a before-save handler; each call advises a separate helper, and each advised
        /// helper receives the event on its own.
        /// </summary>
        public void add_BeforeDocumentSaved(_DFramerCtlEvents_BeforeDocumentSavedEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_BeforeDocumentSavedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removal for the before-save field; if no entry matches, i reaches count and the loop
        /// ends with the list and connection unchanged.
        /// </summary>
        public void remove_BeforeDocumentSaved(_DFramerCtlEvents_BeforeDocumentSavedEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_BeforeDocumentSavedDelegate != null) && (helper.m_BeforeDocumentSavedDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the print-preview-exit handler, which takes no arguments.
        /// </summary>
        public void add_OnPrintPreviewExit(_DFramerCtlEvents_OnPrintPreviewExitEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPrintPreviewExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removal for the print-preview-exit field with the same count rule: the connection point
        /// is released only when this was the sole listed helper, for any event type.
        /// </summary>
        public void remove_OnPrintPreviewExit(_DFramerCtlEvents_OnPrintPreviewExitEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnPrintPreviewExitDelegate != null) && (helper.m_OnPrintPreviewExitDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the control-ready handler; as with every add, the helper joins the list only
        /// after Advise has returned a cookie.
        /// </summary>
        public void add_NotifyCtrlReady(_DFramerCtlEvents_NotifyCtrlReadyEventHandler handler)
        {
            _DFramerCtlEvents_SinkHelper helper;
            int dwCookie = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                helper = new _DFramerCtlEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_NotifyCtrlReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removal for the control-ready field, matching on that field alone.
        /// </summary>
        public void remove_NotifyCtrlReady(_DFramerCtlEvents_NotifyCtrlReadyEventHandler handler)
        {
            int count = 0;
            int i = 0;
            _DFramerCtlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = (_DFramerCtlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if ((helper.m_NotifyCtrlReadyDelegate != null) && (helper.m_NotifyCtrlReadyDelegate.Equals(handler) != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // From here on the list is null, so further removes return at once
                                // until an add runs Init.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container; no connection is made until the first add. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _DFramerCtlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }


        /// <summary>
        /// Runs Finalize through reflection, which dispatches to any override the type declares,
        /// then calls SuppressFinalize so the garbage collector does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected on object, which is why the lookup needs the NonPublic and
            // Instance flags.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
