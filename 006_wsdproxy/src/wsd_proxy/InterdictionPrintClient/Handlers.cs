// Completed-event handlers and arguments of the print Interdictor.
#pragma warning disable 1591

namespace wsd_proxy.InterdictionPrintClient {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using wsd_proxy.InterdictionPrint;

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetPrinterElementsRequestCompletedEventHandler(object sender, NotifyGetPrinterElementsRequestCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyGetPrinterElementsRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetPrinterElementsRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetPrinterElementsRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetPrinterElementsRequestResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyGetPrinterElementsResponseCompletedEventHandler(object sender, NotifyGetPrinterElementsResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyGetPrinterElementsResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyGetPrinterElementsResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyGetPrinterElementsResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyGetPrinterElementsResponseResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreatePrintJobRequestCompletedEventHandler(object sender, NotifyCreatePrintJobRequestCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyCreatePrintJobRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreatePrintJobRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreatePrintJobRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreatePrintJobRequestResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyCreatePrintJobResponseCompletedEventHandler(object sender, NotifyCreatePrintJobResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyCreatePrintJobResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyCreatePrintJobResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyCreatePrintJobResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyCreatePrintJobResponseResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifySendDocumentRequestCompletedEventHandler(object sender, NotifySendDocumentRequestCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifySendDocumentRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifySendDocumentRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifySendDocumentRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifySendDocumentRequestResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifySendDocumentResponseCompletedEventHandler(object sender, NotifySendDocumentResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifySendDocumentResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifySendDocumentResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifySendDocumentResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifySendDocumentResponseResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyAddDocumentRequestCompletedEventHandler(object sender, NotifyAddDocumentRequestCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyAddDocumentRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyAddDocumentRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyAddDocumentRequestResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyAddDocumentRequestResultType)(this.results[0])); } }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void NotifyAddDocumentResponseCompletedEventHandler(object sender, NotifyAddDocumentResponseCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NotifyAddDocumentResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal NotifyAddDocumentResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public NotifyAddDocumentResponseResultType Result { get { this.RaiseExceptionIfNecessary(); return ((NotifyAddDocumentResponseResultType)(this.results[0])); } }
    }
}

#pragma warning restore 1591
