/*
 * Hosts an ActiveX control in a Windows Forms AxHost so that .NET code can call its four network
 * methods and receive its four log callbacks as ordinary .NET events. AttachInterfaces fetches the
 * control's dispatch interface into ocx. Each public method throws InvalidActiveXStateException
 * while ocx is null; otherwise it passes its arguments and return value straight through.
 * CreateSink connects an AxRealSvrOcxTcpEventMulticaster to the control's event interface through
 * a connection point. That multicaster packs each callback's arguments into an event-args object
 * and calls the matching internal Raise method, which invokes the delegates stored by the event
 * accessors. DetachSink disconnects the same connection point.
 */
#pragma warning disable 1591

namespace AxRealSvrOcxTcpLib {
    
    
    /// <summary>
    /// DefaultEvent makes OnReceiveGLogData the event the Forms designer wires up by default.
    /// ClsidAttribute repeats the class id that the constructor passes to AxHost.
    /// </summary>
    [System.ComponentModel.DefaultEvent("OnReceiveGLogData")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{fe364b34-c0f4-42fe-8fa1-c8fe62208946}")]
    public class AxRealSvrOcxTcp : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every forwarding method checks it before
        /// calling through.
        /// </summary>
        private RealSvrOcxTcpLib._DRealSvrOcxTcp ocx;
        
        /// <summary>
        /// Keeps the sink object referenced for as long as it is connected to the control's
        /// connection point.
        /// </summary>
        private AxRealSvrOcxTcpLib.AxRealSvrOcxTcpEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Written by CreateSink and read by DetachSink to end the connection. It stays null if
        /// CreateSink failed before the connection was made.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Holds the subscribed handlers for OnReceiveGLogData. It is null when nobody is
        /// subscribed, which the matching Raise method checks.
        /// </summary>
        private _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent;
        
        private _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent;
        
        private _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent;
        
        private _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent;
        
        /// <summary>
        /// AxHost uses the class id string to create the control instance.
        /// </summary>
        public AxRealSvrOcxTcp() : 
                base("fe364b34-c0f4-42fe-8fa1-c8fe62208946") {
            // Registers AboutBox with AxHost so the host's About command can reach the control's
            // own dialog.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public event _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler OnReceiveGLogData {
            add {
                // The add runs as a lock-free retry loop. It reads the current delegate, builds
                // the combined list, and CompareExchange stores the result only if the field still
                // holds what was read. For example, suppose the field holds A, and two threads add
                // B and C at once. The losing thread's exchange sees A+B instead of A, so it
                // loops, recombines A+B with C, and stores A+B+C.
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler newEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent, newEvent, assumed);
                } while ((handler != assumed));
            }
            remove {
                // This is the same retry loop as add, using Delegate.Remove instead. Removing a
                // handler that is not in the list produces the same list, so the exchange succeeds
                // on the first pass and nothing changes. Removing the only handler leaves the
                // field null.
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler removeEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent, removeEvent, assumed);
                } while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove loop as OnReceiveGLogData, over the extended-data
        /// backing field.
        /// </summary>
        public event _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler OnReceiveGLogDataExtend {
            add {
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler newEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent, newEvent, assumed);
                } while ((handler != assumed));
            }
            remove {
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler removeEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent, removeEvent, assumed);
                } while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove loop as OnReceiveGLogData, over the
        /// text-and-image backing field.
        /// </summary>
        public event _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler OnReceiveGLogTextAndImage {
            add {
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler newEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent, newEvent, assumed);
                } while ((handler != assumed));
            }
            remove {
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler removeEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent, removeEvent, assumed);
                } while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove loop as OnReceiveGLogData, over the text backing
        /// field.
        /// </summary>
        public event _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler OnReceiveGLogText {
            add {
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler newEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent, newEvent, assumed);
                } while ((handler != assumed));
            }
            remove {
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler handler = this._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent;
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler assumed;
                do {
                    assumed = handler;
                    _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler removeEvent = ((_DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent, removeEvent, assumed);
                } while ((handler != assumed));
            }
        }
        
        /// <summary>
        /// Passes the port to the control and returns the control's integer result unchanged. The
        /// meaning of that result is defined by the control.
        /// </summary>
        public virtual int OpenNetwork(int anHostPort) {
            // ocx is still null if the control's interfaces were never attached, for example
            // before the handle exists or when GetOcx failed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenNetwork", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenNetwork(anHostPort);
        }
        
        /// <summary>
        /// Passes the port to the control's CloseNetwork and returns its result unchanged. It
        /// throws in the same way as OpenNetwork while ocx is null.
        /// </summary>
        public virtual int CloseNetwork(int anHostPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseNetwork", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseNetwork(anHostPort);
        }
        
        /// <summary>
        /// Forwards the client address, client port and response text to the control and returns
        /// its integer result as is.
        /// </summary>
        public virtual int SendResponse(string astrClientIP, int anClientPort, string astrResponse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendResponse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SendResponse(astrClientIP, anClientPort, astrResponse);
        }
        
        /// <summary>
        /// Has the same shape as SendResponse but calls the control's SendRtLogResponseV1 method.
        /// </summary>
        public virtual int SendRtLogResponseV1(string astrClientIP, int anClientPort, string astrResponse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendRtLogResponseV1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SendRtLogResponseV1(astrClientIP, anClientPort, astrResponse);
        }
        
        /// <summary>
        /// The constructor registers this method as AxHost's about-box delegate. It throws if the
        /// control is not attached yet.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this when it needs an event sink. Any exception is caught and ignored, so
        /// on failure the control still answers method calls but raises no events.
        /// </summary>
        protected override void CreateSink() {
            // Create a new Event Multicaster object to manage the subscriptions to events.
            try {
                // The multicaster gets the host as its parent so that each COM callback can reach
                // the Raise methods below.
                this.eventMulticaster = new AxRealSvrOcxTcpLib.AxRealSvrOcxTcpEventMulticaster(this);
                // Create a cookie for the connection point.  This is used to hook
                // up connections between sources and sinks.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(RealSvrOcxTcpLib._DRealSvrOcxTcpEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Ends the connection set up by CreateSink. Exceptions from Disconnect are caught and
        /// ignored.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the control exists. A failed cast is swallowed and leaves ocx
        /// null, so later method calls throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            // Get an Ocx control from the instance handle that AxHost keeps.
            try {
                this.ocx = ((RealSvrOcxTcpLib._DRealSvrOcxTcp)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The multicaster calls this. The null check skips the call when no handler is subscribed,
        /// and the sender passed in is the host itself.
        /// </summary>
        internal void RaiseOnOnReceiveGLogData(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent e) {
            if ((_DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent != null)) {
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnReceiveGLogDataExtend the same way, skipping the call when its backing field is
        /// null.
        /// </summary>
        internal void RaiseOnOnReceiveGLogDataExtend(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent e) {
            if ((_DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent != null)) {
                _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnReceiveGLogTextAndImage the same way, skipping the call when its backing field
        /// is null.
        /// </summary>
        internal void RaiseOnOnReceiveGLogTextAndImage(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent e) {
            if ((_DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent != null)) {
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnReceiveGLogText the same way, skipping the call when its backing field is null.
        /// </summary>
        internal void RaiseOnOnReceiveGLogText(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent e) {
            if ((_DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent != null)) {
                _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Carries the arguments of the control's OnReceiveGLogData callback as public fields, in the
    /// same order as the callback's parameters.
    /// </summary>
    public class _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent {
        
        public string astrDeviceIP;
        
        public int anDevicePort;
        
        public int anDeviceID;
        
        public int anSEnrollNumber;
        
        public int anVerifyMode;
        
        public int anInOutMode;
        
        /// <summary>
        /// Despite its prefix, this field holds a DateTime taken directly from the callback.
        /// </summary>
        public System.DateTime anLogDate;
        
        public string astrSerialNo;

        /// <summary>
        /// Copies each argument into the field of the same name. It does not check or convert any
        /// value.
        /// </summary>
        public _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent(string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, System.DateTime anLogDate, string astrSerialNo) {
            this.astrDeviceIP = astrDeviceIP;
            this.anDevicePort = anDevicePort;
            this.anDeviceID = anDeviceID;
            this.anSEnrollNumber = anSEnrollNumber;
            this.anVerifyMode = anVerifyMode;
            this.anInOutMode = anInOutMode;
            this.anLogDate = anLogDate;
            this.astrSerialNo = astrSerialNo;
        }
    }
    
    /// <summary>
    /// Holds the same fields as the plain data event, with an extra leading astrRootIP taken from
    /// the extended callback.
    /// </summary>
    public class _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent {
        
        public string astrRootIP;
        
        public string astrDeviceIP;
        
        public int anDevicePort;
        
        public int anDeviceID;
        
        public int anSEnrollNumber;
        
        public int anVerifyMode;
        
        public int anInOutMode;
        
        public System.DateTime anLogDate;
        
        public string astrSerialNo;

        /// <summary>
        /// Assigns the fields in the same order as the extended callback's parameters.
        /// </summary>
        public _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent(string astrRootIP, string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, System.DateTime anLogDate, string astrSerialNo) {
            this.astrRootIP = astrRootIP;
            this.astrDeviceIP = astrDeviceIP;
            this.anDevicePort = anDevicePort;
            this.anDeviceID = anDeviceID;
            this.anSEnrollNumber = anSEnrollNumber;
            this.anVerifyMode = anVerifyMode;
            this.anInOutMode = anInOutMode;
            this.anLogDate = anLogDate;
            this.astrSerialNo = astrSerialNo;
        }
    }
    
    /// <summary>
    /// Holds the client endpoint plus two strings, log text and log image, exactly as the control
    /// delivers them.
    /// </summary>
    public class _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent {
        
        public string astrClientIP;
        
        public int anClientPort;
        
        public string astrLogText;
        
        public string astrLogImage;

        /// <summary>
        /// Stores all four arguments without checking or converting them.
        /// </summary>
        public _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent(string astrClientIP, int anClientPort, string astrLogText, string astrLogImage) {
            this.astrClientIP = astrClientIP;
            this.anClientPort = anClientPort;
            this.astrLogText = astrLogText;
            this.astrLogImage = astrLogImage;
        }
    }
    
    /// <summary>
    /// Holds the client endpoint and the log text from the control's OnReceiveGLogText callback.
    /// </summary>
    public class _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent {
        
        public string astrClientIP;
        
        public int anClientPort;
        
        public string astrLogText;

        /// <summary>
        /// Stores the three arguments without checking or converting them.
        /// </summary>
        public _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent(string astrClientIP, int anClientPort, string astrLogText) {
            this.astrClientIP = astrClientIP;
            this.anClientPort = anClientPort;
            this.astrLogText = astrLogText;
        }
    }
    
    // Handler for _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent
    public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent e);
    
    // Handler for _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent
    public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent e);
    
    // Handler for _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent
    public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent e);
    
    // Handler for _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent
    public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler(object sender, _DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent e);

    // Provides methods for multicasting events to sinks.
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxRealSvrOcxTcpEventMulticaster : RealSvrOcxTcpLib._DRealSvrOcxTcpEvents {
        
        /// <summary>
        /// The host whose Raise methods every callback forwards to. It is set once in the
        /// constructor.
        /// </summary>
        private AxRealSvrOcxTcpLib.AxRealSvrOcxTcp parent;
        
        /// <summary>
        /// CreateSink is the only caller, and it passes the host that owns the connection point.
        /// </summary>
        public AxRealSvrOcxTcpEventMulticaster(AxRealSvrOcxTcpLib.AxRealSvrOcxTcp parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The control calls this through the connection point. It builds the args object in
        /// parameter order and passes the host as sender, so subscribers see the AxHost rather than
        /// the multicaster.
        /// </summary>
        public virtual void OnReceiveGLogData(string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, System.DateTime anLogDate, string astrSerialNo) {
            AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent e = new AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent(astrDeviceIP, anDevicePort, anDeviceID, anSEnrollNumber, anVerifyMode, anInOutMode, anLogDate, astrSerialNo);
            this.parent.RaiseOnOnReceiveGLogData(this.parent, e);
        }
        
        /// <summary>
        /// Forwards the extended callback's nine arguments, including astrRootIP, to
        /// RaiseOnOnReceiveGLogDataExtend.
        /// </summary>
        public virtual void OnReceiveGLogDataExtend(string astrRootIP, string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, System.DateTime anLogDate, string astrSerialNo) {
            AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent e = new AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent(astrRootIP, astrDeviceIP, anDevicePort, anDeviceID, anSEnrollNumber, anVerifyMode, anInOutMode, anLogDate, astrSerialNo);
            this.parent.RaiseOnOnReceiveGLogDataExtend(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the client endpoint, log text and image string, then raises
        /// OnReceiveGLogTextAndImage on the host.
        /// </summary>
        public virtual void OnReceiveGLogTextAndImage(string astrClientIP, int anClientPort, string astrLogText, string astrLogImage) {
            AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent e = new AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent(astrClientIP, anClientPort, astrLogText, astrLogImage);
            this.parent.RaiseOnOnReceiveGLogTextAndImage(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the client endpoint and log text, then raises OnReceiveGLogText on the host with
        /// the host as sender.
        /// </summary>
        public virtual void OnReceiveGLogText(string astrClientIP, int anClientPort, string astrLogText) {
            AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent e = new AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent(astrClientIP, anClientPort, astrLogText);
            this.parent.RaiseOnOnReceiveGLogText(this.parent, e);
        }
    }
}
