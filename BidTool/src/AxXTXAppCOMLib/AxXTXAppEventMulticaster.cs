/*
 * Receives USB key change, insert and remove callbacks through the COM event interface and
 * forwards each one to the owning AxXTXApp's matching raise method, with that control as sender
 * and an empty EventArgs.
 */
namespace AxXTXAppCOMLib {
    /// <summary>
    /// No class interface is generated, so COM reaches this object only through the implemented
    /// event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXTXAppEventMulticaster : XTXAppCOMLib._IXTXAppEvents {
        private AxXTXApp parent;
        public AxXTXAppEventMulticaster(AxXTXApp parent) {
            this.parent = parent;
        }
        public virtual void OnUsbkeyChange() {
            // The callback carries no data, so an empty EventArgs is enough.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnUsbkeyChange(parent, e);
        }
        public virtual void OnUsbkeyInsert() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnUsbkeyInsert(parent, e);
        }
        public virtual void OnUsbkeyRemove() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnUsbkeyRemove(parent, e);
        }
    }
}
