/*
 * Bridges COM connection-point events to .NET delegates for four callbacks, each either
 * parameterless or carrying one int. The provider looks up a single connection point on the
 * container passed to its constructor, but only once a handler is first added. Every add_ call
 * creates a fresh sink helper, advises it to that point and keeps it in a shared list together
 * with its cookie. When the source fires a callback, each advised helper forwards it only if it
 * holds a delegate for that callback. A remove_ call unadvises the first helper holding an equal
 * delegate, and removing the last helper releases the connection point so the next add starts
 * over; every add and remove locks on the provider instance.
 */
namespace NorvaRix {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Each instance is one COM sink; with ClassInterface set to None, COM reaches it only through
    /// the event interface it implements. The add_ methods fill exactly one delegate field per
    /// helper, so the other three callbacks still arrive at that helper but do nothing.
    /// </summary>
    [TypeLibType(((short)(32)))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DBJCAPdfSealEvents_SinkHelper : _DBJCAPdfSealEvents {
        
        public _DBJCAPdfSealEvents_PdfPosSignedEventEventHandler m_PdfPosSignedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfSignedEventEventHandler m_PdfSignedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfRemovedEventEventHandler m_PdfRemovedEventDelegate;
        
        public _DBJCAPdfSealEvents_PdfVerifyEventEventHandler m_PdfVerifyEventDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the provider hands it back
        /// to Unadvise to detach exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the event source; forwards to the stored delegate when one is set, otherwise
        /// the callback is dropped silently. The three int-carrying callbacks below follow the same
        /// rule and pass their argument through unchanged.
        /// </summary>
        public void PdfPosSignedEvent() {
            if ((this.m_PdfPosSignedEventDelegate != null)) {
                this.m_PdfPosSignedEventDelegate();
                return;
            }
        }
        
        public void PdfSignedEvent(int a) {
            if ((this.m_PdfSignedEventDelegate != null)) {
                this.m_PdfSignedEventDelegate(a);
                return;
            }
        }
        
        public void PdfRemovedEvent(int a) {
            if ((this.m_PdfRemovedEventDelegate != null)) {
                this.m_PdfRemovedEventDelegate(a);
                return;
            }
        }
        
        public void PdfVerifyEvent(int a) {
            if ((this.m_PdfVerifyEventDelegate != null)) {
                this.m_PdfVerifyEventDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so sinks are created inside this assembly; each starts with cookie 0 and no
        /// handler until an add_ method fills both in after Advise.
        /// </summary>
        internal _DBJCAPdfSealEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_PdfPosSignedEventDelegate = null;
            this.m_PdfSignedEventDelegate = null;
            this.m_PdfRemovedEventDelegate = null;
            this.m_PdfVerifyEventDelegate = null;
        }
    }
    
    internal sealed partial class _DBJCAPdfSealEvents_EventProvider : _DBJCAPdfSealEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor; Init queries it each time the connection point has to be
        /// acquired again after a full disconnect.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every advised sink helper in add order; it is null before the first add and after
        /// the last handler is removed, which is why the remove_ methods check it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet connected or fully disconnected; the add_ methods test it to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only from an add_ method while the provider lock is held. If FindConnectionPoint
        /// fails it throws, neither field is assigned, and the add that called it fails before
        /// advising anything.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID handed to FindConnectionPoint; the lookup matches only if these bytes
            // stay exactly as they are.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        168,
                        170,
                        66,
                        132,
                        11,
                        49,
                        204,
                        73,
                        136,
                        96,
                        49,
                        94,
                        9,
                        77,
                        39,
                        21});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A new empty list each time the connection is re-acquired, so helpers from an earlier
            // connection are never carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call gets its own sink and its own Advise, so adding the same delegate twice yields
        /// two helpers, two cookies and two invocations per event.
        /// </summary>
        public void add_PdfPosSignedEvent(_DBJCAPdfSealEvents_PdfPosSignedEventEventHandler h) {
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            int tempInt;
            bool tempBool = false;
            try {
                // The ref flag records whether the lock was actually taken, so the finally block
                // exits only a lock this call holds.
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                tempInt = 0;
                // If Advise throws, the helper is neither given a delegate nor added to the list,
                // so no half-registered entry remains. An event arriving between Advise and the
                // next assignments finds a null delegate and is ignored.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_PdfPosSignedEventDelegate = h;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose PdfPosSignedEvent delegate equals h, so one of two
        /// duplicate subscriptions survives; an h never added, or a call made before any add,
        /// changes nothing.
        /// </summary>
        public void remove_PdfPosSignedEvent(_DBJCAPdfSealEvents_PdfPosSignedEventEventHandler h) {
            int tempLength;
            int tempInt;
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count taken before any removal; the branch below relies on this snapshot
                    // rather than the list's current size.
                    tempLength = this.m_aEventSinkHelpers.Count;
                    for (tempInt = 0; (tempInt < tempLength); tempInt = (tempInt + 1)) {
                        tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempInt]));
                        if (((tempSinkHelper.m_PdfPosSignedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfPosSignedEventDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempInt);
                            // Uses the cookie saved at add time, so the source stops calling this
                            // particular sink only.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with two helpers listed, removing one sees a length of 2
                            // and stops here, keeping the connection; removing the other later
                            // sees 1 and falls through to tear the connection down.
                            if ((tempLength > 1)) {
                                break;
                            }
                            // Reached only when the removed helper was the last one: the
                            // connection point's reference is released and both fields are cleared
                            // so the next add_ runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_PdfPosSignedEvent, but h goes into the PdfSignedEvent slot, so this
        /// helper forwards only that callback and its int argument.
        /// </summary>
        public void add_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler h) {
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            int tempInt;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                tempInt = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_PdfSignedEventDelegate = h;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors remove_PdfPosSignedEvent, matching on the PdfSignedEvent delegate; helpers
        /// registered for other callbacks are skipped even if they hold an equal delegate
        /// elsewhere.
        /// </summary>
        public void remove_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler h) {
            int tempLength;
            int tempInt;
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_aEventSinkHelpers != null)) {
                    tempLength = this.m_aEventSinkHelpers.Count;
                    for (tempInt = 0; (tempInt < tempLength); tempInt = (tempInt + 1)) {
                        tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempInt]));
                        if (((tempSinkHelper.m_PdfSignedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfSignedEventDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempInt);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempLength > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as the other add_ methods, storing h in the PdfRemovedEvent slot of a newly
        /// advised helper.
        /// </summary>
        public void add_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler h) {
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            int tempInt;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                tempInt = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_PdfRemovedEventDelegate = h;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors the other remove_ methods, matching on the PdfRemovedEvent delegate and
        /// disconnecting fully when it was the only helper left.
        /// </summary>
        public void remove_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler h) {
            int tempLength;
            int tempInt;
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_aEventSinkHelpers != null)) {
                    tempLength = this.m_aEventSinkHelpers.Count;
                    for (tempInt = 0; (tempInt < tempLength); tempInt = (tempInt + 1)) {
                        tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempInt]));
                        if (((tempSinkHelper.m_PdfRemovedEventDelegate != null) 
                                    && tempSinkHelper.m_PdfRemovedEventDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempInt);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempLength > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as the other add_ methods, storing h in the PdfVerifyEvent slot of a newly
        /// advised helper.
        /// </summary>
        public void add_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler h) {
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            int tempInt;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new _DBJCAPdfSealEvents_SinkHelper();
                tempInt = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_PdfVerifyEventDelegate = h;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors the other remove_ methods, matching on the PdfVerifyEvent delegate and
        /// disconnecting fully when it was the only helper left.
        /// </summary>
        public void remove_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler h) {
            int tempLength;
            int tempInt;
            _DBJCAPdfSealEvents_SinkHelper tempSinkHelper;
            bool tempBool = false;
            try {
                System.Threading.Monitor.Enter(this, ref tempBool);
                if ((this.m_aEventSinkHelpers != null)) {
                    tempLength = this.m_aEventSinkHelpers.Count;
                    for (tempInt = 0; (tempInt < tempLength); tempInt = (tempInt + 1)) {
                        tempSinkHelper = ((_DBJCAPdfSealEvents_SinkHelper)(this.m_aEventSinkHelpers[tempInt]));
                        if (((tempSinkHelper.m_PdfVerifyEventDelegate != null) 
                                    && tempSinkHelper.m_PdfVerifyEventDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(tempInt);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempLength > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (tempBool) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast makes an object that does not implement IConnectionPointContainer fail here
        /// with an invalid cast; no connection is made until the first add_ call.
        /// </summary>
        public _DBJCAPdfSealEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes Finalize on this instance through reflection, then suppresses finalization so
        /// the garbage collector does not call it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
