// Completed-event handlers and arguments of the print Interdictor.
#pragma warning disable 1591

namespace wsd_proxy.InterdictionPrintClient {
    using wsd_proxy.InterdictionPrint;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetPrinterElementsRequestCompletedEventHandler(object sender, NotifyGetPrinterElementsRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyGetPrinterElementsRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetPrinterElementsRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetPrinterElementsRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetPrinterElementsRequestResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetPrinterElementsResponseCompletedEventHandler(object sender, NotifyGetPrinterElementsResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyGetPrinterElementsResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetPrinterElementsResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetPrinterElementsResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetPrinterElementsResponseResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreatePrintJobRequestCompletedEventHandler(object sender, NotifyCreatePrintJobRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyCreatePrintJobRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreatePrintJobRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreatePrintJobRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreatePrintJobRequestResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreatePrintJobResponseCompletedEventHandler(object sender, NotifyCreatePrintJobResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyCreatePrintJobResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreatePrintJobResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreatePrintJobResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreatePrintJobResponseResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifySendDocumentRequestCompletedEventHandler(object sender, NotifySendDocumentRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifySendDocumentRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifySendDocumentRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifySendDocumentRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifySendDocumentRequestResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifySendDocumentResponseCompletedEventHandler(object sender, NotifySendDocumentResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifySendDocumentResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifySendDocumentResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifySendDocumentResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifySendDocumentResponseResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyAddDocumentRequestCompletedEventHandler(object sender, NotifyAddDocumentRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyAddDocumentRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyAddDocumentRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyAddDocumentRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyAddDocumentRequestResultType)(this.results[0])); } }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void NotifyAddDocumentResponseCompletedEventHandler(object sender, NotifyAddDocumentResponseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyAddDocumentResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyAddDocumentResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyAddDocumentResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyAddDocumentResponseResultType)(this.results[0])); } }
    }
}

#pragma warning restore 1591
