/*
 * Bridges COM connection-point events (USB key change, insert and remove) to .NET delegates for
 * two source interfaces. Each `add_` call lazily connects to the source's connection point,
 * advises a new sink helper that carries one handler, and records the sink in a list. Each
 * `remove_` call finds the sink holding that handler and unadvises it. When the last sink goes,
 * the provider releases the connection point and resets to its unconnected state. The list and the
 * connection point are shared per provider and only touched while holding a monitor lock on the
 * provider.
 */
#pragma warning disable 1591

namespace XTXAppCOMLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sink object handed to the COM source through `Advise`; the source calls back into it for
    /// each event. One instance is created per registered handler, and the provider fills in only
    /// the delegate field matching the event that was added, so the other callbacks on that
    /// instance do nothing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IXTXAppEvents_SinkHelper : _IXTXAppEvents
    {
        /// <summary>
        /// Cookie returned by `Advise` for this sink; the provider's remove methods pass it to
        /// `Unadvise` to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Set only when this sink was created by `add_OnUsbkeyChange`; stays null otherwise.
        /// </summary>
        public _IXTXAppEvents_OnUsbkeyChangeEventHandler m_OnUsbkeyChangeDelegate;
        
        public _IXTXAppEvents_OnUsbkeyInsertEventHandler m_OnUsbkeyInsertDelegate;
        
        public _IXTXAppEvents_OnUsbkeyRemoveEventHandler m_OnUsbkeyRemoveDelegate;
        
        /// <summary>
        /// Internal so that only the providers in this assembly create sinks; every field starts
        /// cleared until `Advise` and handler assignment follow.
        /// </summary>
        internal _IXTXAppEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnUsbkeyChangeDelegate = null;
            this.m_OnUsbkeyInsertDelegate = null;
            this.m_OnUsbkeyRemoveDelegate = null;
        }
        
        /// <summary>
        /// Every advised sink receives each event, so sinks registered for insert or remove reach
        /// this method with a null field and return without effect.
        /// </summary>
        public void OnUsbkeyChange()
        {
            if ((this.m_OnUsbkeyChangeDelegate != null))
            {
                this.m_OnUsbkeyChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Runs only the insert handler; sinks created for other events ignore this call.
        /// </summary>
        public void OnUsbkeyInsert()
        {
            if ((this.m_OnUsbkeyInsertDelegate != null))
            {
                this.m_OnUsbkeyInsertDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Runs only the remove handler; sinks created for other events ignore this call.
        /// </summary>
        public void OnUsbkeyRemove()
        {
            if ((this.m_OnUsbkeyRemoveDelegate != null))
            {
                this.m_OnUsbkeyRemoveDelegate();
                return;
            }
        }
    }

    internal sealed partial class _IXTXAppEvents_EventProvider : _IXTXAppEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Object passed to the constructor, used only by `Init` to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised, in the order they were added. It is null before the first add
        /// and again after the last remove, and `Init` recreates it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected; every add method tests this to decide whether `Init` must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the events interface and starts an empty
        /// sink list. It is called only under the lock, from an add method that found no connection
        /// point. If the lookup throws, neither field is assigned, so the next add calls `Init`
        /// again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            // Interface ID of the event source interface; the container matches it to pick the
            // connection point.
            System.Guid eventsIid = new System.Guid(new byte[] {
                        186,
                        245,
                        250,
                        94,
                        205,
                        66,
                        133,
                        78,
                        178,
                        152,
                        187,
                        85,
                        2,
                        8,
                        173,
                        192});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call advises a separate sink, even for a handler already added. Adding the same
        /// handler twice makes it run twice per event, and one remove then detaches only one of the
        /// two sinks.
        /// </summary>
        public void add_OnUsbkeyChange(_IXTXAppEvents_OnUsbkeyChangeEventHandler handler)
        {
            _IXTXAppEvents_SinkHelper tmp0_sinkHelper;
            int tmp1_cookie;
            bool tmp2_lockTaken = default(bool);
            try
            {
                // The `ref lockTaken` overload lets the finally block exit the monitor only if it
                // was actually entered.
                System.Threading.Monitor.Enter(this, ref tmp2_lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmp0_sinkHelper = new _IXTXAppEvents_SinkHelper();
                tmp1_cookie = 0;
                // `Advise` runs before the handler is stored, so an event delivered in between
                // finds a null delegate and is ignored. If `Advise` throws, the sink is never
                // added to the list.
                this.m_ConnectionPoint.Advise(tmp0_sinkHelper, out tmp1_cookie);
                tmp0_sinkHelper.m_dwCookie = tmp1_cookie;
                tmp0_sinkHelper.m_OnUsbkeyChangeDelegate = handler;
                // The list holds the sink and its cookie so `remove_OnUsbkeyChange` can find and
                // unadvise it later.
                this.m_aEventSinkHelpers.Add(tmp0_sinkHelper);
            }
            finally
            {
                if (tmp2_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Scans the list for the first sink whose change delegate equals `handler`, which for
        /// delegates means the same method and target. That sink is removed and unadvised. A
        /// handler that was never added, or a null list, changes nothing. For example, with sinks
        /// [insert A, change B], removing B skips index 0 (its change field is null), matches index
        /// 1, and breaks because the count before removal was 2, so the connection stays open.
        /// </summary>
        public void remove_OnUsbkeyChange(_IXTXAppEvents_OnUsbkeyChangeEventHandler handler)
        {
            int tmp0_numSinkHelpers;
            int tmp1_i;
            _IXTXAppEvents_SinkHelper tmp2_sinkHelper;
            bool tmp3_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp3_lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    tmp0_numSinkHelpers = this.m_aEventSinkHelpers.Count;
                    tmp1_i = 0;
                    // Skips the loop when the list is empty, so this do/while behaves like a while
                    // loop.
                    if ((tmp1_i < tmp0_numSinkHelpers))
                    {
                        do
                        {
                            tmp2_sinkHelper = ((_IXTXAppEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp1_i]));
                            // Only sinks created by `add_OnUsbkeyChange` have this field set, so
                            // sinks for other events never match here.
                            if (((tmp2_sinkHelper.m_OnUsbkeyChangeDelegate != null) 
                                        && tmp2_sinkHelper.m_OnUsbkeyChangeDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmp1_i);
                                this.m_ConnectionPoint.Unadvise(tmp2_sinkHelper.m_dwCookie);
                                // `tmp0_numSinkHelpers` is the count before `RemoveAt`, so a value
                                // above 1 means other sinks are still advised on the same
                                // connection point and it must stay open.
                                if ((tmp0_numSinkHelpers > 1))
                                {
                                    break;
                                }
                                // When the removed sink was the only one, the connection point's
                                // runtime wrapper is released. Both fields are then nulled so the
                                // next add goes through `Init` again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp1_i = (tmp1_i + 1);
                        }
                        while ((tmp1_i < tmp0_numSinkHelpers));
                    }
                }
            }
            finally
            {
                if (tmp3_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same registration steps as `add_OnUsbkeyChange`, but the handler is stored in the insert
        /// field, so only `OnUsbkeyInsert` calls reach it.
        /// </summary>
        public void add_OnUsbkeyInsert(_IXTXAppEvents_OnUsbkeyInsertEventHandler handler)
        {
            _IXTXAppEvents_SinkHelper tmp0_sinkHelper;
            int tmp1_cookie;
            bool tmp2_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp2_lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmp0_sinkHelper = new _IXTXAppEvents_SinkHelper();
                tmp1_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp0_sinkHelper, out tmp1_cookie);
                tmp0_sinkHelper.m_dwCookie = tmp1_cookie;
                tmp0_sinkHelper.m_OnUsbkeyInsertDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp0_sinkHelper);
            }
            finally
            {
                if (tmp2_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches on the insert delegate only. A handler added for change or remove is not found
        /// here, even if it is the same delegate.
        /// </summary>
        public void remove_OnUsbkeyInsert(_IXTXAppEvents_OnUsbkeyInsertEventHandler handler)
        {
            int tmp0_numSinkHelpers;
            int tmp1_i;
            _IXTXAppEvents_SinkHelper tmp2_sinkHelper;
            bool tmp3_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp3_lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    tmp0_numSinkHelpers = this.m_aEventSinkHelpers.Count;
                    tmp1_i = 0;
                    if ((tmp1_i < tmp0_numSinkHelpers))
                    {
                        do
                        {
                            tmp2_sinkHelper = ((_IXTXAppEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp1_i]));
                            if (((tmp2_sinkHelper.m_OnUsbkeyInsertDelegate != null) 
                                        && tmp2_sinkHelper.m_OnUsbkeyInsertDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmp1_i);
                                this.m_ConnectionPoint.Unadvise(tmp2_sinkHelper.m_dwCookie);
                                // The count is taken before removal; above 1 means other sinks
                                // still use the connection point.
                                if ((tmp0_numSinkHelpers > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp1_i = (tmp1_i + 1);
                        }
                        while ((tmp1_i < tmp0_numSinkHelpers));
                    }
                }
            }
            finally
            {
                if (tmp3_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same registration steps as the other add methods, with the handler stored in the remove
        /// field.
        /// </summary>
        public void add_OnUsbkeyRemove(_IXTXAppEvents_OnUsbkeyRemoveEventHandler handler)
        {
            _IXTXAppEvents_SinkHelper tmp0_sinkHelper;
            int tmp1_cookie;
            bool tmp2_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp2_lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmp0_sinkHelper = new _IXTXAppEvents_SinkHelper();
                tmp1_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp0_sinkHelper, out tmp1_cookie);
                tmp0_sinkHelper.m_dwCookie = tmp1_cookie;
                tmp0_sinkHelper.m_OnUsbkeyRemoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp0_sinkHelper);
            }
            finally
            {
                if (tmp2_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches on the remove-event delegate only. When the last sink is removed, it tears down
        /// the connection the same way the other remove methods do.
        /// </summary>
        public void remove_OnUsbkeyRemove(_IXTXAppEvents_OnUsbkeyRemoveEventHandler handler)
        {
            int tmp0_numSinkHelpers;
            int tmp1_i;
            _IXTXAppEvents_SinkHelper tmp2_sinkHelper;
            bool tmp3_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp3_lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    tmp0_numSinkHelpers = this.m_aEventSinkHelpers.Count;
                    tmp1_i = 0;
                    if ((tmp1_i < tmp0_numSinkHelpers))
                    {
                        do
                        {
                            tmp2_sinkHelper = ((_IXTXAppEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp1_i]));
                            if (((tmp2_sinkHelper.m_OnUsbkeyRemoveDelegate != null) 
                                        && tmp2_sinkHelper.m_OnUsbkeyRemoveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmp1_i);
                                this.m_ConnectionPoint.Unadvise(tmp2_sinkHelper.m_dwCookie);
                                // The count is taken before removal; above 1 means other sinks
                                // remain, so the connection point is kept.
                                if ((tmp0_numSinkHelpers > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp1_i = (tmp1_i + 1);
                        }
                        while ((tmp1_i < tmp0_numSinkHelpers));
                    }
                }
            }
            finally
            {
                if (tmp3_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Casting a COM object to `IConnectionPointContainer` queries it for that interface and
        /// throws `InvalidCastException` if it is missing. No connection is made until the first
        /// add.
        /// </summary>
        public _IXTXAppEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// C# code cannot call `Finalize` directly, so it is invoked through reflection.
        /// `SuppressFinalize` then keeps the garbage collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the second event interface, which has a single change callback. Its cookie and
    /// delegate play the same roles as in `_IXTXAppEvents_SinkHelper`.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IBJCASACEvents_SinkHelper : _IBJCASACEvents
    {
        /// <summary>
        /// Cookie from `Advise`, passed back to `Unadvise` when this sink's handler is removed.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Null until the provider stores the handler right after advising this sink.
        /// </summary>
        public _IBJCASACEvents_OnUsbkeyChangeEventHandler m_OnUsbkeyChangeDelegate;
        
        internal _IBJCASACEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnUsbkeyChangeDelegate = null;
        }
        
        /// <summary>
        /// An event arriving before the handler is stored finds a null field and does nothing.
        /// </summary>
        public void OnUsbkeyChange()
        {
            if ((this.m_OnUsbkeyChangeDelegate != null))
            {
                this.m_OnUsbkeyChangeDelegate();
                return;
            }
        }
    }

    internal sealed partial class _IBJCASACEvents_EventProvider : _IBJCASACEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Supplied to the constructor; read only by `Init`.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first add and after the last remove; otherwise it holds every sink
        /// advised on `m_ConnectionPoint`.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means unconnected, which makes the next add run `Init`.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the other provider's `Init`, keyed on this event interface's ID. It runs
        /// under the lock from the add method when no connection point is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            System.Guid eventsIid = new System.Guid(new byte[] {
                        253,
                        85,
                        217,
                        39,
                        100,
                        232,
                        105,
                        67,
                        141,
                        166,
                        81,
                        5,
                        220,
                        217,
                        79,
                        197});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Lazily connects, then advises a fresh sink per call. Repeated adds of one handler
        /// produce repeated callbacks.
        /// </summary>
        public void add_OnUsbkeyChange(_IBJCASACEvents_OnUsbkeyChangeEventHandler handler)
        {
            _IBJCASACEvents_SinkHelper tmp0_sinkHelper;
            int tmp1_cookie;
            bool tmp2_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp2_lockTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                tmp0_sinkHelper = new _IBJCASACEvents_SinkHelper();
                tmp1_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp0_sinkHelper, out tmp1_cookie);
                tmp0_sinkHelper.m_dwCookie = tmp1_cookie;
                tmp0_sinkHelper.m_OnUsbkeyChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp0_sinkHelper);
            }
            finally
            {
                if (tmp2_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes and unadvises the first sink holding an equal delegate. It closes the connection
        /// point when that sink was the last one.
        /// </summary>
        public void remove_OnUsbkeyChange(_IBJCASACEvents_OnUsbkeyChangeEventHandler handler)
        {
            int tmp0_numSinkHelpers;
            int tmp1_i;
            _IBJCASACEvents_SinkHelper tmp2_sinkHelper;
            bool tmp3_lockTaken = default(bool);
            try
            {
                System.Threading.Monitor.Enter(this, ref tmp3_lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    tmp0_numSinkHelpers = this.m_aEventSinkHelpers.Count;
                    tmp1_i = 0;
                    if ((tmp1_i < tmp0_numSinkHelpers))
                    {
                        do
                        {
                            tmp2_sinkHelper = ((_IBJCASACEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp1_i]));
                            if (((tmp2_sinkHelper.m_OnUsbkeyChangeDelegate != null) 
                                        && tmp2_sinkHelper.m_OnUsbkeyChangeDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmp1_i);
                                this.m_ConnectionPoint.Unadvise(tmp2_sinkHelper.m_dwCookie);
                                // The count is taken before `RemoveAt`; above 1 means other sinks
                                // are still advised.
                                if ((tmp0_numSinkHelpers > 1))
                                {
                                    break;
                                }
                                // Release and reset happen only after the final sink is unadvised,
                                // so a later add reconnects through `Init`.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp1_i = (tmp1_i + 1);
                        }
                        while ((tmp1_i < tmp0_numSinkHelpers));
                    }
                }
            }
            finally
            {
                if (tmp3_lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast queries the COM object for `IConnectionPointContainer` and throws if it does
        /// not implement it.
        /// </summary>
        public _IBJCASACEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes the finalizer through reflection, then suppresses the collector's own call so it
        /// runs only once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
