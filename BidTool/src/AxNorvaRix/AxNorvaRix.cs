/*
 * Carries result codes from a PDF seal event source to .NET listeners. The multicaster implements
 * the _DBJCAPdfSealEvents interface. Each of its callbacks wraps the incoming int in a matching
 * event-argument object, or a plain EventArgs when there is no value, and hands it to the parent's
 * matching Raise method with the parent as sender. The delegates give handler signatures for the
 * three result-carrying events.
 */
namespace AxNorvaRix
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public class _DBJCAPdfSealEvents_PdfSignedEventEvent
    {
        /// <summary>
        /// Copied unchanged from the callback argument; nothing here interprets its value.
        /// </summary>
        public int signResult;
        public _DBJCAPdfSealEvents_PdfSignedEventEvent(int signResult)
        {
            this.signResult = signResult;
        }

    }
    public class _DBJCAPdfSealEvents_PdfRemovedEventEvent
    {
        public int removeResult;
        public _DBJCAPdfSealEvents_PdfRemovedEventEvent(int removeResult)
        {
            this.removeResult = removeResult;
        }

    }
    public class _DBJCAPdfSealEvents_PdfVerifyEventEvent
    {
        public int verifyResult;
        public _DBJCAPdfSealEvents_PdfVerifyEventEvent(int verifyResult)
        {
            this.verifyResult = verifyResult;
        }

    }


    /// <summary>
    /// With ClassInterfaceType.None, COM interop generates no class interface, so COM callers reach
    /// this object only through _DBJCAPdfSealEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMINETIAPdfSealEventMulticaster : NorvaRix._DBJCAPdfSealEvents
    {

        /// <summary>
        /// The only state; it receives every forwarded event and is also the sender, so a null
        /// parent makes each callback throw NullReferenceException.
        /// </summary>
        private AxMINETIAPdfSeal parent;

        public AxMINETIAPdfSealEventMulticaster(AxMINETIAPdfSeal parent)
        {
            this.parent = parent;
        }


        public virtual void PdfPosSignedEvent()
        {
            // No result arrives with this callback, so a plain EventArgs is forwarded.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPdfPosSignedEvent(parent, e);
        }

        public virtual void PdfSignedEvent(int signResult)
        {
            // The same wrap-then-forward steps repeat below: signResult 0, for example, reaches
            // handlers as e.signResult == 0.
            AxNorvaRix._DBJCAPdfSealEvents_PdfSignedEventEvent e = new AxNorvaRix._DBJCAPdfSealEvents_PdfSignedEventEvent(signResult);
            this.parent.RaiseOnPdfSignedEvent(parent, e);
        }

        public virtual void PdfRemovedEvent(int removeResult)
        {
            AxNorvaRix._DBJCAPdfSealEvents_PdfRemovedEventEvent e = new AxNorvaRix._DBJCAPdfSealEvents_PdfRemovedEventEvent(removeResult);
            this.parent.RaiseOnPdfRemovedEvent(parent, e);
        }

        public virtual void PdfVerifyEvent(int verifyResult)
        {
            AxNorvaRix._DBJCAPdfSealEvents_PdfVerifyEventEvent e = new AxNorvaRix._DBJCAPdfSealEvents_PdfVerifyEventEvent(verifyResult);
            this.parent.RaiseOnPdfVerifyEvent(parent, e);
        }



    }

    /// <summary>
    /// Handlers receive the parent control as sender, as passed by the multicaster.
    /// </summary>
    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(object sender, AxNorvaRix._DBJCAPdfSealEvents_PdfRemovedEventEvent e);

    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(object sender, AxNorvaRix._DBJCAPdfSealEvents_PdfSignedEventEvent e);

    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(object sender, AxNorvaRix._DBJCAPdfSealEvents_PdfVerifyEventEvent e);
}
