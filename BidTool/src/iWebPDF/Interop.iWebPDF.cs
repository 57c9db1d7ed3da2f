/*
 * Receives the callbacks defined by the IPDFReaderEvents interface and forwards each to a matching
 * .NET delegate. Each interface method checks its own delegate field and invokes it with the same
 * arguments when one is set; when the field is null the callback is dropped with no effect. The
 * delegate fields are public, so code holding the helper assigns or combines handlers on them
 * directly, and no event depends on another. The constructor starts with no handlers attached and
 * the cookie at zero.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace iWebPDF
{
    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None stops a
    /// class interface from being generated. COM callers therefore reach this object only through
    /// the interfaces it implements, here IPDFReaderEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPDFReaderEvents_SinkHelper : IPDFReaderEvents
    {
        /// <summary>
        /// Each of these twenty delegate fields backs exactly one interface method below, and a
        /// null field means nobody listens to that event. A multicast delegate assigned to a field
        /// runs all of its handlers in order on each callback.
        /// </summary>
        public IPDFReaderEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IPDFReaderEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IPDFReaderEvents_OnStatusEventHandler m_OnStatusDelegate;
        public IPDFReaderEvents_OnOpenEventHandler m_OnOpenDelegate;
        public IPDFReaderEvents_OnCloseEventHandler m_OnCloseDelegate;
        public IPDFReaderEvents_OnAddSignatureEventHandler m_OnAddSignatureDelegate;
        public IPDFReaderEvents_OnDelSignatureEventHandler m_OnDelSignatureDelegate;
        public IPDFReaderEvents_OnModSignatureEventHandler m_OnModSignatureDelegate;
        public IPDFReaderEvents_OnMenuClickEventHandler m_OnMenuClickDelegate;
        public IPDFReaderEvents_OnToolsClickEventHandler m_OnToolsClickDelegate;
        public IPDFReaderEvents_OnPageNoChangeEventHandler m_OnPageNoChangeDelegate;
        public IPDFReaderEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IPDFReaderEvents_OnSnapShotEventHandler m_OnSnapShotDelegate;
        public IPDFReaderEvents_OnWebOpenAfterEventHandler m_OnWebOpenAfterDelegate;
        public IPDFReaderEvents_OnWebSaveAfterEventHandler m_OnWebSaveAfterDelegate;
        public IPDFReaderEvents_OnPostilFinishEventHandler m_OnPostilFinishDelegate;
        public IPDFReaderEvents_OnPostilCancelEventHandler m_OnPostilCancelDelegate;
        public IPDFReaderEvents_OnViewChangeEventHandler m_OnViewChangeDelegate;
        public IPDFReaderEvents_OnPrintStartEventHandler m_OnPrintStartDelegate;
        public IPDFReaderEvents_OnPrintCancelEventHandler m_OnPrintCancelDelegate;
        /// <summary>
        /// The constructor sets this to zero, and none of the event methods below read it, so its
        /// value has no effect on dispatch.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every method below follows this pattern: test the field, then invoke it if set. An
        /// exception thrown by a handler is not caught here, so it passes back out to whoever
        /// raised the event.
        /// </summary>
        public void OnCreate()
        {
            if (m_OnCreateDelegate != null)
            {
                m_OnCreateDelegate();
                return;
            }
        }

        public void OnDestroy()
        {
            if (m_OnDestroyDelegate != null)
            {
                m_OnDestroyDelegate();
                return;
            }
        }

        /// <summary>
        /// The status string is passed through unchanged, including when it is null or empty.
        /// </summary>
        public void OnStatus(string a)
        {
            if (m_OnStatusDelegate != null)
            {
                m_OnStatusDelegate(a);
                return;
            }
        }

        public void OnOpen()
        {
            if (m_OnOpenDelegate != null)
            {
                m_OnOpenDelegate();
                return;
            }
        }

        public void OnClose()
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate();
                return;
            }
        }

        public void OnAddSignature(int a)
        {
            if (m_OnAddSignatureDelegate != null)
            {
                m_OnAddSignatureDelegate(a);
                return;
            }
        }

        public void OnDelSignature(int a)
        {
            if (m_OnDelSignatureDelegate != null)
            {
                m_OnDelSignatureDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Both arguments go to the handler in the order received, and the helper does not
        /// interpret the int or the bool.
        /// </summary>
        public void OnModSignature(int a, bool b)
        {
            if (m_OnModSignatureDelegate != null)
            {
                m_OnModSignatureDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// OnToolsClick has the same (int, string) shape but its own field, so a handler attached
        /// here never sees tool clicks, and the reverse also holds.
        /// </summary>
        public void OnMenuClick(int a, string b)
        {
            if (m_OnMenuClickDelegate != null)
            {
                m_OnMenuClickDelegate(a, b);
                return;
            }
        }

        public void OnToolsClick(int a, string b)
        {
            if (m_OnToolsClickDelegate != null)
            {
                m_OnToolsClickDelegate(a, b);
                return;
            }
        }

        public void OnPageNoChange(int a)
        {
            if (m_OnPageNoChangeDelegate != null)
            {
                m_OnPageNoChangeDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Both ints go through as received with no mapping, so the handler gets the raw values
        /// from the event source.
        /// </summary>
        public void OnKeyPress(int a, int b)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(a, b);
                return;
            }
        }

        public void OnSnapShot()
        {
            if (m_OnSnapShotDelegate != null)
            {
                m_OnSnapShotDelegate();
                return;
            }
        }

        public void OnWebOpenAfter()
        {
            if (m_OnWebOpenAfterDelegate != null)
            {
                m_OnWebOpenAfterDelegate();
                return;
            }
        }

        public void OnWebSaveAfter()
        {
            if (m_OnWebSaveAfterDelegate != null)
            {
                m_OnWebSaveAfterDelegate();
                return;
            }
        }

        public void OnPostilFinish()
        {
            if (m_OnPostilFinishDelegate != null)
            {
                m_OnPostilFinishDelegate();
                return;
            }
        }

        public void OnPostilCancel()
        {
            if (m_OnPostilCancelDelegate != null)
            {
                m_OnPostilCancelDelegate();
                return;
            }
        }

        public void OnViewChange()
        {
            if (m_OnViewChangeDelegate != null)
            {
                m_OnViewChangeDelegate();
                return;
            }
        }

        public void OnPrintStart()
        {
            if (m_OnPrintStartDelegate != null)
            {
                m_OnPrintStartDelegate();
                return;
            }
        }

        /// <summary>
        /// If IPDFReaderEvents gains a method, this class must implement it to compile. Follow the
        /// same pattern: add a field, a null check and a forward, and reset the new field in the
        /// constructor.
        /// </summary>
        public void OnPrintCancel()
        {
            if (m_OnPrintCancelDelegate != null)
            {
                m_OnPrintCancelDelegate();
                return;
            }
        }

        /// <summary>
        /// This constructor is internal, so only code in the same assembly can create a sink.
        /// </summary>
        internal IPDFReaderEvents_SinkHelper()
        {
            // After these assignments every callback is ignored until a handler field is assigned.
            m_dwCookie = 0;
            m_OnCreateDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnStatusDelegate = null;
            m_OnOpenDelegate = null;
            m_OnCloseDelegate = null;
            m_OnAddSignatureDelegate = null;
            m_OnDelSignatureDelegate = null;
            m_OnModSignatureDelegate = null;
            m_OnMenuClickDelegate = null;
            m_OnToolsClickDelegate = null;
            m_OnPageNoChangeDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnSnapShotDelegate = null;
            m_OnWebOpenAfterDelegate = null;
            m_OnWebSaveAfterDelegate = null;
            m_OnPostilFinishDelegate = null;
            m_OnPostilCancelDelegate = null;
            m_OnViewChangeDelegate = null;
            m_OnPrintStartDelegate = null;
            m_OnPrintCancelDelegate = null;
        }
    }
}
