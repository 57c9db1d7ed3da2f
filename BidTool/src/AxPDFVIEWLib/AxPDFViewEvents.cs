namespace AxPDFVIEWLib
{
    using System;

    public class _DPDFViewEvents_PageChangeEvent
    {
        public int lPage;
        public int lparam;

        public _DPDFViewEvents_PageChangeEvent(int lPage, int lparam)
        {
            this.lPage = lPage;
            this.lparam = lparam;
        }
    }

    public class _DPDFViewEvents_Click1Event
    {
        public int lPageIndex;

        public _DPDFViewEvents_Click1Event(int lPageIndex)
        {
            this.lPageIndex = lPageIndex;
        }
    }

    public class _DPDFViewEvents_MouseMoveEvent
    {
        public short Button;
        public short Shift;
        public int x;
        public int y;

        public _DPDFViewEvents_MouseMoveEvent(short Button, short Shift, int x, int y)
        {
            this.Button = Button;
            this.Shift = Shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DPDFViewEvents_MouseDownEvent
    {
        public short Button;
        public short Shift;
        public int x;
        public int y;

        public _DPDFViewEvents_MouseDownEvent(short Button, short Shift, int x, int y)
        {
            this.Button = Button;
            this.Shift = Shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DPDFViewEvents_MouseUpEvent
    {
        public short Button;
        public short Shift;
        public int x;
        public int y;

        public _DPDFViewEvents_MouseUpEvent(short Button, short Shift, int x, int y)
        {
            this.Button = Button;
            this.Shift = Shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DPDFViewEvents_SaveSigEventEvent
    {
        public byte data;
        public int dataSize;
        public int isSaveOk;
        public byte userData;
        public int userDataSize;

        public _DPDFViewEvents_SaveSigEventEvent(byte data, int dataSize, int isSaveOk, byte userData, int userDataSize)
        {
            this.data = data;
            this.dataSize = dataSize;
            this.isSaveOk = isSaveOk;
            this.userData = userData;
            this.userDataSize = userDataSize;
        }
    }

    public class _DPDFViewEvents_VerifySignatureEventEvent
    {
        public byte digest;
        public int digestSize;
        public byte signedData;
        public int signedDataSize;
        public byte extValue;
        public int extValueSize;
        public int isValid;

        public _DPDFViewEvents_VerifySignatureEventEvent(byte digest, int digestSize, byte signedData, int signedDataSize, byte extValue, int extValueSize, int isValid)
        {
            this.digest = digest;
            this.digestSize = digestSize;
            this.signedData = signedData;
            this.signedDataSize = signedDataSize;
            this.extValue = extValue;
            this.extValueSize = extValueSize;
            this.isValid = isValid;
        }
    }

    public class _DPDFViewEvents_SignEventEvent
    {
        public byte digest;
        public int digestSize;
        public byte extValue;
        public int extValueSize;
        public int maxEncDataSize;
        public int encData;
        public int encDataSize;
        public byte userData;
        public int userDataSize;

        public _DPDFViewEvents_SignEventEvent(byte digest, int digestSize, byte extValue, int extValueSize, int maxEncDataSize, int encData, int encDataSize, byte userData, int userDataSize)
        {
            this.digest = digest;
            this.digestSize = digestSize;
            this.extValue = extValue;
            this.extValueSize = extValueSize;
            this.maxEncDataSize = maxEncDataSize;
            this.encData = encData;
            this.encDataSize = encDataSize;
            this.userData = userData;
            this.userDataSize = userDataSize;
        }
    }

    public class _DPDFViewEvents_SigFreeEventEvent
    {
        public byte ptr;

        public _DPDFViewEvents_SigFreeEventEvent(byte ptr)
        {
            this.ptr = ptr;
        }
    }

    public class _DPDFViewEvents_OnMovePicModeEvent
    {
        public float picH;

        public _DPDFViewEvents_OnMovePicModeEvent(float picH)
        {
            this.picH = picH;
        }
    }

    public class _DPDFViewEvents_OnVerifySigValueEvent
    {
        public byte sigValue;
        public int sigValueLen;
        public int isValid;

        public _DPDFViewEvents_OnVerifySigValueEvent(byte sigValue, int sigValueLen, int isValid)
        {
            this.sigValue = sigValue;
            this.sigValueLen = sigValueLen;
            this.isValid = isValid;
        }
    }

    public delegate void _DPDFViewEvents_PageChangeEventHandler(object sender, _DPDFViewEvents_PageChangeEvent e);

    public delegate void _DPDFViewEvents_Click1EventHandler(object sender, _DPDFViewEvents_Click1Event e);

    public delegate void _DPDFViewEvents_MouseMoveEventHandler(object sender, _DPDFViewEvents_MouseMoveEvent e);

    public delegate void _DPDFViewEvents_MouseDownEventHandler(object sender, _DPDFViewEvents_MouseDownEvent e);

    public delegate void _DPDFViewEvents_MouseUpEventHandler(object sender, _DPDFViewEvents_MouseUpEvent e);

    public delegate void _DPDFViewEvents_SaveSigEventEventHandler(object sender, _DPDFViewEvents_SaveSigEventEvent e);

    public delegate void _DPDFViewEvents_VerifySignatureEventEventHandler(object sender, _DPDFViewEvents_VerifySignatureEventEvent e);

    public delegate void _DPDFViewEvents_SignEventEventHandler(object sender, _DPDFViewEvents_SignEventEvent e);

    public delegate void _DPDFViewEvents_SigFreeEventEventHandler(object sender, _DPDFViewEvents_SigFreeEventEvent e);

    public delegate void _DPDFViewEvents_OnMovePicModeEventHandler(object sender, _DPDFViewEvents_OnMovePicModeEvent e);

    public delegate void _DPDFViewEvents_OnVerifySigValueEventHandler(object sender, _DPDFViewEvents_OnVerifySigValueEvent e);

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPDFViewEventMulticaster : PDFVIEWLib._DPDFViewEvents
    {
        private AxPDFView parent;

        public AxPDFViewEventMulticaster(AxPDFView parent)
        {
            this.parent = parent;
        }

        public virtual void PageChange(int lPage, int lparam)
        {
            _DPDFViewEvents_PageChangeEvent e = new _DPDFViewEvents_PageChangeEvent(lPage, lparam);
            this.parent.RaiseOnPageChange(this.parent, e);
        }

        public virtual void Click1(int lPageIndex)
        {
            _DPDFViewEvents_Click1Event e = new _DPDFViewEvents_Click1Event(lPageIndex);
            this.parent.RaiseOnClick1(this.parent, e);
        }

        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void MouseMove(short Button, short Shift, int x, int y)
        {
            _DPDFViewEvents_MouseMoveEvent e = new _DPDFViewEvents_MouseMoveEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        public virtual void MouseDown(short Button, short Shift, int x, int y)
        {
            _DPDFViewEvents_MouseDownEvent e = new _DPDFViewEvents_MouseDownEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        public virtual void MouseUp(short Button, short Shift, int x, int y)
        {
            _DPDFViewEvents_MouseUpEvent e = new _DPDFViewEvents_MouseUpEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void SaveSigEvent(ref byte data, int dataSize, ref int isSaveOk, ref byte userData, int userDataSize)
        {
            _DPDFViewEvents_SaveSigEventEvent e = new _DPDFViewEvents_SaveSigEventEvent(data, dataSize, isSaveOk, userData, userDataSize);
            this.parent.RaiseOnSaveSigEvent(this.parent, e);
            data = e.data;
            isSaveOk = e.isSaveOk;
            userData = e.userData;
        }

        public virtual void VerifySignatureEvent(ref byte digest, int digestSize, ref byte signedData, int signedDataSize, ref byte extValue, int extValueSize, ref int isValid)
        {
            _DPDFViewEvents_VerifySignatureEventEvent e = new _DPDFViewEvents_VerifySignatureEventEvent(digest, digestSize, signedData, signedDataSize, extValue, extValueSize, isValid);
            this.parent.RaiseOnVerifySignatureEvent(this.parent, e);
            digest = e.digest;
            signedData = e.signedData;
            extValue = e.extValue;
            isValid = e.isValid;
        }

        public virtual void SignEvent(ref byte digest, int digestSize, ref byte extValue, int extValueSize, int maxEncDataSize, ref int encData, ref int encDataSize, ref byte userData, int userDataSize)
        {
            _DPDFViewEvents_SignEventEvent e = new _DPDFViewEvents_SignEventEvent(digest, digestSize, extValue, extValueSize, maxEncDataSize, encData, encDataSize, userData, userDataSize);
            this.parent.RaiseOnSignEvent(this.parent, e);
            digest = e.digest;
            extValue = e.extValue;
            encData = e.encData;
            encDataSize = e.encDataSize;
            userData = e.userData;
        }

        public virtual void SigFreeEvent(ref byte ptr)
        {
            _DPDFViewEvents_SigFreeEventEvent e = new _DPDFViewEvents_SigFreeEventEvent(ptr);
            this.parent.RaiseOnSigFreeEvent(this.parent, e);
            ptr = e.ptr;
        }

        public virtual void OnMovePicMode(float picH)
        {
            _DPDFViewEvents_OnMovePicModeEvent e = new _DPDFViewEvents_OnMovePicModeEvent(picH);
            this.parent.RaiseOnOnMovePicMode(this.parent, e);
        }

        public virtual void OnVerifySigValue(ref byte sigValue, int sigValueLen, ref int isValid)
        {
            _DPDFViewEvents_OnVerifySigValueEvent e = new _DPDFViewEvents_OnVerifySigValueEvent(sigValue, sigValueLen, isValid);
            this.parent.RaiseOnOnVerifySigValue(this.parent, e);
            sigValue = e.sigValue;
            isValid = e.isValid;
        }

        public virtual void OnmoveCacheSigComplete()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnmoveCacheSigComplete(this.parent, e);
        }

        public virtual void AfterOpenFile()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnAfterOpenFile(this.parent, e);
        }

        public virtual void AfterDelSignature()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnAfterDelSignature(this.parent, e);
        }

        public virtual void AfterSignPDF()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnAfterSignPDF(this.parent, e);
        }

        public virtual void ButtonedSign()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnButtonedSign(this.parent, e);
        }

        public virtual void ButtonedSignErr()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnButtonedSignErr(this.parent, e);
        }

        public virtual void OnSaveComment()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnSaveComment(this.parent, e);
        }
    }
}
