using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ZennoRix.WS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "IndexSoap", Namespace = "http://ws.freight.example/")]

    public class Index : SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;

        private System.Threading.SendOrPostCallback WriteInfoOperationCompleted;

        private System.Threading.SendOrPostCallback WriteQueOperationCompleted;

        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public Index() {
            this.Url = global::ZennoRix.Properties.Settings.Default.货运发_WS_Index;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;

        /// <remarks/>
        public event WriteInfoCompletedEventHandler WriteInfoCompleted;

        /// <remarks/>
        public event WriteQueCompletedEventHandler WriteQueCompleted;

        /// <remarks/>
        public event GetVersionCompletedEventHandler GetVersionCompleted;

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://ws.freight.example/HelloWorld", RequestNamespace = "http://ws.freight.example/", ResponseNamespace = "http://ws.freight.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }

        /// <remarks/>
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }

        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://ws.freight.example/WriteInfo", RequestNamespace = "http://ws.freight.example/", ResponseNamespace = "http://ws.freight.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WriteInfo(int typeid, string HDID, string r, string p, string cname) {
            object[] results = this.Invoke("WriteInfo", new object[] {
                        typeid,
                        HDID,
                        r,
                        p,
                        cname});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void WriteInfoAsync(int typeid, string HDID, string r, string p, string cname) {
            this.WriteInfoAsync(typeid, HDID, r, p, cname, null);
        }

        /// <remarks/>
        public void WriteInfoAsync(int typeid, string HDID, string r, string p, string cname, object userState) {
            if ((this.WriteInfoOperationCompleted == null)) {
                this.WriteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteInfoOperationCompleted);
            }
            this.InvokeAsync("WriteInfo", new object[] {
                        typeid,
                        HDID,
                        r,
                        p,
                        cname}, this.WriteInfoOperationCompleted, userState);
        }

        private void OnWriteInfoOperationCompleted(object arg) {
            if ((this.WriteInfoCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.WriteInfoCompleted(this, new WriteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://ws.freight.example/WriteQue", RequestNamespace = "http://ws.freight.example/", ResponseNamespace = "http://ws.freight.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WriteQue(string comname, string HDID, string email, string QQ, string text) {
            object[] results = this.Invoke("WriteQue", new object[] {
                        comname,
                        HDID,
                        email,
                        QQ,
                        text});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void WriteQueAsync(string comname, string HDID, string email, string QQ, string text) {
            this.WriteQueAsync(comname, HDID, email, QQ, text, null);
        }

        /// <remarks/>
        public void WriteQueAsync(string comname, string HDID, string email, string QQ, string text, object userState) {
            if ((this.WriteQueOperationCompleted == null)) {
                this.WriteQueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteQueOperationCompleted);
            }
            this.InvokeAsync("WriteQue", new object[] {
                        comname,
                        HDID,
                        email,
                        QQ,
                        text}, this.WriteQueOperationCompleted, userState);
        }

        private void OnWriteQueOperationCompleted(object arg) {
            if ((this.WriteQueCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.WriteQueCompleted(this, new WriteQueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://ws.freight.example/GetVersion", RequestNamespace = "http://ws.freight.example/", ResponseNamespace = "http://ws.freight.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }

        /// <remarks/>
        public void GetVersionAsync(object userState) {
            if ((this.GetVersionOperationCompleted == null)) {
                this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
            }
            this.InvokeAsync("GetVersion", new object[0], this.GetVersionOperationCompleted, userState);
        }

        private void OnGetVersionOperationCompleted(object arg) {
            if ((this.GetVersionCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
