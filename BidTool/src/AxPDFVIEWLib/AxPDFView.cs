/*
 * Hosts a COM ActiveX control in Windows Forms by deriving from AxHost and exposing the control's
 * _DPDFView dispatch interface as ordinary .NET properties, methods and events. AxHost creates the
 * COM object from the class id passed to the constructor, then AttachInterfaces casts it to
 * _DPDFView and caches it in ocx. Until that cast succeeds, every wrapper property and method
 * throws InvalidActiveXStateException instead of calling into COM. CreateSink connects an
 * AxPDFViewEventMulticaster to the control's _DPDFViewEvents connection point, and DetachSink
 * disconnects it through the stored cookie. Event subscriptions live in private delegate fields,
 * updated by a lock-free compare-and-swap loop and invoked by the internal RaiseOn methods.
 */
namespace AxPDFVIEWLib
{
    using PDFVIEWLib;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// DefaultEvent makes the Windows Forms designer generate a PageChange handler when the control
    /// is double-clicked, and DesignTimeVisible lets the component appear on design surfaces.
    /// ClsidAttribute records the same class id string that the constructor hands to AxHost, so
    /// keep both in step if either is changed.
    /// </summary>
    [DefaultEvent("PageChange"), DesignTimeVisible(true), AxHost.ClsidAttribute("{542697ce-e44f-425b-bd82-2d1236bcb8aa}")]
    public class AxPDFView : AxHost
    {
        /// <summary>
        /// Sink object that CreateSink registers on the COM connection point; it is built with a
        /// reference to this host. Holding it in a field keeps a managed reference to it for as
        /// long as the host lives, not only while CreateSink runs.
        /// </summary>
        private AxPDFViewEventMulticaster eventMulticaster;
        /// <summary>
        /// Typed dispatch interface of the live COM object, assigned only in AttachInterfaces. It
        /// stays null before the object is created, and also when the cast there fails. Every
        /// wrapper member tests it first, so a call made too early raises
        /// AxHost.InvalidActiveXStateException naming the member instead of a
        /// NullReferenceException.
        /// </summary>
        private _DPDFView ocx;
        /// <summary>
        /// Backing delegates for the public events, one field per event. A null field means nobody
        /// has subscribed. The event accessors never modify a delegate in place; they swap in a
        /// newly combined or reduced delegate, and the matching RaiseOn method invokes the field.
        /// The field names are the event names with Event appended (ClickEvent is stored in
        /// ClickEventEvent, PageChange in PageChangeEvent), which matters when tracing an event.
        /// </summary>
        private EventHandler ClickEventEvent;
        private _DPDFViewEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private _DPDFViewEvents_MouseDownEventHandler MouseDownEventEvent;
        private _DPDFViewEvents_MouseUpEventHandler MouseUpEventEvent;
        private _DPDFViewEvents_PageChangeEventHandler PageChangeEvent;
        private _DPDFViewEvents_Click1EventHandler Click1Event;
        private _DPDFViewEvents_SaveSigEventEventHandler SaveSigEventEvent;
        private _DPDFViewEvents_VerifySignatureEventEventHandler VerifySignatureEventEvent;
        private _DPDFViewEvents_SignEventEventHandler SignEventEvent;
        private _DPDFViewEvents_SigFreeEventEventHandler SigFreeEventEvent;
        private _DPDFViewEvents_OnMovePicModeEventHandler OnMovePicModeEvent;
        private _DPDFViewEvents_OnVerifySigValueEventHandler OnVerifySigValueEvent;
        /// <summary>
        /// These fields, like ClickEventEvent, use plain EventHandler, so their events carry no
        /// control-specific argument object; their RaiseOn methods forward sender and EventArgs
        /// unchanged.
        /// </summary>
        private EventHandler OnmoveCacheSigCompleteEvent;
        private EventHandler AfterOpenFileEvent;
        private EventHandler AfterDelSignatureEvent;
        private EventHandler AfterSignPDFEvent;
        private EventHandler ButtonedSignEvent;
        private EventHandler ButtonedSignErrEvent;
        private EventHandler OnSaveCommentEvent;
        /// <summary>
        /// Connection handle created in CreateSink and used by DetachSink to disconnect. It remains
        /// null if CreateSink threw before or while connecting.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Subscription accessors for AfterDelSignature. Instead of taking a lock, add and remove
        /// build a new delegate from a snapshot of the field and publish it with
        /// Interlocked.CompareExchange, retrying when another thread changed the field in between.
        /// Every other event in this class repeats this pattern on its own field.
        /// </summary>
        public event EventHandler AfterDelSignature
        {
            add
            {
                // Snapshot of the current subscriber list; null when nothing is subscribed.
                EventHandler onAfterDelSignatureEvent = this.AfterDelSignatureEvent;
                EventHandler comparand = onAfterDelSignatureEvent;
                while (true)
                {
                    // Delegate.Combine returns a new delegate whose invocation list is the
                    // snapshot's list followed by value's, leaving both inputs untouched. With a
                    // null snapshot it returns value itself; with a null value it returns the
                    // snapshot, so subscribing null leaves the list as it was.
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    // Writes updated only if the field still references comparand, and returns
                    // whatever the field held just before, whether or not the write happened.
                    onAfterDelSignatureEvent = Interlocked.CompareExchange<EventHandler>(ref this.AfterDelSignatureEvent, updated, comparand);
                    // The returned value matches the snapshot, so no other subscription change
                    // slipped in and updated is now the published list.
                    if (onAfterDelSignatureEvent == comparand)
                    {
                        return;
                    }
                    // Another thread changed the field first, so retry against what it stored.
                    // Example: the field holds A and two threads add B and C at once. Both take
                    // snapshot A; the first exchange stores A+B and gets A back, so that thread
                    // returns. The second exchange gets A+B back instead of A, so it loops,
                    // combines A+B+C and stores that.
                    comparand = onAfterDelSignatureEvent;
                }
            }
            // Removal runs the same retry loop as add, with Delegate.Remove building the reduced
            // list.
            remove
            {
                EventHandler onAfterDelSignatureEvent = this.AfterDelSignatureEvent;
                EventHandler comparand = onAfterDelSignatureEvent;
                while (true)
                {
                    // Delegate.Remove drops the last occurrence of value's invocation list and
                    // returns the rest, or null when nothing is left. Removing a handler that is
                    // not subscribed returns the snapshot unchanged, so the exchange stores the
                    // same list again. Example: with A+B+A subscribed, removing A leaves A+B.
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    // Publishes the reduced list only if the field still references the snapshot
                    // taken before Remove.
                    onAfterDelSignatureEvent = Interlocked.CompareExchange<EventHandler>(ref this.AfterDelSignatureEvent, updated, comparand);
                    if (onAfterDelSignatureEvent == comparand)
                    {
                        return;
                    }
                    // Lost the race to a concurrent add or remove; recompute from the newer list
                    // so neither change is dropped.
                    comparand = onAfterDelSignatureEvent;
                }
            }
        }

        /// <summary>
        /// Same lock-free accessor pattern as AfterDelSignature, storing into AfterOpenFileEvent;
        /// RaiseOnAfterOpenFile invokes the result.
        /// </summary>
        public event EventHandler AfterOpenFile
        {
            add
            {
                EventHandler onAfterOpenFileEvent = this.AfterOpenFileEvent;
                EventHandler comparand = onAfterOpenFileEvent;
                while (true)
                {
                    // A handler added twice is combined twice, so it runs twice per raise; each
                    // later remove takes away one copy.
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    onAfterOpenFileEvent = Interlocked.CompareExchange<EventHandler>(ref this.AfterOpenFileEvent, updated, comparand);
                    if (onAfterOpenFileEvent == comparand)
                    {
                        return;
                    }
                    // Retry with the list the other thread published so its subscription survives
                    // alongside this one.
                    comparand = onAfterOpenFileEvent;
                }
            }
            remove
            {
                EventHandler onAfterOpenFileEvent = this.AfterOpenFileEvent;
                EventHandler comparand = onAfterOpenFileEvent;
                while (true)
                {
                    // Unsubscribing when nothing is subscribed has no effect: Remove on a null
                    // snapshot yields null and the exchange stores null again.
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    onAfterOpenFileEvent = Interlocked.CompareExchange<EventHandler>(ref this.AfterOpenFileEvent, updated, comparand);
                    if (onAfterOpenFileEvent == comparand)
                    {
                        return;
                    }
                    comparand = onAfterOpenFileEvent;
                }
            }
        }

