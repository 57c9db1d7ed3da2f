/*
 * Wraps a COM PDF seal control as a Windows Forms control, so forms can host it and call its
 * methods from C#. The AxHost base first calls AttachInterfaces, which stores the control's
 * interface in ocx. It then calls CreateSink, which connects an event sink built around this
 * control. On teardown it calls DetachSink. The four events keep their handlers in the Cached*
 * fields, which the internal RaiseOn* methods invoke. Each public method checks that ocx is set,
 * then passes its arguments to the same-named interface method and returns the result unchanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using AxHost = System.Windows.Forms.AxHost;
using System.Threading;

namespace AxNorvaRix
{
    /// <summary>
    /// DefaultEvent makes PdfPosSignedEvent the handler a designer creates for this control. The
    /// Clsid attribute and the string passed to the base constructor name the same class id, and
    /// they must stay identical so the designer and the runtime create the same COM control.
    /// </summary>
    [DefaultEvent("PdfPosSignedEvent")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{1a5f8ea9-5a10-47ef-81e7-df7ad23955bc}")]
    public class AxMINETIAPdfSeal : AxHost
    {
        /// <summary>
        /// Interface of the hosted control; it is null until AttachInterfaces succeeds. Every
        /// public wrapper below tests it and throws InvalidActiveXStateException instead of calling
        /// through a null reference.
        /// </summary>
        private NorvaRix._DBJCAPdfSeal ocx;
        /// <summary>
        /// Sink object built in CreateSink with a reference back to this control; it is the object
        /// registered for the control's event interface.
        /// </summary>
        private AxMINETIAPdfSealEventMulticaster m_events;
        /// <summary>
        /// Registration returned by the connection point in CreateSink; DetachSink calls Disconnect
        /// on it to stop event delivery.
        /// </summary>
        private AxHost.ConnectionPointCookie m_cookie;
        /// <summary>
        /// Backing delegate for PdfPosSignedEvent. Like the three fields below, it is null while no
        /// handler is subscribed, grows as handlers are added, and is read by the matching RaiseOn*
        /// method.
        /// </summary>
        private EventHandler CachedPdfPosSignedEvent;
        private _DBJCAPdfSealEvents_PdfSignedEventEventHandler CachedPdfSignedEvent;
        private _DBJCAPdfSealEvents_PdfRemovedEventEventHandler CachedPdfRemovedEvent;
        private _DBJCAPdfSealEvents_PdfVerifyEventEventHandler CachedPdfVerifyEvent;
        /// <summary>
        /// Custom accessors update CachedPdfPosSignedEvent without a lock, so two threads can
        /// subscribe at the same time and both handlers survive. The other three events follow the
        /// same pattern.
        /// </summary>
        public event EventHandler PdfPosSignedEvent
        {
            add
            {
                // Snapshot of the current delegate list; the loop retries from here whenever
                // another thread changed the field in between.
                EventHandler evt = this.CachedPdfPosSignedEvent;
                EventHandler comparand;
                do
                {
                    comparand = evt;
                    // Builds a new list and leaves the old one unchanged. With comparand null and
                    // value H, Combine returns H itself; with comparand [A] it returns [A, H].
                    // Adding the same handler twice puts it in the list twice.
                    EventHandler value2 = (EventHandler)Delegate.Combine((Delegate)comparand,value);
                    // The field is replaced only if it still equals comparand; the call always
                    // returns what the field held before. Example: threads adding A and B both
                    // read null. A's exchange succeeds and the field becomes [A]. B's exchange
                    // returns [A], which differs from its comparand null, so B loops, combines to
                    // [A, B] and succeeds.
                    evt = Interlocked.CompareExchange<EventHandler>(ref this.CachedPdfPosSignedEvent,value2,comparand);
                }
                while (evt != comparand);
            }
            remove
            {
                EventHandler evt = this.CachedPdfPosSignedEvent;
                EventHandler comparand;
                do
                {
                    comparand = evt;
                    // Remove deletes the last occurrence of value. If value is not in the list,
                    // the same list comes back and the exchange is a no-op. Removing the only
                    // handler yields null, which RaiseOnPdfPosSignedEvent treats as no
                    // subscribers.
                    EventHandler value2 = (EventHandler)Delegate.Remove((Delegate)comparand, (Delegate)value);
                    evt = Interlocked.CompareExchange<EventHandler>(ref this.CachedPdfPosSignedEvent,value2,comparand);
                }
                while (evt != comparand);
            }
        }
        /// <summary>
        /// Same lock-free add/remove loop as PdfPosSignedEvent, over CachedPdfSignedEvent with the
        /// _DBJCAPdfSealEvents_PdfSignedEventEventHandler delegate type.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent
        {
            add
            {
                _DBJCAPdfSealEvents_PdfSignedEventEventHandler evt = this.CachedPdfSignedEvent;
                _DBJCAPdfSealEvents_PdfSignedEventEventHandler comparand;
                do
                {
                    comparand = evt;
                    // Combine returns Delegate, so the cast back to the handler type is needed
                    // before storing it in the typed field.
                    _DBJCAPdfSealEvents_PdfSignedEventEventHandler value2 
                        = (_DBJCAPdfSealEvents_PdfSignedEventEventHandler)Delegate.Combine((Delegate)comparand,value);
                    evt = Interlocked.CompareExchange<_DBJCAPdfSealEvents_PdfSignedEventEventHandler>(ref this.CachedPdfSignedEvent,value2,comparand);
                }
                while (evt != comparand);
            }
            remove
            {
                _DBJCAPdfSealEvents_PdfSignedEventEventHandler evt = this.CachedPdfSignedEvent;
                _DBJCAPdfSealEvents_PdfSignedEventEventHandler comparand;
                do
                {
                    comparand = evt;
                    // Removing from a null list, or removing a handler that was never added,
                    // yields the unchanged list, so an unmatched -= has no effect.
                    _DBJCAPdfSealEvents_PdfSignedEventEventHandler value2
                        = (_DBJCAPdfSealEvents_PdfSignedEventEventHandler)Delegate.Remove((Delegate)comparand,value);
                    evt = Interlocked.CompareExchange<_DBJCAPdfSealEvents_PdfSignedEventEventHandler>(ref this.CachedPdfSignedEvent,value2,comparand);
                }
                while (evt != comparand);
            }
        }
        /// <summary>
        /// Declares remove before add; the order of accessors has no effect on behaviour. Both
        /// update CachedPdfRemovedEvent with the same compare-and-retry loop.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent
        {
            remove
            {
                _DBJCAPdfSealEvents_PdfRemovedEventEventHandler evt = this.CachedPdfRemovedEvent;
                _DBJCAPdfSealEvents_PdfRemovedEventEventHandler comparand;
                do
                {
                    comparand = evt;
                    _DBJCAPdfSealEvents_PdfRemovedEventEventHandler value2
                        = (_DBJCAPdfSealEvents_PdfRemovedEventEventHandler)Delegate.Remove((Delegate)comparand,value);
                    // Retries until no other thread has swapped the field between the read and the
                    // exchange.
                    evt = Interlocked.CompareExchange<_DBJCAPdfSealEvents_PdfRemovedEventEventHandler>(ref this.CachedPdfRemovedEvent, value2,comparand);
                }
                while (evt != comparand);
            }
            add
            {
                _DBJCAPdfSealEvents_PdfRemovedEventEventHandler evt = this.CachedPdfRemovedEvent;
                _DBJCAPdfSealEvents_PdfRemovedEventEventHandler comparand;
                do
                {
                    comparand = evt;
                    _DBJCAPdfSealEvents_PdfRemovedEventEventHandler value2
                        = (_DBJCAPdfSealEvents_PdfRemovedEventEventHandler)Delegate.Combine((Delegate)comparand,value);
                    evt = Interlocked.CompareExchange<_DBJCAPdfSealEvents_PdfRemovedEventEventHandler>(ref this.CachedPdfRemovedEvent,value2,comparand);
                }
                while (evt != comparand);
            }
        }
        /// <summary>
        /// Same pattern again for CachedPdfVerifyEvent. The loop ends only once the exchange sees
        /// the list it started from.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent
        {
            add
            {
                _DBJCAPdfSealEvents_PdfVerifyEventEventHandler evt = this.CachedPdfVerifyEvent;
                _DBJCAPdfSealEvents_PdfVerifyEventEventHandler comparand;
                do
                {
                    comparand = evt;
                    _DBJCAPdfSealEvents_PdfVerifyEventEventHandler value2
                        = (_DBJCAPdfSealEvents_PdfVerifyEventEventHandler)Delegate.Combine((Delegate)comparand,value);
                    evt = Interlocked.CompareExchange<_DBJCAPdfSealEvents_PdfVerifyEventEventHandler>(ref this.CachedPdfVerifyEvent, value2, comparand);
                }
                while (evt != comparand);
            }
            remove
            {
                _DBJCAPdfSealEvents_PdfVerifyEventEventHandler evt = this.CachedPdfVerifyEvent;
                _DBJCAPdfSealEvents_PdfVerifyEventEventHandler comparand;
                do
                {
                    comparand = evt;
                    _DBJCAPdfSealEvents_PdfVerifyEventEventHandler value2
                        = (_DBJCAPdfSealEvents_PdfVerifyEventEventHandler)Delegate.Remove((Delegate)comparand, (Delegate)value);
                    evt = Interlocked.CompareExchange<_DBJCAPdfSealEvents_PdfVerifyEventEventHandler>(ref this.CachedPdfVerifyEvent, value2, comparand);
                }
                while (evt != comparand);
            }
        }
        /// <summary>
        /// AxHost calls this after AttachInterfaces, so ocx is normally already set here. If
        /// creating the sink or the connection throws, the exception is caught and dropped, no
        /// events are delivered, and m_cookie keeps its previous value.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is given this control, so it has access to the internal RaiseOn*
                // methods.
                m_events = new AxMINETIAPdfSealEventMulticaster(this);
                // Connects m_events to the connection point of this.ocx for the
                // _DBJCAPdfSealEvents interface. The sink has to fit that interface for the
                // connection to be made.
                m_cookie = new ConnectionPointCookie(this.ocx, (object) m_events,typeof(NorvaRix._DBJCAPdfSealEvents));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Called by AxHost when the control is torn down. It undoes CreateSink, and any exception,
        /// including one from an unset m_cookie, is caught and dropped.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // After Disconnect, the control no longer calls into m_events, so the RaiseOn*
                // methods stop being reached through the sink.
                this.m_cookie.Disconnect();
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists, before CreateSink, which needs ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object. If the cast to _DBJCAPdfSeal fails,
                // the exception is swallowed and ocx stays null, so every wrapper below throws
                // InvalidActiveXStateException.
                this.ocx = (NorvaRix._DBJCAPdfSeal) this.GetOcx();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The base constructor takes the class id that AxHost uses to create the COM object. It
        /// matches the Clsid attribute above.
        /// </summary>
        public AxMINETIAPdfSeal() : base("1a5f8ea9-5a10-47ef-81e7-df7ad23955bc")
        {
        }
        
        // pos seal signed event
        internal void RaiseOnPdfPosSignedEvent(object sender, EventArgs e)
        {
            // A null field means no handler is subscribed, and raising then does nothing.
            if (this.CachedPdfPosSignedEvent != null)
            {
                // Invokes each subscribed handler in the order it was added, passing sender and e
                // unchanged. If one handler throws, later ones do not run and the exception
                // reaches the caller.
                this.CachedPdfPosSignedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises PdfSignedEvent with the given event object unchanged. It is internal, so only
        /// code in this assembly can fire it.
        /// </summary>
        internal void RaiseOnPdfSignedEvent(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e)
        {
            if (this.CachedPdfSignedEvent != null)
            {
                // Handlers run synchronously on the calling thread; control returns only after the
                // last one finishes.
                this.CachedPdfSignedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises PdfRemovedEvent the same way; nothing happens when no handler is subscribed.
        /// </summary>
        internal void RaiseOnPdfRemovedEvent(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e)
        {
            if (this.CachedPdfRemovedEvent != null)
            {
                this.CachedPdfRemovedEvent(sender, e);
            }
        }
        /// <summary>
        /// Raises PdfVerifyEvent; sender and e are forwarded without checks, so a null e reaches
        /// handlers as null.
        /// </summary>
        internal void RaiseOnPdfVerifyEvent(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e)
        {
            if (this.CachedPdfVerifyEvent != null)
            {
                this.CachedPdfVerifyEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Every public method from here on follows one shape: throw if ocx is null, otherwise call
        /// the same-named interface method and return its result as-is. They are virtual, so a
        /// subclass can change the forwarding.
        /// </summary>
        public virtual int Hide_ToolBar()
        {
            if (this.ocx == null)
            {
                // The exception carries the method name and marks the failure as a method call,
                // not a property get or set.
                throw new AxHost.InvalidActiveXStateException("Hide_ToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int status comes straight from the control; this wrapper neither interprets it
            // nor turns it into an exception.
            int num = this.ocx.Hide_ToolBar();
            return num;
        }
        
        public virtual int Show_ToolBar()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Show_ToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Show_ToolBar();
            return num;
        }
        
        public virtual int Pdf_Open()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes no arguments here; whatever the control does to open a file happens inside the
            // COM call.
            int num = this.ocx.Pdf_Open();
            return num;
        }
        
        public virtual int Pdf_Save()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Save();
            return num;
        }
        
        public virtual int Pdf_ZoomIn()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_ZoomIn();
            return num;
        }
        
        public virtual int Pdf_ZoomOut()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_ZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_ZoomOut();
            return num;
        }
        
        public virtual int Pdf_PageUp()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_PageUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_PageUp();
            return num;
        }
        
        public virtual int Pdf_PageDown()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_PageDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_PageDown();
            return num;
        }
        
        /// <summary>
        /// pagenum is forwarded without a range check, so any bounds handling happens inside the
        /// control.
        /// </summary>
        public virtual int Pdf_PageOn(int pagenum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_PageOn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_PageOn(pagenum);
            return num;
        }
        
        public virtual int Pdf_OnSize()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_OnSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_OnSize();
            return num;
        }
        
        public virtual int Pdf_Sign()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Sign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Sign();
            return num;
        }
        
        public virtual int Pdf_Verify()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Verify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Verify();
            return num;
        }
        
        /// <summary>
        /// pdfpath is passed unchanged, including a null or empty string.
        /// </summary>
        public virtual int Pdf_Open_path(string pdfpath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Open_path", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Open_path(pdfpath);
            return num;
        }
        
        /// <summary>
        /// winW and winH go through in that order; swapping them still compiles, because both are
        /// int.
        /// </summary>
        public virtual int Pdf_Reload_page(int winW, int winH)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Reload_page", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Reload_page(winW, winH);
            return num;
        }
        
        public virtual int Pdf_GetPageCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_GetPageCount();
            return num;
        }
        
        public virtual int Pdf_GetPageNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetPageNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_GetPageNum();
            return num;
        }
        
        /// <summary>
        /// A string result is returned as the control produced it, and may be null or empty.
        /// </summary>
        public virtual string Pdf_GetFileName()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_GetFileName();
            return text;
        }
        
        public virtual string Pdf_GetFilePath()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_GetFilePath();
            return text;
        }
        
        public virtual int GetFileChange()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFileChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.GetFileChange();
            return num;
        }
        
        /// <summary>
        /// savePath is forwarded verbatim, and the status is returned untouched.
        /// </summary>
        public virtual int Pdf_Save_Path(string savePath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Save_Path", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Save_Path(savePath);
            return num;
        }
        
        public virtual int Pdf_BatchSign()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_BatchSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_BatchSign();
            return num;
        }
        
        public virtual int Pdf_Go_SignPos()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Go_SignPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Go_SignPos();
            return num;
        }
        
        /// <summary>
        /// void wrapper: the control returns nothing, so there is no status to check. bShow is an
        /// int, not a bool, and is passed as given.
        /// </summary>
        public virtual void Pdf_Show_Outline(int bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Show_Outline", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Show_Outline(bShow);
        }
        
        /// <summary>
        /// Returns the control's string result unchanged; nothing is decoded here.
        /// </summary>
        public virtual string Pdf_GetFileBase64()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_GetFileBase64();
            return text;
        }
        
        public virtual int Pdf_RemoveSign()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_RemoveSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_RemoveSign();
            return num;
        }
        
        /// <summary>
        /// toolBtnNames and state are forwarded together in one call; their format is whatever the
        /// control accepts.
        /// </summary>
        public virtual int Pdf_EnableToolBtn(string toolBtnNames, int state)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_EnableToolBtn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_EnableToolBtn(toolBtnNames, state);
            return num;
        }
        
        public virtual int Pdf_GetSealCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetSealCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_GetSealCount();
            return num;
        }
        
        public virtual int Pdf_ShowStateBar(int bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_ShowStateBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_ShowStateBar(bShow);
            return num;
        }
        
        public virtual int Pdf_IsOpen()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_IsOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_IsOpen();
            return num;
        }
        
        public virtual int Pdf_Close()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Close();
            return num;
        }
        
        /// <summary>
        /// searchText goes through as given, and the control's string reply is returned without
        /// parsing.
        /// </summary>
        public virtual string Pdf_SearchText(string searchText)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string text = this.ocx.Pdf_SearchText(searchText);

            return text;
        }
        
        /// <summary>
        /// void wrapper taking pageno and y, in that order, both ints passed unchanged.
        /// </summary>
        public virtual void Pdf_Go_Position(int pageno, int y)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Go_Position", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Go_Position(pageno, y);
        }
        
        /// <summary>
        /// url is passed as a plain string with no validation in this wrapper.
        /// </summary>
        public virtual int Pdf_SubmitServer(string url)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SubmitServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_SubmitServer(url);
            return num;
        }
        
        /// <summary>
        /// pdfBase64 is handed over as-is; this wrapper does no encoding or decoding.
        /// </summary>
        public virtual int Pdf_OpenBase64(string pdfBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_OpenBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_OpenBase64(pdfBase64);
            return num;
        }
        
        public virtual int Pdf_SaveAs()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_SaveAs();
            return num;
        }
        
        public virtual int Pdf_Print()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_Print", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_Print();
            return num;
        }
        
        public virtual string Pdf_GetPosParam()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetPosParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_GetPosParam();
            return text;
        }
        
        /// <summary>
        /// The two float coordinates and the string are forwarded without conversion, so the caller
        /// must supply values in whatever units the control expects.
        /// </summary>
        public virtual int Pdf_BatchSignByCoordinate(string outFileNameBase64, float xPos, float yPos)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_BatchSignByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_BatchSignByCoordinate(outFileNameBase64, xPos, yPos);
            return num;
        }
        
        public virtual int Pdf_GetPageSize(int pageNumber, int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_GetPageSize(pageNumber, type);
            return num;
        }
        
        /// <summary>
        /// Six positional arguments go through in this exact order. startPage and endPage are not
        /// compared or checked here.
        /// </summary>
        public virtual int FilePrintPDF(string inputFileNameBase64, string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FilePrintPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FilePrintPDF(inputFileNameBase64, printDeviceNameBase64, startPage, endPage, printDirection, printMode);
            return num;
        }
        
        /// <summary>
        /// Eight positional arguments, five of them ints, are forwarded in order. Since several
        /// share a type, a mix-up compiles but changes the meaning.
        /// </summary>
        public virtual int FileBatchSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileBatchSealByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileBatchSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
            return num;
        }
        
        /// <summary>
        /// Returns the control's int result for the given file string unchanged.
        /// </summary>
        public virtual int FileGetPageCount(string inputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileGetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileGetPageCount(inputFileNameBase64);
            return num;
        }
        
        public virtual string Pdf_VerifyDetail()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_VerifyDetail", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_VerifyDetail();
            return text;
        }
        
        /// <summary>
        /// bizNum is forwarded after the coordinates, exactly as given.
        /// </summary>
        public virtual int FileSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSealByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
            return num;
        }
        
        /// <summary>
        /// lSearchType and lMultiSeal are plain ints passed through; no allowed values are enforced
        /// in this wrapper.
        /// </summary>
        public virtual int FileSealByKeywords(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSealByKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileSealByKeywords(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal);
            return num;
        }
        
        /// <summary>
        /// lVerifyAll and lSigNum go through as given, and the int status is returned.
        /// </summary>
        public virtual int FileVerify(string inputFileNameBase64, int lVerifyAll, int lSigNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileVerify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileVerify(inputFileNameBase64, lVerifyAll, lSigNum);
            return num;
        }
        
        /// <summary>
        /// Seven arguments are forwarded in order. lStartShare, lVertPos and lOffset are not
        /// range-checked here.
        /// </summary>
        public virtual int FilePagingSeal(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FilePagingSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FilePagingSeal(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lStartShare, lVertPos, lOffset);
            return num;
        }
        /// <summary>
        /// void wrapper with no arguments; it only guards ocx and calls through.
        /// </summary>
        public virtual void Pdf_About()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_About", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_About();
        }
        
        public virtual int Pdf_SignContent()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SignContent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_SignContent();
            return num;
        }
        
        /// <summary>
        /// void wrapper; repeated calls each reach the control, and nothing is tracked on this
        /// side.
        /// </summary>
        public virtual void Pdf_RotateMinus()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_RotateMinus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_RotateMinus();
        }
        
        /// <summary>
        /// Same shape as Pdf_RotateMinus: a null check, then a call with no return value.
        /// </summary>
        public virtual void Pdf_RotateAdd()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_RotateAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_RotateAdd();
        }
        
        public virtual int Pdf_PagingSign()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_PagingSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_PagingSign();
            return num;
        }
        
        /// <summary>
        /// Takes no URL argument here, and returns nothing.
        /// </summary>
        public virtual void Pdf_SetUrl()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SetUrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_SetUrl();
        }
        
        /// <summary>
        /// lShow is an int flag passed without conversion to bool.
        /// </summary>
        public virtual void Pdf_ShowLeftBar(int lShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_ShowLeftBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_ShowLeftBar(lShow);
        }
        
        /// <summary>
        /// jsonData is forwarded as raw text; nothing here parses or validates the JSON.
        /// </summary>
        public virtual int Pdf_SetWaterMarkInfo(string jsonData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SetWaterMarkInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_SetWaterMarkInfo(jsonData);
            return num;
        }
        
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string Pdf_GetVersion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_GetVersion();
            return text;
        }
        
        public virtual int FileGetSealCount(string inputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileGetSealCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileGetSealCount(inputFileNameBase64);
            return num;
        }
        
        public virtual string FileGetPic()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileGetPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.FileGetPic();
            return text;
        }
        
        /// <summary>
        /// Both string arguments go through in order, url first, and the string result comes back
        /// untouched.
        /// </summary>
        public virtual string FileDownload(string urlBase64, string localpathBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.FileDownload(urlBase64, localpathBase64);
            return text;
        }
        
        public virtual string FileBase64Encode(string filepathBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileBase64Encode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.FileBase64Encode(filepathBase64);
            return text;
        }
        
        public virtual int FileConfirmSign(string srcpathBase64, string outpathBase64, string @params)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileConfirmSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileConfirmSign(srcpathBase64, outpathBase64, @params);
            return num;
        }
        
        /// <summary>
        /// Argument order is the reverse of FileDownload: local path first, then url.
        /// </summary>
        public virtual int FileUpLoad(string localpathBase64, string urlBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileUpLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileUpLoad(localpathBase64, urlBase64);
            return num;
        }
        
        /// <summary>
        /// Takes no coordinates, unlike FileSealByCoordinate; only the page number and bizNum go
        /// with the two file strings.
        /// </summary>
        public virtual int FileSealNoPicByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSealNoPicByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileSealNoPicByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, bizNum);
            return num;
        }
        
        /// <summary>
        /// Same arguments as FileBatchSealByCoordinate, but it returns the control's string instead
        /// of an int status.
        /// </summary>
        public virtual string MultiFileBatchSealByCoordinate(string inputFilePathBase64, string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MultiFileBatchSealByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.MultiFileBatchSealByCoordinate(inputFilePathBase64, outputFilePathBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
            return text;
        }
        
        /// <summary>
        /// Mirrors FileSealByCoordinate, returning a string rather than an int.
        /// </summary>
        public virtual string MultiFileSealByCoordinate(string inputFilePathBase64, string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MultiFileSealByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.MultiFileSealByCoordinate(inputFilePathBase64, outputFilePathBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
            return text;
        }
        
        /// <summary>
        /// Mirrors FileSealByKeywords with a string result; both int flags pass through unchanged.
        /// </summary>
        public virtual string MultiFileSealByKeywords(string inputFilePathBase64, string outputFilePathBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MultiFileSealByKeywords", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.MultiFileSealByKeywords(inputFilePathBase64, outputFilePathBase64, strKeywordBase64, lSearchType, lMultiSeal);
            return text;
        }
        
        /// <summary>
        /// jsonData is forwarded raw, and the string reply is returned as-is.
        /// </summary>
        public virtual string FileGetSignContentPic(string jsonData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileGetSignContentPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.FileGetSignContentPic(jsonData);
            return text;
        }
        
        /// <summary>
        /// Seven arguments, with sealPicBase64 last, are forwarded in order and not decoded here.
        /// </summary>
        public virtual int FileSealPicByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum, string sealPicBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileSealPicByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.FileSealPicByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum, sealPicBase64);
            return num;
        }
        
        /// <summary>
        /// Returns the control's string result unchanged; nothing is parsed or cached.
        /// </summary>
        public virtual string GetUserCert()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.GetUserCert();
            return text;
        }
        
        /// <summary>
        /// certID is passed as given, and the int status is returned.
        /// </summary>
        public virtual int Pdf_SetUserCertId(string certID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_SetUserCertId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_SetUserCertId(certID);
            return num;
        }
        
        /// <summary>
        /// operType selects behaviour inside the control; this wrapper forwards it with no checks
        /// on its value.
        /// </summary>
        public virtual string FileLocalOper(int operType, string filepathBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileLocalOper", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.FileLocalOper(operType, filepathBase64);
            return text;
        }
        
        /// <summary>
        /// Source path first, then output path; the string result is returned unchanged.
        /// </summary>
        public virtual string FileTempCopy(string srcpathBase64, string outpathBase64)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileTempCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.FileTempCopy(srcpathBase64, outpathBase64);
            return text;
        }
        
        /// <summary>
        /// The outline data comes back as the control's string, without parsing.
        /// </summary>
        public virtual string Pdf_GetOutlines()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GetOutlines", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string text = this.ocx.Pdf_GetOutlines();
            return text;
        }
        
        /// <summary>
        /// outlineTitle is forwarded as given; how matching works is up to the control.
        /// </summary>
        public virtual int Pdf_GotoOutlineTitle(string outlineTitle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pdf_GotoOutlineTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.Pdf_GotoOutlineTitle(outlineTitle);
            return num;
        }

    }
}
