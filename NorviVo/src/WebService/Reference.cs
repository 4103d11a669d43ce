#pragma warning disable 1591

namespace NorviVo.WebService;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class getShipmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal getShipmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public ShipmentListMsgReply Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ShipmentListMsgReply)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class getShipmentContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal getShipmentContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public ShipmentContentMsgReply Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ShipmentContentMsgReply)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class takeShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal takeShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public ShipmentDeliveryMsgReply Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ShipmentDeliveryMsgReply)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class pingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal pingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public PingMsgReply Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((PingMsgReply)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void confirmShipmentReceiptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void getShipmentListCompletedEventHandler(object sender, getShipmentListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void getShipmentContentCompletedEventHandler(object sender, getShipmentContentCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void takeShipmentCompletedEventHandler(object sender, takeShipmentCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void pingCompletedEventHandler(object sender, pingCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sap.com/DXPPTypes")]
public enum ShipmentState {
    
    /// <remarks/>
    ReadyForSending,
    
    /// <remarks/>
    Submitted,
    
    /// <remarks/>
    ArrivedAtDestination,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sap.com/DXPPTypes")]
public enum MandantExternalIDType {
    
    /// <remarks/>
    APPSYSNAME,
    
    /// <remarks/>
    BC,
    
    /// <remarks/>
    BCN,
    
    /// <remarks/>
    BIC,
    
    /// <remarks/>
    BLZ,
    
    /// <remarks/>
    BPID,
    
    /// <remarks/>
    DN,
    
    /// <remarks/>
    EAN,
    
    /// <remarks/>
    FTPLUSID,
    
    /// <remarks/>
    IBAN,
    
    /// <remarks/>
    MACID,
    
    /// <remarks/>
    MIME,
    
    /// <remarks/>
    PATHNAME,
    
    /// <remarks/>
    PID,
    
    /// <remarks/>
    SMSNUMBER,
    
    /// <remarks/>
    STATIONID,
    
    /// <remarks/>
    UNKNOWN,
    
    /// <remarks/>
    USERNAME,
    
    /// <remarks/>
    X400ADDRESS,
    
    /// <remarks/>
    XISENDERID,
    
    /// <remarks/>
    XIRECEIVERID,
}
#pragma warning restore 1591