        /// <summary>
        /// Subscription accessors for AfterSignPDF, stored in AfterSignPDFEvent and fired only by
        /// RaiseOnAfterSignPDF.
        /// </summary>
        public event EventHandler AfterSignPDF
        {
            add
            {
                EventHandler onAfterSignPDFEvent = this.AfterSignPDFEvent;
                EventHandler comparand = onAfterSignPDFEvent;
                while (true)
                {
                    // Handlers run in the order they were combined, so one added here runs after
                    // every handler already in the list.
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    onAfterSignPDFEvent = Interlocked.CompareExchange<EventHandler>(ref this.AfterSignPDFEvent, updated, comparand);
                    if (onAfterSignPDFEvent == comparand)
                    {
                        return;
                    }
                    comparand = onAfterSignPDFEvent;
                }
            }
            // Removal matches by delegate equality: a handler on an instance method must be
            // removed with a delegate for the same target object and the same method, not just the
            // same method on another object.
            remove
            {
                EventHandler onAfterSignPDFEvent = this.AfterSignPDFEvent;
                EventHandler comparand = onAfterSignPDFEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    onAfterSignPDFEvent = Interlocked.CompareExchange<EventHandler>(ref this.AfterSignPDFEvent, updated, comparand);
                    if (onAfterSignPDFEvent == comparand)
                    {
                        return;
                    }
                    comparand = onAfterSignPDFEvent;
                }
            }
        }

