namespace AxeSealsPdfLib {
    
    
    /// <summary>
    ///Class decorates the CPdfView OCX.
    ///</summary>
    /// <remarks>
    ///Call an instance of this class to create an instance of the CPdfView OCX.
    ///</remarks>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{80699fe6-c4f4-44ee-be77-9d4d10d9cb10}")]
    public class AxCPdfViewClass : System.Windows.Forms.AxHost {
        
        private eSealsPdfLib.CPdfView ocx;
        
        /// <summary>
        /// This CLSID must match the ClsidAttribute value above.
        /// </summary>
        public AxCPdfViewClass() : 
                base("80699fe6-c4f4-44ee-be77-9d4d10d9cb10") {
        }
        
        /// <summary>
        /// A callback that fires when ActiveX control's native object is created and its properties are applied.
        /// </summary>
        protected override void AttachInterfaces() {
            // If GetOcx fails or the object is not a CPdfView, the exception is swallowed and ocx
            // stays null.
            try {
                this.ocx = ((eSealsPdfLib.CPdfView)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
}