        /// <summary>
        /// ButtonedSign keeps its subscribers in ButtonedSignEvent; RaiseOnButtonedSign is the only
        /// code in this class that invokes them.
        /// </summary>
        public event EventHandler ButtonedSign
        {
            add
            {
                EventHandler buttonedSignEvent = this.ButtonedSignEvent;
                EventHandler comparand = buttonedSignEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    // No lock is held between reading the snapshot and this exchange, so
                    // subscribing never blocks; contention only costs another pass through the
                    // loop.
                    buttonedSignEvent = Interlocked.CompareExchange<EventHandler>(ref this.ButtonedSignEvent, updated, comparand);
                    if (buttonedSignEvent == comparand)
                    {
                        return;
                    }
                    comparand = buttonedSignEvent;
                }
            }
            remove
            {
                EventHandler buttonedSignEvent = this.ButtonedSignEvent;
                EventHandler comparand = buttonedSignEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    buttonedSignEvent = Interlocked.CompareExchange<EventHandler>(ref this.ButtonedSignEvent, updated, comparand);
                    if (buttonedSignEvent == comparand)
                    {
                        return;
                    }
                    comparand = buttonedSignEvent;
                }
            }
        }

        /// <summary>
        /// ButtonedSignErr follows the same scheme, with ButtonedSignErrEvent as its field and
        /// RaiseOnButtonedSignErr as its invoker.
        /// </summary>
        public event EventHandler ButtonedSignErr
        {
            add
            {
                EventHandler buttonedSignErrEvent = this.ButtonedSignErrEvent;
                EventHandler comparand = buttonedSignErrEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    buttonedSignErrEvent = Interlocked.CompareExchange<EventHandler>(ref this.ButtonedSignErrEvent, updated, comparand);
                    if (buttonedSignErrEvent == comparand)
                    {
                        return;
                    }
                    comparand = buttonedSignErrEvent;
                }
            }
            remove
            {
                EventHandler buttonedSignErrEvent = this.ButtonedSignErrEvent;
                EventHandler comparand = buttonedSignErrEvent;
                while (true)
                {
                    // Each event has its own field, so removing a handler here does not touch
                    // ButtonedSign or any other event's subscribers.
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    buttonedSignErrEvent = Interlocked.CompareExchange<EventHandler>(ref this.ButtonedSignErrEvent, updated, comparand);
                    if (buttonedSignErrEvent == comparand)
                    {
                        return;
                    }
                    comparand = buttonedSignErrEvent;
                }
            }
        }

        /// <summary>
        /// The public event is named ClickEvent and stored in ClickEventEvent; it is a plain
        /// EventHandler and is separate from Click1, whose handlers receive a
        /// _DPDFViewEvents_Click1Event argument.
        /// </summary>
        public event EventHandler ClickEvent
        {
            add
            {
                EventHandler clickEventEvent = this.ClickEventEvent;
                EventHandler comparand = clickEventEvent;
                while (true)
                {
                    // On the first subscription comparand is null and Combine returns value
                    // itself, so the field ends up referencing the subscriber's own delegate.
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    clickEventEvent = Interlocked.CompareExchange<EventHandler>(ref this.ClickEventEvent, updated, comparand);
                    if (clickEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = clickEventEvent;
                }
            }
            remove
            {
                EventHandler clickEventEvent = this.ClickEventEvent;
                EventHandler comparand = clickEventEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    clickEventEvent = Interlocked.CompareExchange<EventHandler>(ref this.ClickEventEvent, updated, comparand);
                    if (clickEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = clickEventEvent;
                }
            }
        }

        /// <summary>
        /// Dispatch id 1 of the control's interface. Hidden from designer serialization, so
        /// generated form code never writes it; it is read and set only at run time, once ocx
        /// exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual int PageIndex
        {
            get
            {
                // Before AttachInterfaces has stored ocx, reading throws a PropertyGet-kind
                // InvalidActiveXStateException. The string is the member name the exception
                // reports, so keep it equal to the property name.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageIndex;
            }
            // Writes go straight to the control; there is no range check here, so only the control
            // decides what a negative or too-large page index does.
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageIndex = value;
            }
        }

        /// <summary>
        /// Dispatch id 2; a float passed through untouched in both directions and, like PageIndex,
        /// hidden from designer serialization.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float Zoom
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Zoom;
            }
            set
            {
                // The PropertySet kind lets the exception tell a failed write apart from a failed
                // read.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Zoom = value;
            }
        }

        /// <summary>
        /// Dispatch id 3. It has a setter as well as a getter, and both forward directly, so any
        /// value written is interpreted only by the control.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxPage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxPage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxPage = value;
            }
        }

        /// <summary>
        /// Click1 uses the control's own handler delegate type, so subscribers receive a
        /// _DPDFViewEvents_Click1Event object instead of EventArgs; storage and concurrency follow
        /// the same compare-and-swap loop as the other events.
        /// </summary>
        public event _DPDFViewEvents_Click1EventHandler Click1
        {
            add
            {
                _DPDFViewEvents_Click1EventHandler click1Event = this.Click1Event;
                _DPDFViewEvents_Click1EventHandler comparand = click1Event;
                while (true)
                {
                    _DPDFViewEvents_Click1EventHandler updated = (_DPDFViewEvents_Click1EventHandler) Delegate.Combine(comparand, value);
                    click1Event = Interlocked.CompareExchange<_DPDFViewEvents_Click1EventHandler>(ref this.Click1Event, updated, comparand);
                    if (click1Event == comparand)
                    {
                        return;
                    }
                    comparand = click1Event;
                }
            }
            remove
            {
                _DPDFViewEvents_Click1EventHandler click1Event = this.Click1Event;
                _DPDFViewEvents_Click1EventHandler comparand = click1Event;
                while (true)
                {
                    _DPDFViewEvents_Click1EventHandler updated = (_DPDFViewEvents_Click1EventHandler) Delegate.Remove(comparand, value);
                    click1Event = Interlocked.CompareExchange<_DPDFViewEvents_Click1EventHandler>(ref this.Click1Event, updated, comparand);
                    if (click1Event == comparand)
                    {
                        return;
                    }
                    comparand = click1Event;
                }
            }
        }

        /// <summary>
        /// OnmoveCacheSigComplete keeps its handlers in OnmoveCacheSigCompleteEvent, invoked by
        /// RaiseOnOnmoveCacheSigComplete with plain EventArgs.
        /// </summary>
        public event EventHandler OnmoveCacheSigComplete
        {
            add
            {
                EventHandler onmoveCacheSigCompleteEvent = this.OnmoveCacheSigCompleteEvent;
                EventHandler comparand = onmoveCacheSigCompleteEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    onmoveCacheSigCompleteEvent = Interlocked.CompareExchange<EventHandler>(ref this.OnmoveCacheSigCompleteEvent, updated, comparand);
                    if (onmoveCacheSigCompleteEvent == comparand)
                    {
                        return;
                    }
                    comparand = onmoveCacheSigCompleteEvent;
                }
            }
            remove
            {
                EventHandler onmoveCacheSigCompleteEvent = this.OnmoveCacheSigCompleteEvent;
                EventHandler comparand = onmoveCacheSigCompleteEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    onmoveCacheSigCompleteEvent = Interlocked.CompareExchange<EventHandler>(ref this.OnmoveCacheSigCompleteEvent, updated, comparand);
                    if (onmoveCacheSigCompleteEvent == comparand)
                    {
                        return;
                    }
                    comparand = onmoveCacheSigCompleteEvent;
                }
            }
        }

        /// <summary>
        /// OnSaveComment: same accessor pattern on OnSaveCommentEvent, invoked by
        /// RaiseOnOnSaveComment.
        /// </summary>
        public event EventHandler OnSaveComment
        {
            add
            {
                EventHandler onSaveCommentEvent = this.OnSaveCommentEvent;
                EventHandler comparand = onSaveCommentEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    onSaveCommentEvent = Interlocked.CompareExchange<EventHandler>(ref this.OnSaveCommentEvent, updated, comparand);
                    if (onSaveCommentEvent == comparand)
                    {
                        return;
                    }
                    comparand = onSaveCommentEvent;
                }
            }
            remove
            {
                EventHandler onSaveCommentEvent = this.OnSaveCommentEvent;
                EventHandler comparand = onSaveCommentEvent;
                while (true)
                {
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    onSaveCommentEvent = Interlocked.CompareExchange<EventHandler>(ref this.OnSaveCommentEvent, updated, comparand);
                    if (onSaveCommentEvent == comparand)
                    {
                        return;
                    }
                    comparand = onSaveCommentEvent;
                }
            }
        }

        /// <summary>
        /// Public name MouseDownEvent, field MouseDownEventEvent. Handlers receive the control's
        /// _DPDFViewEvents_MouseDownEvent argument type, not the Windows Forms MouseEventArgs.
        /// </summary>
        public event _DPDFViewEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                _DPDFViewEvents_MouseDownEventHandler mouseDownEvent = this.MouseDownEventEvent;
                _DPDFViewEvents_MouseDownEventHandler comparand = mouseDownEvent;
                while (true)
                {
                    _DPDFViewEvents_MouseDownEventHandler updated = (_DPDFViewEvents_MouseDownEventHandler) Delegate.Combine(comparand, value);
                    mouseDownEvent = Interlocked.CompareExchange<_DPDFViewEvents_MouseDownEventHandler>(ref this.MouseDownEventEvent, updated, comparand);
                    if (mouseDownEvent == comparand)
                    {
                        return;
                    }
                    comparand = mouseDownEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_MouseDownEventHandler mouseDownEvent = this.MouseDownEventEvent;
                _DPDFViewEvents_MouseDownEventHandler comparand = mouseDownEvent;
                while (true)
                {
                    _DPDFViewEvents_MouseDownEventHandler updated = (_DPDFViewEvents_MouseDownEventHandler) Delegate.Remove(comparand, value);
                    mouseDownEvent = Interlocked.CompareExchange<_DPDFViewEvents_MouseDownEventHandler>(ref this.MouseDownEventEvent, updated, comparand);
                    if (mouseDownEvent == comparand)
                    {
                        return;
                    }
                    comparand = mouseDownEvent;
                }
            }
        }

        /// <summary>
        /// MouseMoveEvent stores its handlers in MouseMoveEventEvent; every call of
        /// RaiseOnMouseMoveEvent runs all of them synchronously.
        /// </summary>
        public event _DPDFViewEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DPDFViewEvents_MouseMoveEventHandler mouseMoveEvent = this.MouseMoveEventEvent;
                _DPDFViewEvents_MouseMoveEventHandler comparand = mouseMoveEvent;
                while (true)
                {
                    _DPDFViewEvents_MouseMoveEventHandler updated = (_DPDFViewEvents_MouseMoveEventHandler) Delegate.Combine(comparand, value);
                    mouseMoveEvent = Interlocked.CompareExchange<_DPDFViewEvents_MouseMoveEventHandler>(ref this.MouseMoveEventEvent, updated, comparand);
                    if (mouseMoveEvent == comparand)
                    {
                        return;
                    }
                    comparand = mouseMoveEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_MouseMoveEventHandler mouseMoveEvent = this.MouseMoveEventEvent;
                _DPDFViewEvents_MouseMoveEventHandler comparand = mouseMoveEvent;
                while (true)
                {
                    _DPDFViewEvents_MouseMoveEventHandler updated = (_DPDFViewEvents_MouseMoveEventHandler) Delegate.Remove(comparand, value);
                    mouseMoveEvent = Interlocked.CompareExchange<_DPDFViewEvents_MouseMoveEventHandler>(ref this.MouseMoveEventEvent, updated, comparand);
                    if (mouseMoveEvent == comparand)
                    {
                        return;
                    }
                    comparand = mouseMoveEvent;
                }
            }
        }

        /// <summary>
        /// MouseUpEvent stores handlers in MouseUpEventEvent and is fired by RaiseOnMouseUpEvent
        /// with the control's own argument type.
        /// </summary>
        public event _DPDFViewEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DPDFViewEvents_MouseUpEventHandler mouseUpEvent = this.MouseUpEventEvent;
                _DPDFViewEvents_MouseUpEventHandler comparand = mouseUpEvent;
                while (true)
                {
                    _DPDFViewEvents_MouseUpEventHandler updated = (_DPDFViewEvents_MouseUpEventHandler) Delegate.Combine(comparand, value);
                    mouseUpEvent = Interlocked.CompareExchange<_DPDFViewEvents_MouseUpEventHandler>(ref this.MouseUpEventEvent, updated, comparand);
                    if (mouseUpEvent == comparand)
                    {
                        return;
                    }
                    comparand = mouseUpEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_MouseUpEventHandler mouseUpEvent = this.MouseUpEventEvent;
                _DPDFViewEvents_MouseUpEventHandler comparand = mouseUpEvent;
                while (true)
                {
                    _DPDFViewEvents_MouseUpEventHandler updated = (_DPDFViewEvents_MouseUpEventHandler) Delegate.Remove(comparand, value);
                    mouseUpEvent = Interlocked.CompareExchange<_DPDFViewEvents_MouseUpEventHandler>(ref this.MouseUpEventEvent, updated, comparand);
                    if (mouseUpEvent == comparand)
                    {
                        return;
                    }
                    comparand = mouseUpEvent;
                }
            }
        }

        /// <summary>
        /// OnMovePicMode: the field name is the event name plus Event, and handlers receive
        /// _DPDFViewEvents_OnMovePicModeEvent.
        /// </summary>
        public event _DPDFViewEvents_OnMovePicModeEventHandler OnMovePicMode
        {
            add
            {
                _DPDFViewEvents_OnMovePicModeEventHandler onMovePicModeEvent = this.OnMovePicModeEvent;
                _DPDFViewEvents_OnMovePicModeEventHandler comparand = onMovePicModeEvent;
                while (true)
                {
                    _DPDFViewEvents_OnMovePicModeEventHandler updated = (_DPDFViewEvents_OnMovePicModeEventHandler) Delegate.Combine(comparand, value);
                    onMovePicModeEvent = Interlocked.CompareExchange<_DPDFViewEvents_OnMovePicModeEventHandler>(ref this.OnMovePicModeEvent, updated, comparand);
                    if (onMovePicModeEvent == comparand)
                    {
                        return;
                    }
                    comparand = onMovePicModeEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_OnMovePicModeEventHandler onMovePicModeEvent = this.OnMovePicModeEvent;
                _DPDFViewEvents_OnMovePicModeEventHandler comparand = onMovePicModeEvent;
                while (true)
                {
                    _DPDFViewEvents_OnMovePicModeEventHandler updated = (_DPDFViewEvents_OnMovePicModeEventHandler) Delegate.Remove(comparand, value);
                    onMovePicModeEvent = Interlocked.CompareExchange<_DPDFViewEvents_OnMovePicModeEventHandler>(ref this.OnMovePicModeEvent, updated, comparand);
                    if (onMovePicModeEvent == comparand)
                    {
                        return;
                    }
                    comparand = onMovePicModeEvent;
                }
            }
        }

        /// <summary>
        /// OnVerifySigValue uses the same compare-and-swap accessors over OnVerifySigValueEvent;
        /// its argument type is _DPDFViewEvents_OnVerifySigValueEvent.
        /// </summary>
        public event _DPDFViewEvents_OnVerifySigValueEventHandler OnVerifySigValue
        {
            add
            {
                _DPDFViewEvents_OnVerifySigValueEventHandler onVerifySigValueEvent = this.OnVerifySigValueEvent;
                _DPDFViewEvents_OnVerifySigValueEventHandler comparand = onVerifySigValueEvent;
                while (true)
                {
                    _DPDFViewEvents_OnVerifySigValueEventHandler updated = (_DPDFViewEvents_OnVerifySigValueEventHandler) Delegate.Combine(comparand, value);
                    onVerifySigValueEvent = Interlocked.CompareExchange<_DPDFViewEvents_OnVerifySigValueEventHandler>(ref this.OnVerifySigValueEvent, updated, comparand);
                    if (onVerifySigValueEvent == comparand)
                    {
                        return;
                    }
                    comparand = onVerifySigValueEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_OnVerifySigValueEventHandler onVerifySigValueEvent = this.OnVerifySigValueEvent;
                _DPDFViewEvents_OnVerifySigValueEventHandler comparand = onVerifySigValueEvent;
                while (true)
                {
                    _DPDFViewEvents_OnVerifySigValueEventHandler updated = (_DPDFViewEvents_OnVerifySigValueEventHandler) Delegate.Remove(comparand, value);
                    onVerifySigValueEvent = Interlocked.CompareExchange<_DPDFViewEvents_OnVerifySigValueEventHandler>(ref this.OnVerifySigValueEvent, updated, comparand);
                    if (onVerifySigValueEvent == comparand)
                    {
                        return;
                    }
                    comparand = onVerifySigValueEvent;
                }
            }
        }

        /// <summary>
        /// PageChange is the class's DefaultEvent, so it is the handler the designer generates on
        /// double-click; subscribers are kept in PageChangeEvent.
        /// </summary>
        public event _DPDFViewEvents_PageChangeEventHandler PageChange
        {
            add
            {
                _DPDFViewEvents_PageChangeEventHandler pageChangeEvent = this.PageChangeEvent;
                _DPDFViewEvents_PageChangeEventHandler comparand = pageChangeEvent;
                while (true)
                {
                    _DPDFViewEvents_PageChangeEventHandler updated = (_DPDFViewEvents_PageChangeEventHandler) Delegate.Combine(comparand, value);
                    pageChangeEvent = Interlocked.CompareExchange<_DPDFViewEvents_PageChangeEventHandler>(ref this.PageChangeEvent, updated, comparand);
                    if (pageChangeEvent == comparand)
                    {
                        return;
                    }
                    comparand = pageChangeEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_PageChangeEventHandler pageChangeEvent = this.PageChangeEvent;
                _DPDFViewEvents_PageChangeEventHandler comparand = pageChangeEvent;
                while (true)
                {
                    _DPDFViewEvents_PageChangeEventHandler updated = (_DPDFViewEvents_PageChangeEventHandler) Delegate.Remove(comparand, value);
                    pageChangeEvent = Interlocked.CompareExchange<_DPDFViewEvents_PageChangeEventHandler>(ref this.PageChangeEvent, updated, comparand);
                    if (pageChangeEvent == comparand)
                    {
                        return;
                    }
                    comparand = pageChangeEvent;
                }
            }
        }

        /// <summary>
        /// SaveSigEvent, field SaveSigEventEvent: handlers get the control's
        /// _DPDFViewEvents_SaveSigEventEvent arguments.
        /// </summary>
        public event _DPDFViewEvents_SaveSigEventEventHandler SaveSigEvent
        {
            add
            {
                _DPDFViewEvents_SaveSigEventEventHandler saveSigEventEvent = this.SaveSigEventEvent;
                _DPDFViewEvents_SaveSigEventEventHandler comparand = saveSigEventEvent;
                while (true)
                {
                    _DPDFViewEvents_SaveSigEventEventHandler updated = (_DPDFViewEvents_SaveSigEventEventHandler) Delegate.Combine(comparand, value);
                    saveSigEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_SaveSigEventEventHandler>(ref this.SaveSigEventEvent, updated, comparand);
                    if (saveSigEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = saveSigEventEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_SaveSigEventEventHandler saveSigEventEvent = this.SaveSigEventEvent;
                _DPDFViewEvents_SaveSigEventEventHandler comparand = saveSigEventEvent;
                while (true)
                {
                    _DPDFViewEvents_SaveSigEventEventHandler updated = (_DPDFViewEvents_SaveSigEventEventHandler) Delegate.Remove(comparand, value);
                    saveSigEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_SaveSigEventEventHandler>(ref this.SaveSigEventEvent, updated, comparand);
                    if (saveSigEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = saveSigEventEvent;
                }
            }
        }

        /// <summary>
        /// SigFreeEvent stores into SigFreeEventEvent and is invoked by RaiseOnSigFreeEvent.
        /// </summary>
        public event _DPDFViewEvents_SigFreeEventEventHandler SigFreeEvent
        {
            add
            {
                _DPDFViewEvents_SigFreeEventEventHandler sigFreeEventEvent = this.SigFreeEventEvent;
                _DPDFViewEvents_SigFreeEventEventHandler comparand = sigFreeEventEvent;
                while (true)
                {
                    _DPDFViewEvents_SigFreeEventEventHandler updated = (_DPDFViewEvents_SigFreeEventEventHandler) Delegate.Combine(comparand, value);
                    sigFreeEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_SigFreeEventEventHandler>(ref this.SigFreeEventEvent, updated, comparand);
                    if (sigFreeEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = sigFreeEventEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_SigFreeEventEventHandler sigFreeEventEvent = this.SigFreeEventEvent;
                _DPDFViewEvents_SigFreeEventEventHandler comparand = sigFreeEventEvent;
                while (true)
                {
                    _DPDFViewEvents_SigFreeEventEventHandler updated = (_DPDFViewEvents_SigFreeEventEventHandler) Delegate.Remove(comparand, value);
                    sigFreeEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_SigFreeEventEventHandler>(ref this.SigFreeEventEvent, updated, comparand);
                    if (sigFreeEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = sigFreeEventEvent;
                }
            }
        }

        /// <summary>
        /// SignEvent stores into SignEventEvent. Like every event here it has no default handler,
        /// so with no subscribers RaiseOnSignEvent does nothing.
        /// </summary>
        public event _DPDFViewEvents_SignEventEventHandler SignEvent
        {
            add
            {
                _DPDFViewEvents_SignEventEventHandler signEventEvent = this.SignEventEvent;
                _DPDFViewEvents_SignEventEventHandler comparand = signEventEvent;
                while (true)
                {
                    _DPDFViewEvents_SignEventEventHandler updated = (_DPDFViewEvents_SignEventEventHandler) Delegate.Combine(comparand, value);
                    signEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_SignEventEventHandler>(ref this.SignEventEvent, updated, comparand);
                    if (signEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = signEventEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_SignEventEventHandler signEventEvent = this.SignEventEvent;
                _DPDFViewEvents_SignEventEventHandler comparand = signEventEvent;
                while (true)
                {
                    _DPDFViewEvents_SignEventEventHandler updated = (_DPDFViewEvents_SignEventEventHandler) Delegate.Remove(comparand, value);
                    signEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_SignEventEventHandler>(ref this.SignEventEvent, updated, comparand);
                    if (signEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = signEventEvent;
                }
            }
        }

        /// <summary>
        /// VerifySignatureEvent stores into VerifySignatureEventEvent and is invoked by
        /// RaiseOnVerifySignatureEvent with _DPDFViewEvents_VerifySignatureEventEvent arguments.
        /// </summary>
        public event _DPDFViewEvents_VerifySignatureEventEventHandler VerifySignatureEvent
        {
            add
            {
                _DPDFViewEvents_VerifySignatureEventEventHandler verifySignatureEventEvent = this.VerifySignatureEventEvent;
                _DPDFViewEvents_VerifySignatureEventEventHandler comparand = verifySignatureEventEvent;
                // The loop has no retry limit; it ends as soon as one exchange lands, which needs
                // only a brief moment without competing subscriptions.
                while (true)
                {
                    _DPDFViewEvents_VerifySignatureEventEventHandler updated = (_DPDFViewEvents_VerifySignatureEventEventHandler) Delegate.Combine(comparand, value);
                    verifySignatureEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_VerifySignatureEventEventHandler>(ref this.VerifySignatureEventEvent, updated, comparand);
                    if (verifySignatureEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = verifySignatureEventEvent;
                }
            }
            remove
            {
                _DPDFViewEvents_VerifySignatureEventEventHandler verifySignatureEventEvent = this.VerifySignatureEventEvent;
                _DPDFViewEvents_VerifySignatureEventEventHandler comparand = verifySignatureEventEvent;
                while (true)
                {
                    _DPDFViewEvents_VerifySignatureEventEventHandler updated = (_DPDFViewEvents_VerifySignatureEventEventHandler) Delegate.Remove(comparand, value);
                    verifySignatureEventEvent = Interlocked.CompareExchange<_DPDFViewEvents_VerifySignatureEventEventHandler>(ref this.VerifySignatureEventEvent, updated, comparand);
                    if (verifySignatureEventEvent == comparand)
                    {
                        return;
                    }
                    comparand = verifySignatureEventEvent;
                }
            }
        }

        /// <summary>
        /// Passes the control's class id to AxHost, which uses it to create the COM object later in
        /// the control's life. This constructor does not set ocx; that happens in AttachInterfaces.
        /// </summary>
        public AxPDFView() : base("542697ce-e44f-425b-bd82-2d1236bcb8aa")
        {
            // Registers AboutBox with AxHost so its About command calls the wrapper below, which
            // throws if the COM object has not been created yet.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        public virtual void AboutBox()
        {
            // MethodInvoke marks the failure as a method call; every wrapper method below uses the
            // same kind with its own name.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Forwards all arguments positionally. Each ref byte or ref int parameter passes a
        /// reference to one element, so to hand over a buffer pass its first element by ref (for
        /// example ref data[0]) with its element count in the matching size argument. The wrapper
        /// does not check that buffer and size agree, and an empty array has no element 0 to
        /// reference.
        /// </summary>
        public virtual int addRectSig(ref int pages, int pagesSize, int apperance, int signatureValueSize, ref byte imageData, int imageDataSize, ref byte extValueData, int extValueDataSize, float alpha, float rot, float x, float y, float w, float h, int digestType, ref byte userData, int userDataSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("addRectSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.addRectSig(ref pages, pagesSize, apperance, signatureValueSize, ref imageData, imageDataSize, ref extValueData, extValueDataSize, alpha, rot, x, y, w, h, digestType, ref userData, userDataSize);
        }

        /// <summary>
        /// pImage is an object forwarded as-is and szParams a string the control parses; the
        /// integer result comes back without interpretation.
        /// </summary>
        public virtual int AddImage(object pImage, string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddImage(pImage, szParams);
        }

        /// <summary>
        /// Same argument shape as AddImage, but calls the control's AddImage2 entry point.
        /// </summary>
        public virtual int AddImage2(object pImage, string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddImage2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddImage2(pImage, szParams);
        }

        /// <summary>
        /// Like addRectSig but without width and height, and with rotate placed after digestType
        /// instead of rot before x. Arguments are passed by position, so callers must follow this
        /// order, not addRectSig's.
        /// </summary>
        public virtual int AddSig(ref int pages, int pageSize, int apperance, int signatureValueSize, ref byte imageData, int imageDataSize, ref byte extValueData, int extValueDataSize, float alpha, float x, float y, int digestType, float rotate, ref byte userData, int userDataSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSig(ref pages, pageSize, apperance, signatureValueSize, ref imageData, imageDataSize, ref extValueData, extValueDataSize, alpha, x, y, digestType, rotate, ref userData, userDataSize);
        }

        /// <summary>
        /// Takes no arguments and returns the control's integer result unchanged.
        /// </summary>
        public virtual int ChageToolBarPage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChageToolBarPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChageToolBarPage();
        }

        /// <summary>
        /// This class keeps no per-file state of its own, so nothing local needs resetting; the
        /// control's return code is passed back as-is.
        /// </summary>
        public virtual int CloseFile()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseFile();
        }

        /// <summary>
        /// Both integers are forwarded without validation; their meaning is defined only by the
        /// control.
        /// </summary>
        public virtual int CommentsTool(int lCommentType, int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CommentsTool", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CommentsTool(lCommentType, lParams);
        }

        /// <summary>
        /// The single integer parameter goes to the control unchanged, and its result comes back
        /// unchanged.
        /// </summary>
        public virtual int CommitMoveImage(int param)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CommitMoveImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CommitMoveImage(param);
        }

        /// <summary>
        /// No arguments; the integer returned comes straight from the control.
        /// </summary>
        public virtual int ContainMaliciousData()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ContainMaliciousData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ContainMaliciousData();
        }

        /// <summary>
        /// Called by AxHost once the COM object exists, to hook up events. The multicaster is built
        /// around this host and registered on the _DPDFViewEvents connection point, and the
        /// resulting cookie is kept so DetachSink can undo the connection.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure, such as the object not offering this connection point, is swallowed.
            // The control still answers method calls, but cookie stays null and no notifications
            // arrive through this sink.
            try
            {
                // Built before the cookie because the connection needs a sink object to register.
                this.eventMulticaster = new AxPDFViewEventMulticaster(this);
                // typeof(_DPDFViewEvents) selects which outgoing interface of the control the sink
                // is attached to.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DPDFViewEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// sigIndex is passed unchecked; an index outside the valid range is handled or rejected
        /// only by the control.
        /// </summary>
        public virtual int DeleteCachedSig(int sigIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteCachedSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteCachedSig(sigIndex);
        }

        /// <summary>
        /// The parameter string is forwarded unparsed.
        /// </summary>
        public virtual int DeleteImg(string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteImg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteImg(szParams);
        }

        /// <summary>
        /// Both the index and the type code are forwarded as given.
        /// </summary>
        public virtual int DeleteSig(int sigIndex, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteSig(sigIndex, type);
        }

        /// <summary>
        /// Called by AxHost when the control is torn down or recreated, to reverse CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this line throws
                // NullReferenceException, which the catch absorbs along with any COM error raised
                // while disconnecting.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes a .NET bool; interop converts it for the COM call.
        /// </summary>
        public virtual int EnableButtonDeleteSign(bool isEnable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableButtonDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableButtonDeleteSign(isEnable);
        }

        /// <summary>
        /// Unlike EnableButtonDeleteSign, this flag is an int, so pass the integer value the
        /// control expects rather than a bool.
        /// </summary>
        public virtual int EnableDragSig(int enableDrag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableDragSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableDragSig(enableDrag);
        }

        /// <summary>
        /// buttonID and the bool flag are forwarded untouched.
        /// </summary>
        public virtual int EnableToolBarButton(int buttonID, bool isEnable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableToolBarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableToolBarButton(buttonID, isEnable);
        }

        /// <summary>
        /// No arguments; the control's result code is returned as-is.
        /// </summary>
        public virtual int First()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("First", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.First();
        }

        /// <summary>
        /// No arguments and no local state change; the control computes and applies everything.
        /// </summary>
        public virtual int FitHeight()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FitHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FitHeight();
        }

        /// <summary>
        /// Same shape as FitHeight: a direct call whose result is returned untouched.
        /// </summary>
        public virtual int FitWidth()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FitWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FitWidth();
        }

        /// <summary>
        /// hBase64 is handed over as a string with no checks here.
        /// </summary>
        public virtual int FreeBase64(string hBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FreeBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FreeBase64(hBase64);
        }

        /// <summary>
        /// Called by AxHost after it creates the COM object. GetOcx returns the raw object, and the
        /// cast to _DPDFView is what every wrapper member depends on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast is swallowed and leaves ocx null, so later calls report
            // InvalidActiveXStateException rather than an InvalidCastException from here.
            try
            {
                this.ocx = (_DPDFView) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The string argument is forwarded, and the size the control computes is returned
        /// unchanged.
        /// </summary>
        public virtual int GetBase64DataSize(string hBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBase64DataSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBase64DataSize(hBase64);
        }

        /// <summary>
        /// Returns the control's count directly; nothing is cached, so each call asks the control
        /// again.
        /// </summary>
        public virtual int GetCachedSigCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCachedSigCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCachedSigCount();
        }

        /// <summary>
        /// extValue is a reference to the first element of a caller buffer the control fills; size
        /// that buffer to what the control will write, since no length is passed.
        /// </summary>
        public virtual int GetCachedSigExtValue(int sigIndex, ref byte extValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCachedSigExtValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCachedSigExtValue(sigIndex, ref extValue);
        }

        /// <summary>
        /// Outputs come back through the ref parameters; initialise them before the call, since C#
        /// requires ref arguments to be definitely assigned.
        /// </summary>
        public virtual int GetCachedSigRects(int sigIndex, ref int page, ref float x, ref float y, ref float width, ref float height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCachedSigRects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCachedSigRects(sigIndex, ref page, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// Queried live from the control on each call, with no caching.
        /// </summary>
        public virtual int GetCurPageNo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurPageNo();
        }

        /// <summary>
        /// No arguments; the count is read from the control every time.
        /// </summary>
        public virtual int GetCurrentSignatureCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSignatureCount();
        }

        /// <summary>
        /// Returns the control's string as-is, which may be null or empty if the control reports no
        /// path.
        /// </summary>
        public virtual string GetFilePath()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }

        /// <summary>
        /// No arguments; the returned count comes straight from the control.
        /// </summary>
        public virtual int GetFormTextFieldCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormTextFieldCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormTextFieldCount();
        }

        /// <summary>
        /// locked is written by the control through the reference; the return value is the call's
        /// own result code.
        /// </summary>
        public virtual int GetFormTextFieldLocked(int index, ref int locked)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormTextFieldLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormTextFieldLocked(index, ref locked);
        }

        /// <summary>
        /// name is a reference to the first element of a 16-bit buffer the control writes into; no
        /// capacity is passed, so the buffer must be large enough for what it writes.
        /// </summary>
        public virtual int GetFormTextFieldName(int ftIndex, ref ushort name)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormTextFieldName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormTextFieldName(ftIndex, ref name);
        }

        /// <summary>
        /// Same buffer convention as GetFormTextFieldName: a ref to element 0 of a ushort array,
        /// filled by the control.
        /// </summary>
        public virtual int GetFormTextFieldTitle(int ftIndex, ref ushort title)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormTextFieldTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormTextFieldTitle(ftIndex, ref title);
        }

        /// <summary>
        /// Same ushort buffer convention; the parameter named value is unrelated to a property
        /// setter's implicit value.
        /// </summary>
        public virtual int GetFormTextFieldValue(int ftIndex, ref ushort value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormTextFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormTextFieldValue(ftIndex, ref value);
        }

        /// <summary>
        /// The integer selects what the control returns; the string comes back unchanged.
        /// </summary>
        public virtual string GetFullPath(int param)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFullPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFullPath(param);
        }

        /// <summary>
        /// Live count from the control.
        /// </summary>
        public virtual int GetImageAnnotCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageAnnotCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageAnnotCount();
        }

        /// <summary>
        /// locked is an output written by the control through the reference.
        /// </summary>
        public virtual int GetImageAnnotLocked(int index, ref int locked)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageAnnotLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageAnnotLocked(index, ref locked);
        }

        /// <summary>
        /// name receives 16-bit units in a caller buffer passed by reference to its first element.
        /// </summary>
        public virtual int GetImageAnnotName(int index, ref ushort name)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageAnnotName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageAnnotName(index, ref name);
        }

        /// <summary>
        /// Five outputs come back through the ref parameters, the same shape as GetSigRects and
        /// GetCachedSigRects.
        /// </summary>
        public virtual int GetImageAnnotRect(int index, ref int page, ref float x, ref float y, ref float width, ref float height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageAnnotRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageAnnotRect(index, ref page, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// value is filled through a ref to the first element of a ushort buffer.
        /// </summary>
        public virtual int GetImageAnnotValue(int index, ref ushort value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageAnnotValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageAnnotValue(index, ref value);
        }

        /// <summary>
        /// lParams is forwarded and the control's string is returned as-is.
        /// </summary>
        public virtual string GetOutlineData(int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOutlineData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOutlineData(lParams);
        }

        /// <summary>
        /// No arguments; the count comes straight from the control.
        /// </summary>
        public virtual int GetPageCounts()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageCounts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCounts();
        }

        /// <summary>
        /// Both resolutions are returned through the ref floats; the int result is the call's own
        /// status.
        /// </summary>
        public virtual int GetPageDpi(int page, ref float xDpi, ref float yDpi)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageDpi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageDpi(page, ref xDpi, ref yDpi);
        }

        /// <summary>
        /// page is forwarded unchecked.
        /// </summary>
        public virtual int GetPageRotate(int page)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageRotate(page);
        }

        /// <summary>
        /// All three integers are passed by value, so nothing is written back to the caller.
        /// </summary>
        public virtual int GetPageSize(int lPage, int lx, int ly)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageSize(lPage, lx, ly);
        }

        /// <summary>
        /// pubData is a ref to the first byte of a buffer the control fills; no size is passed with
        /// it.
        /// </summary>
        public virtual int GetPublicData(ref byte pubData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPublicData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPublicData(ref pubData);
        }

        /// <summary>
        /// No arguments; the control's figure is returned unchanged.
        /// </summary>
        public virtual int GetPublicDataMaxSize()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPublicDataMaxSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPublicDataMaxSize();
        }

        /// <summary>
        /// Takes and returns strings with no processing here.
        /// </summary>
        public virtual string GetRealSignature(string param)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRealSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignature(param);
        }

        /// <summary>
        /// Same string-in, string-out shape as GetRealSignature, calling the control's
        /// GetRealSignature1 entry.
        /// </summary>
        public virtual string GetRealSignature1(string param)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRealSignature1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignature1(param);
        }

        /// <summary>
        /// Same shape again, calling GetRealSignatures.
        /// </summary>
        public virtual string GetRealSignatures(string param)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRealSignatures", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignatures(param);
        }

        /// <summary>
        /// szKey is a ref to the first element of an sbyte buffer, so the key is passed as 8-bit
        /// units rather than a .NET string; the rectangle comes back through the ref floats.
        /// </summary>
        public virtual int GetSearchKeyRects(ref sbyte szKey, int isCaseSensitive, int page, ref float x, ref float y, ref float width, ref float height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSearchKeyRects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSearchKeyRects(ref szKey, isCaseSensitive, page, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// Live count from the control.
        /// </summary>
        public virtual int GetSigCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSigCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigCount();
        }

        /// <summary>
        /// digest is a ref to the first byte of the output buffer; its required length is not
        /// checked here.
        /// </summary>
        public virtual int GetSigDigest(int sigIndex, ref byte digest)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSigDigest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigDigest(sigIndex, ref digest);
        }

        /// <summary>
        /// No arguments; the type code is returned unchanged.
        /// </summary>
        public virtual int GetSigDocType()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSigDocType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigDocType();
        }

        /// <summary>
        /// Same output-buffer convention as GetCachedSigExtValue, for a different index space.
        /// </summary>
        public virtual int GetSigExtValue(int sigIndex, ref byte extValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSigExtValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigExtValue(sigIndex, ref extValue);
        }

        /// <summary>
        /// Rectangle and page come back through the ref parameters for the given index.
        /// </summary>
        public virtual int GetSigRects(int sigIndex, ref int page, ref float x, ref float y, ref float width, ref float height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSigRects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigRects(sigIndex, ref page, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// The index is forwarded unchecked and the type code returned as-is.
        /// </summary>
        public virtual int GetSigType(int sigIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSigType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigType(sigIndex);
        }

        /// <summary>
        /// sigValue is a ref to the start of a byte buffer the control writes into.
        /// </summary>
        public virtual int GetSignedValue(int sigIndex, ref byte sigValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignedValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignedValue(sigIndex, ref sigValue);
        }

        /// <summary>
        /// digest receives bytes through the reference; digestType is passed by value.
        /// </summary>
        public virtual int GetSrcDigest(ref byte digest, int digestType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSrcDigest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSrcDigest(ref digest, digestType);
        }

        /// <summary>
        /// offset and len are passed without bounds checks against the string's data.
        /// </summary>
        public virtual string GetSubrange(string hBase64, int offset, int len)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSubrange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSubrange(hBase64, offset, len);
        }

        /// <summary>
        /// The name string is passed unchanged, with no checks on null or empty names here.
        /// </summary>
        public virtual int GoToBookMarkByBookMarkName(string booKMarkName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoToBookMarkByBookMarkName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoToBookMarkByBookMarkName(booKMarkName);
        }

        /// <summary>
        /// bClear is an int flag, not a bool.
        /// </summary>
        public virtual int InvalidateView(int bClear)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InvalidateView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InvalidateView(bClear);
        }

        /// <summary>
        /// Returns a bool converted by interop from the control's result; all six ints are inputs.
        /// </summary>
        public virtual bool IsExistImage(int nX, int nY, int nWidth, int nHeight, int nPage, int nStep)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsExistImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsExistImage(nX, nY, nWidth, nHeight, nPage, nStep);
        }

        /// <summary>
        /// No arguments; the result code passes straight through.
        /// </summary>
        public virtual int Last()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Last", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Last();
        }

        /// <summary>
        /// Both strings are forwarded, and the control's bool result is returned.
        /// </summary>
        public virtual bool MergeRealSignature(string filename, string signinfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MergeRealSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeRealSignature(filename, signinfo);
        }

        /// <summary>
        /// szParams is forwarded unparsed.
        /// </summary>
        public virtual int MoveImage(string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MoveImage(szParams);
        }

        /// <summary>
        /// No arguments; whatever the control returns is passed back.
        /// </summary>
        public virtual int Next()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Next", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Next();
        }

        /// <summary>
        /// Same shape as Next, calling the control's NextView entry.
        /// </summary>
        public virtual int NextView()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("NextView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.NextView();
        }

        /// <summary>
        /// Path and password strings go to the control unchanged; the wrapper itself neither opens
        /// nor reads the file.
        /// </summary>
        public virtual int OpenFile(string filePath, string psd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(filePath, psd);
        }

        /// <summary>
        /// The int and string are forwarded; any dialog shown belongs to the control.
        /// </summary>
        public virtual int OpenFileDlg(int lparam, string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenFileDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileDlg(lparam, szParams);
        }

        /// <summary>
        /// pBuf is a ref to the first short of the caller's buffer, with len passed separately; the
        /// wrapper does not check them against each other.
        /// </summary>
        public virtual int OpenMem(ref short pBuf, int len, string password, string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenMem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenMem(ref pBuf, len, password, szParams);
        }

        /// <summary>
        /// All three ints are passed by value, so any converted point is reported only through the
        /// return value.
        /// </summary>
        public virtual int PDFToScreen(int page, int x, int y)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PDFToScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PDFToScreen(page, x, y);
        }

        /// <summary>
        /// No arguments; the result code passes straight through.
        /// </summary>
        public virtual int Pdf_Save()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Save();
        }

        /// <summary>
        /// Mirror of Next; returns the control's result unchanged.
        /// </summary>
        public virtual int Prev()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Prev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Prev();
        }

        /// <summary>
        /// Mirror of NextView.
        /// </summary>
        public virtual int PrevView()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrevView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrevView();
        }

        /// <summary>
        /// File name, password and the two ints are forwarded in order.
        /// </summary>
        public virtual int Print(string lpFileName, string lpPassword, int level, int lparam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Print(lpFileName, lpPassword, level, lparam);
        }

        /// <summary>
        /// No arguments; any printing behaviour belongs to the control.
        /// </summary>
        public virtual int PrintFile()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintFile();
        }

        /// <summary>
        /// Printer name, page range ints, copy count, level and flags are forwarded positionally
        /// with no validation of lFrom against lTo.
        /// </summary>
        public virtual int PrintNoDlg(string szPrinter, int lFrom, int lTo, int lCopy, int level, int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintNoDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintNoDlg(szPrinter, lFrom, lTo, lCopy, level, lParams);
        }

        /// <summary>
        /// Pages are given as a string here instead of two ints; the control parses it.
        /// </summary>
        public virtual int PrintNoDlg2(string szPrinter, string szPages, int lCopy, int lLevel, int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintNoDlg2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintNoDlg2(szPrinter, szPages, lCopy, lLevel, lParams);
        }

        /// <summary>
        /// Takes both a file path and szRCPath, so it does not rely on a file already opened in the
        /// control.
        /// </summary>
        public virtual int PrintNoDlgByPath(string strFilePath, string szRCPath, string szPages, int lLevel, int copies, int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintNoDlgByPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintNoDlgByPath(strFilePath, szRCPath, szPages, lLevel, copies, lParams);
        }

        /// <summary>
        /// The int parameter is forwarded unchanged.
        /// </summary>
        public virtual int PrintPDFDlg(int lparam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintPDFDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintPDFDlg(lparam);
        }

        /// <summary>
        /// The index is forwarded unchecked.
        /// </summary>
        public virtual int RemoveImageAnnot(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveImageAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RemoveImageAnnot(index);
        }

        /// <summary>
        /// No arguments; the control applies the rotation.
        /// </summary>
        public virtual int RotateLeft()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RotateLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RotateLeft();
        }

        /// <summary>
        /// Mirror of RotateLeft.
        /// </summary>
        public virtual int RotateRight()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RotateRight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RotateRight();
        }

        /// <summary>
        /// Both strings are handed to the control, which performs any saving and uploading; nothing
        /// is done on the .NET side.
        /// </summary>
        public virtual int SaveAndUploadToUrl(string szurl, string szrequestdata)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveAndUploadToUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAndUploadToUrl(szurl, szrequestdata);
        }

        /// <summary>
        /// bReplace is an int flag rather than a bool.
        /// </summary>
        public virtual int SaveAs(string szFileName, int bReplace)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAs(szFileName, bReplace);
        }

        /// <summary>
        /// The int is forwarded and the control's result returned unchanged.
        /// </summary>
        public virtual int SaveDlg(int param)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveDlg(param);
        }

        /// <summary>
        /// userData is a ref to the first byte of a buffer whose length goes in userDataSize.
        /// </summary>
        public virtual int SaveSig(ref byte userData, int userDataSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveSig(ref userData, userDataSize);
        }

        /// <summary>
        /// Same buffer and size pair as SaveSig.
        /// </summary>
        public virtual int SaveSigAndCloseCurrentFile(ref byte userData, int userDataSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveSigAndCloseCurrentFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveSigAndCloseCurrentFile(ref userData, userDataSize);
        }

        /// <summary>
        /// Returns the control's string as-is; no decoding happens here.
        /// </summary>
        public virtual string SaveToBase64()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToBase64();
        }

        /// <summary>
        /// path is passed unchanged.
        /// </summary>
        public virtual int SaveToFile(string path)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToFile(path);
        }

        /// <summary>
        /// strPath is passed unchanged.
        /// </summary>
        public virtual int SaveToTmpPath(string strPath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToTmpPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToTmpPath(strPath);
        }

        /// <summary>
        /// All three arguments are by reference, so the control can read x and y and write back
        /// converted values and the page.
        /// </summary>
        public virtual int ScreenToPDF(ref int x, ref int y, ref int page)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScreenToPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScreenToPDF(ref x, ref y, ref page);
        }

        /// <summary>
        /// Direction, position and flags are forwarded as ints.
        /// </summary>
        public virtual int ScrollPDF(int lDir, int lPos, int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScrollPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScrollPDF(lDir, lPos, lParams);
        }

        /// <summary>
        /// No arguments; the result code passes straight through.
        /// </summary>
        public virtual int SearchNext()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchNext();
        }

        /// <summary>
        /// Mirror of SearchNext.
        /// </summary>
        public virtual int SearchPrev()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchPrev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchPrev();
        }

        /// <summary>
        /// Both flags are ints rather than bools.
        /// </summary>
        public virtual int SearchStr(string strKey, int bCaseSensitive, int bAllPages)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchStr(strKey, bCaseSensitive, bAllPages);
        }

        /// <summary>
        /// The type code is forwarded as given.
        /// </summary>
        public virtual int SetCaType(int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCaType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCaType(type);
        }

        /// <summary>
        /// Mixes a bool, two ints and a URL string, all forwarded positionally.
        /// </summary>
        public virtual int SetCertVerifyMode(bool isOnlineVerify, int appID, int orgID, string strUrl)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCertVerifyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCertVerifyMode(isOnlineVerify, appID, orgID, strUrl);
        }

        /// <summary>
        /// Both ints are forwarded unchanged.
        /// </summary>
        public virtual int SetCoorDinate(int coorDinate, int lparam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCoorDinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCoorDinate(coorDinate, lparam);
        }

        /// <summary>
        /// File name, password and parameter strings are passed unchanged.
        /// </summary>
        public virtual int SetFileName(string filename, string password, string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFileName(filename, password, szParams);
        }

        /// <summary>
        /// The path string is forwarded unchanged.
        /// </summary>
        public virtual int SetFontPath_ZapDingbats(string path)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFontPath_ZapDingbats", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFontPath_ZapDingbats(path);
        }

        /// <summary>
        /// locked is passed as an int here, while GetFormTextFieldLocked returns it through a ref.
        /// </summary>
        public virtual int SetFormTextFieldLocked(int index, int locked)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormTextFieldLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFormTextFieldLocked(index, locked);
        }

        /// <summary>
        /// value is a ref to the first element of a ushort buffer, with its length in valueSize.
        /// </summary>
        public virtual int SetFormTextFieldValue(int ftIndex, ref ushort value, int valueSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormTextFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFormTextFieldValue(ftIndex, ref value, valueSize);
        }

        /// <summary>
        /// Both name and value use the ref-first-element plus size convention.
        /// </summary>
        public virtual int SetFormTextFieldValueByName(ref ushort name, int nameSize, ref ushort value, int valueSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormTextFieldValueByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFormTextFieldValueByName(ref name, nameSize, ref value, valueSize);
        }

        /// <summary>
        /// A bool and a URL string, forwarded in order.
        /// </summary>
        public virtual int SetGBVerifyMode(bool isOnline, string strUrl)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetGBVerifyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetGBVerifyMode(isOnline, strUrl);
        }

        /// <summary>
        /// imageData is a ref to the first sbyte of the buffer, not a byte as in addRectSig; the
        /// length goes in imageDataSize.
        /// </summary>
        public virtual int SetImageAnnotImage(int index, ref sbyte imageData, int imageDataSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageAnnotImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetImageAnnotImage(index, ref imageData, imageDataSize);
        }

        /// <summary>
        /// locked is an int input here.
        /// </summary>
        public virtual int SetImageAnnotLocked(int index, int locked)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageAnnotLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetImageAnnotLocked(index, locked);
        }

        /// <summary>
        /// name uses the ushort buffer plus size convention.
        /// </summary>
        public virtual int SetImageAnnotName(int index, ref ushort name, int nameSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageAnnotName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetImageAnnotName(index, ref name, nameSize);
        }

        /// <summary>
        /// value uses the ushort buffer plus size convention.
        /// </summary>
        public virtual int SetImageAnnotValue(int index, ref ushort value, int valueSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageAnnotValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetImageAnnotValue(index, ref value, valueSize);
        }

        /// <summary>
        /// Same two-buffer shape as SetFormTextFieldValueByName.
        /// </summary>
        public virtual int SetImageAnnotValueByName(ref ushort name, int nameSize, ref ushort value, int valueSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageAnnotValueByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetImageAnnotValueByName(ref name, nameSize, ref value, valueSize);
        }

        /// <summary>
        /// Both ints are forwarded unchanged.
        /// </summary>
        public virtual int SetMoveStatus(int bIsMove, int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMoveStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetMoveStatus(bIsMove, lParams);
        }

        /// <summary>
        /// pubData is a ref to the first byte, with its length in pubDataSize.
        /// </summary>
        public virtual int SetPublicData(ref byte pubData, int pubDataSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPublicData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPublicData(ref pubData, pubDataSize);
        }

        /// <summary>
        /// maxSize is forwarded unchecked, including zero or negative values.
        /// </summary>
        public virtual int SetPublicDataMaxSize(int maxSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPublicDataMaxSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPublicDataMaxSize(maxSize);
        }

        /// <summary>
        /// The path string is forwarded unchanged.
        /// </summary>
        public virtual int SetRCPath(string szRCPath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetRCPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRCPath(szRCPath);
        }

        /// <summary>
        /// The mode code is forwarded as given.
        /// </summary>
        public virtual int SetSelectMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSelectMode(mode);
        }

        /// <summary>
        /// A bool and a URL string, forwarded in order.
        /// </summary>
        public virtual int SetTimestampMode(bool isOnline, string strUrl)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTimestampMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTimestampMode(isOnline, strUrl);
        }

        /// <summary>
        /// Mode, URL and port are forwarded positionally; the port is an int with no range check
        /// here.
        /// </summary>
        public virtual int SetTSAMode(int mode, string strUrl, int port)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTSAMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTSAMode(mode, strUrl, port);
        }

        /// <summary>
        /// Three strings forwarded unchanged.
        /// </summary>
        public virtual int SetURL(string szFilePath, string szPassword, string szParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetURL(szFilePath, szPassword, szParams);
        }

        /// <summary>
        /// The float is forwarded unchanged.
        /// </summary>
        public virtual int setMovePicDis(float movePicDis)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("setMovePicDis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.setMovePicDis(movePicDis);
        }

        /// <summary>
        /// The view type code is forwarded as given.
        /// </summary>
        public virtual int SetViewType(int viewType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetViewType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetViewType(viewType);
        }

        /// <summary>
        /// lZoomMode and fStep are forwarded together.
        /// </summary>
        public virtual int SetZoomMode(int lZoomMode, float fStep)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetZoomMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetZoomMode(lZoomMode, fStep);
        }

        /// <summary>
        /// The int flag is forwarded unchanged.
        /// </summary>
        public virtual int ShowBookmark(int show)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowBookmark(show);
        }

        /// <summary>
        /// Same int-flag shape as ShowBookmark.
        /// </summary>
        public virtual int ShowOutline(int bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowOutline", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowOutline(bShow);
        }

        /// <summary>
        /// Both ints are forwarded unchanged.
        /// </summary>
        public virtual int ShowToolBarButton(int toolBarId, int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowToolBarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowToolBarButton(toolBarId, isShow);
        }

        /// <summary>
        /// No arguments; the result code passes straight through.
        /// </summary>
        public virtual int MIDEBEXBatchVerify()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MIDEBEXBatchVerify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MIDEBEXBatchVerify();
        }

        /// <summary>
        /// Eight arguments, forwarded positionally; pageNo is a string, not an int.
        /// </summary>
        public virtual int SNCAGMSign(int signMode, string pageNo, int x, int y, string keyword, int isTSA, string tsaUrl, int minWidth)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SNCAGMSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SNCAGMSign(signMode, pageNo, x, y, keyword, isTSA, tsaUrl, minWidth);
        }

        /// <summary>
        /// No arguments; the result passes through.
        /// </summary>
        public virtual int MIDEBEXOpenPdf()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MIDEBEXOpenPdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MIDEBEXOpenPdf();
        }

        /// <summary>
        /// The path and type code are forwarded unchanged.
        /// </summary>
        public virtual int MIDEBEXOpenPdfByPath(string path, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MIDEBEXOpenPdfByPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MIDEBEXOpenPdfByPath(path, type);
        }

        /// <summary>
        /// Same trailing arguments as SNCAGMSign, preceded by source and destination paths; all are
        /// passed positionally.
        /// </summary>
        public virtual int MIDEBEXSign(string srcPath, string destPath, int signMode, string pageNo, int x, int y, string keyword, int isTSA, string tsaUrl, int minWidth)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MIDEBEXSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MIDEBEXSign(srcPath, destPath, signMode, pageNo, x, y, keyword, isTSA, tsaUrl, minWidth);
        }

        /// <summary>
        /// The type code is forwarded as given.
        /// </summary>
        public virtual int Stamp(int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Stamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Stamp(type);
        }

        /// <summary>
        /// The integer is forwarded and the result returned unchanged.
        /// </summary>
        public virtual int test(int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("test", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.test(lParams);
        }

        /// <summary>
        /// No arguments; the result code passes straight through.
        /// </summary>
        public virtual int TZDelAllSeals()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TZDelAllSeals", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZDelAllSeals();
        }

        /// <summary>
        /// certCode is forwarded unchanged and the count returned.
        /// </summary>
        public virtual int TZGetUserSignCount(string certCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TZGetUserSignCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGetUserSignCount(certCode);
        }

        /// <summary>
        /// pageIndex is forwarded unchecked.
        /// </summary>
        public virtual int TZGoToPage(int pageIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TZGoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGoToPage(pageIndex);
        }

        /// <summary>
        /// Three strings forwarded unchanged; the control parses them.
        /// </summary>
        public virtual int TZSignByKeyword3(string szKeyword, string szPages, string szIndexes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TZSignByKeyword3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZSignByKeyword3(szKeyword, szPages, szIndexes);
        }

        /// <summary>
        /// Pages as a string plus two centre coordinates as ints.
        /// </summary>
        public virtual int TZSignByPos3(string szPages, int xCenter, int yCenter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TZSignByPos3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZSignByPos3(szPages, xCenter, yCenter);
        }

        /// <summary>
        /// Both strings go to the control unchanged.
        /// </summary>
        public virtual int UpLoadToUrl(string szurl, string szrequestdata)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpLoadToUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UpLoadToUrl(szurl, szrequestdata);
        }

        /// <summary>
        /// lParams is forwarded and the control's string returned as-is.
        /// </summary>
        public virtual string getSigPtInfo(int lParams)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("getSigPtInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getSigPtInfo(lParams);
        }

        /// <summary>
        /// Invokes every AfterDelSignature subscriber in subscription order on the calling thread,
        /// passing sender and e through unchanged. With no subscribers the field is null and
        /// nothing happens. Being internal, these RaiseOn methods can only be called from code
        /// within this assembly.
        /// </summary>
        internal void RaiseOnAfterDelSignature(object sender, EventArgs e)
        {
            if (this.AfterDelSignatureEvent != null)
            {
                this.AfterDelSignatureEvent(sender, e);
            }
        }

        /// <summary>
        /// If one handler throws, the exception propagates to the caller and the handlers after it
        /// in the list do not run.
        /// </summary>
        internal void RaiseOnAfterOpenFile(object sender, EventArgs e)
        {
            if (this.AfterOpenFileEvent != null)
            {
                this.AfterOpenFileEvent(sender, e);
            }
        }

        /// <summary>
        /// Runs synchronously, so the caller waits until every AfterSignPDF handler has returned.
        /// </summary>
        internal void RaiseOnAfterSignPDF(object sender, EventArgs e)
        {
            if (this.AfterSignPDFEvent != null)
            {
                this.AfterSignPDFEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers subscribed or removed while this runs do not affect a raise already invoking
        /// the list, since accessors replace the delegate rather than change it.
        /// </summary>
        internal void RaiseOnButtonedSign(object sender, EventArgs e)
        {
            if (this.ButtonedSignEvent != null)
            {
                this.ButtonedSignEvent(sender, e);
            }
        }

        /// <summary>
        /// Same invocation rule as the other RaiseOn methods, on ButtonedSignErrEvent.
        /// </summary>
        internal void RaiseOnButtonedSignErr(object sender, EventArgs e)
        {
            if (this.ButtonedSignErrEvent != null)
            {
                this.ButtonedSignErrEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires the ClickEvent subscribers, not Click1's.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.ClickEventEvent != null)
            {
                this.ClickEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the control's _DPDFViewEvents_Click1Event argument straight to each Click1
        /// handler.
        /// </summary>
        internal void RaiseOnClick1(object sender, _DPDFViewEvents_Click1Event e)
        {
            if (this.Click1Event != null)
            {
                this.Click1Event(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's mouse-down argument object unchanged.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DPDFViewEvents_MouseDownEvent e)
        {
            if (this.MouseDownEventEvent != null)
            {
                this.MouseDownEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's mouse-move argument object unchanged.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DPDFViewEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEventEvent != null)
            {
                this.MouseMoveEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's mouse-up argument object unchanged.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DPDFViewEvents_MouseUpEvent e)
        {
            if (this.MouseUpEventEvent != null)
            {
                this.MouseUpEventEvent(sender, e);
            }
        }

        /// <summary>
        /// The method name doubles the On prefix because the event itself is named OnMovePicMode.
        /// </summary>
        internal void RaiseOnOnMovePicMode(object sender, _DPDFViewEvents_OnMovePicModeEvent e)
        {
            if (this.OnMovePicModeEvent != null)
            {
                this.OnMovePicModeEvent(sender, e);
            }
        }

        /// <summary>
        /// Plain EventArgs, passed through as given.
        /// </summary>
        internal void RaiseOnOnmoveCacheSigComplete(object sender, EventArgs e)
        {
            if (this.OnmoveCacheSigCompleteEvent != null)
            {
                this.OnmoveCacheSigCompleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Plain EventArgs, passed through as given.
        /// </summary>
        internal void RaiseOnOnSaveComment(object sender, EventArgs e)
        {
            if (this.OnSaveCommentEvent != null)
            {
                this.OnSaveCommentEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's argument object to every OnVerifySigValue handler.
        /// </summary>
        internal void RaiseOnOnVerifySigValue(object sender, _DPDFViewEvents_OnVerifySigValueEvent e)
        {
            if (this.OnVerifySigValueEvent != null)
            {
                this.OnVerifySigValueEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes the PageChange handlers, including one the designer generated for the
        /// DefaultEvent.
        /// </summary>
        internal void RaiseOnPageChange(object sender, _DPDFViewEvents_PageChangeEvent e)
        {
            if (this.PageChangeEvent != null)
            {
                this.PageChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's argument object to every SaveSigEvent handler.
        /// </summary>
        internal void RaiseOnSaveSigEvent(object sender, _DPDFViewEvents_SaveSigEventEvent e)
        {
            if (this.SaveSigEventEvent != null)
            {
                this.SaveSigEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's argument object to every SigFreeEvent handler.
        /// </summary>
        internal void RaiseOnSigFreeEvent(object sender, _DPDFViewEvents_SigFreeEventEvent e)
        {
            if (this.SigFreeEventEvent != null)
            {
                this.SigFreeEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the control's argument object to every SignEvent handler.
        /// </summary>
        internal void RaiseOnSignEvent(object sender, _DPDFViewEvents_SignEventEvent e)
        {
            if (this.SignEventEvent != null)
            {
                this.SignEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Last of the RaiseOn methods; invokes VerifySignatureEvent handlers in subscription order
        /// with the control's argument object.
        /// </summary>
        internal void RaiseOnVerifySignatureEvent(object sender, _DPDFViewEvents_VerifySignatureEventEvent e)
        {
            if (this.VerifySignatureEventEvent != null)
            {
                this.VerifySignatureEventEvent(sender, e);
            }
        }
    }
}
