namespace OrmSoapProxy.NET {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrmSoapBinding", Namespace="http://service.app.orm.example")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("91384AE3-13D1-4038-9133-29848D9B40A1")]
    public class OrmService : System.Web.Services.Protocols.SoapHttpClientProtocol, IOrmService {
        private XmlWriterExtended _writer;
        private string _username;
        private string _password;
        
        private System.Threading.SendOrPostCallback testConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ackXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ackImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ackAcknowledgementOperationCompleted;
        
        private System.Threading.SendOrPostCallback getXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAcknowledgementOperationCompleted;
    
        /// <remarks/>
        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            _writer = new XmlWriterExtended(base.GetWriterForMessage(message, bufferSize));
            return _writer;
        }

        /// <remarks/>
        public string Xml {
            get {
                if (_writer != null)
                    return _writer.Xml;
                return null;
            }
        }

        /// <remarks/>
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            System.Net.HttpWebRequest rq = (System.Net.HttpWebRequest)base.GetWebRequest(uri);
            if (PreAuthenticate)
            {
                System.Net.NetworkCredential cred = Credentials.GetCredential(uri, "Basic");

                if (cred != null)
                {
                    byte[] buffer = new System.Text.UTF8Encoding().GetBytes(cred.UserName + ":" + cred.Password);
                    rq.Headers["Authorization"] = "Basic " + Convert.ToBase64String(buffer);
                }
                else
                {
                    throw new System.ApplicationException("No network credentials");
                }
            }
            return rq;
        }

        /// <remarks/>
        public string UserName {
            get {
                return _username;
            }
            set {
                _username = value;
            }
        }

        /// <remarks/>
        public string Password {
            get {
                return _password;
            }
            set {
                _password = value;
            }
        }

        /// <remarks/>
        public void Login() {
            this.Credentials = new System.Net.CredentialCache
          {
              {new Uri(this.Url), "Basic",
                  new System.Net.NetworkCredential(_username, _password)}
          };
        }

        /// <remarks/>
        public void SetCredential(string username, string password) {
            this.Credentials = new System.Net.CredentialCache
          {
              {new Uri(this.Url), "Basic",
                  new System.Net.NetworkCredential(username, password)}
          };
        }
        
        /// <remarks/>
        public void InitialiseService(string url, string username, string password) {
            this.Url = url;
            this.Credentials = new System.Net.CredentialCache
          {
              {new Uri(this.Url), "Basic",
                  new System.Net.NetworkCredential(username, password)}
          };
        }


        /// <remarks/>
        public OrmService() {
            this.Url = "http://203.0.113.10:30081/OrmWebService/services/Orm";
			this.PreAuthenticate = true;
        }
        
        /// <remarks/>
        public event testConnectionCompletedEventHandler testConnectionCompleted;
        
        /// <remarks/>
        public event sendXMLCompletedEventHandler sendXMLCompleted;
        
        /// <remarks/>
        public event sendImageCompletedEventHandler sendImageCompleted;
        
        /// <remarks/>
        public event ackXMLCompletedEventHandler ackXMLCompleted;
        
        /// <remarks/>
        public event ackImageCompletedEventHandler ackImageCompleted;
        
        /// <remarks/>
        public event ackAcknowledgementCompletedEventHandler ackAcknowledgementCompleted;
        
        /// <remarks/>
        public event getXMLCompletedEventHandler getXMLCompleted;
        
        /// <remarks/>
        public event getImageCompletedEventHandler getImageCompleted;
        
        /// <remarks/>
        public event getAcknowledgementCompletedEventHandler getAcknowledgementCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example", Use=System.Web.Services.Description.SoapBindingUse.Encoded)]
        [return: System.Xml.Serialization.SoapElementAttribute("testConnectionReturn")]
        public string testConnection() {
            object[] results = this.Invoke("testConnection", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintestConnection(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("testConnection", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtestConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void testConnectionAsync() {
            this.testConnectionAsync(null);
        }
        
        /// <remarks/>
        public void testConnectionAsync(object userState) {
            if ((this.testConnectionOperationCompleted == null)) {
                this.testConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OntestConnectionOperationCompleted);
            }
            this.InvokeAsync("testConnection", new object[0], this.testConnectionOperationCompleted, userState);
        }
        
        private void OntestConnectionOperationCompleted(object arg) {
            if ((this.testConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.testConnectionCompleted(this, new testConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendXMLReturn")]
        public TransactionReport sendXML(string xml) {
            object[] results = this.Invoke("sendXML", new object[] {
                        xml});
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendXML(string xml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendXML", new object[] {
                        xml}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReport EndsendXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public void sendXMLAsync(string xml) {
            this.sendXMLAsync(xml, null);
        }
        
        /// <remarks/>
        public void sendXMLAsync(string xml, object userState) {
            if ((this.sendXMLOperationCompleted == null)) {
                this.sendXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendXMLOperationCompleted);
            }
            this.InvokeAsync("sendXML", new object[] {
                        xml}, this.sendXMLOperationCompleted, userState);
        }
        
        private void OnsendXMLOperationCompleted(object arg) {
            if ((this.sendXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendXMLCompleted(this, new sendXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendImageReturn")]
        public TransactionReport sendImage([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] ref byte[] image, string xml) {
            object[] results = this.Invoke("sendImage", new object[] {
                        image,
                        xml});
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendImage(byte[] image, string xml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendImage", new object[] {
                        image,
                        xml}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReport EndsendImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public void sendImageAsync(byte[] image, string xml) {
            this.sendImageAsync(image, xml, null);
        }
        
        /// <remarks/>
        public void sendImageAsync(byte[] image, string xml, object userState) {
            if ((this.sendImageOperationCompleted == null)) {
                this.sendImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendImageOperationCompleted);
            }
            this.InvokeAsync("sendImage", new object[] {
                        image,
                        xml}, this.sendImageOperationCompleted, userState);
        }
        
        private void OnsendImageOperationCompleted(object arg) {
            if ((this.sendImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendImageCompleted(this, new sendImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("ackXMLReturn")]
        public TransactionReport ackXML(string uniqueId) {
            object[] results = this.Invoke("ackXML", new object[] {
                        uniqueId});
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginackXML(string uniqueId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ackXML", new object[] {
                        uniqueId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReport EndackXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public void ackXMLAsync(string uniqueId) {
            this.ackXMLAsync(uniqueId, null);
        }
        
        /// <remarks/>
        public void ackXMLAsync(string uniqueId, object userState) {
            if ((this.ackXMLOperationCompleted == null)) {
                this.ackXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnackXMLOperationCompleted);
            }
            this.InvokeAsync("ackXML", new object[] {
                        uniqueId}, this.ackXMLOperationCompleted, userState);
        }
        
        private void OnackXMLOperationCompleted(object arg) {
            if ((this.ackXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ackXMLCompleted(this, new ackXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("ackImageReturn")]
        public TransactionReport ackImage(string uniqueId) {
            object[] results = this.Invoke("ackImage", new object[] {
                        uniqueId});
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginackImage(string uniqueId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ackImage", new object[] {
                        uniqueId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReport EndackImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public void ackImageAsync(string uniqueId) {
            this.ackImageAsync(uniqueId, null);
        }
        
        /// <remarks/>
        public void ackImageAsync(string uniqueId, object userState) {
            if ((this.ackImageOperationCompleted == null)) {
                this.ackImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnackImageOperationCompleted);
            }
            this.InvokeAsync("ackImage", new object[] {
                        uniqueId}, this.ackImageOperationCompleted, userState);
        }
        
        private void OnackImageOperationCompleted(object arg) {
            if ((this.ackImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ackImageCompleted(this, new ackImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("ackAcknowledgementReturn")]
        public TransactionReport ackAcknowledgement(string uniqueId) {
            object[] results = this.Invoke("ackAcknowledgement", new object[] {
                        uniqueId});
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginackAcknowledgement(string uniqueId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ackAcknowledgement", new object[] {
                        uniqueId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReport EndackAcknowledgement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public void ackAcknowledgementAsync(string uniqueId) {
            this.ackAcknowledgementAsync(uniqueId, null);
        }
        
        /// <remarks/>
        public void ackAcknowledgementAsync(string uniqueId, object userState) {
            if ((this.ackAcknowledgementOperationCompleted == null)) {
                this.ackAcknowledgementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnackAcknowledgementOperationCompleted);
            }
            this.InvokeAsync("ackAcknowledgement", new object[] {
                        uniqueId}, this.ackAcknowledgementOperationCompleted, userState);
        }
        
        private void OnackAcknowledgementOperationCompleted(object arg) {
            if ((this.ackAcknowledgementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ackAcknowledgementCompleted(this, new ackAcknowledgementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("getXMLReturn")]
        public TransactionReportXML getXML() {
            object[] results = this.Invoke("getXML", new object[0]);
            return ((TransactionReportXML)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetXML(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getXML", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReportXML EndgetXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReportXML)(results[0]));
        }
        
        /// <remarks/>
        public void getXMLAsync() {
            this.getXMLAsync(null);
        }
        
        /// <remarks/>
        public void getXMLAsync(object userState) {
            if ((this.getXMLOperationCompleted == null)) {
                this.getXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetXMLOperationCompleted);
            }
            this.InvokeAsync("getXML", new object[0], this.getXMLOperationCompleted, userState);
        }
        
        private void OngetXMLOperationCompleted(object arg) {
            if ((this.getXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getXMLCompleted(this, new getXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("getImageReturn")]
        public TransactionReportImage getImage() {
            object[] results = this.Invoke("getImage", new object[0]);
            return ((TransactionReportImage)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetImage(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getImage", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReportImage EndgetImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReportImage)(results[0]));
        }
        
        /// <remarks/>
        public void getImageAsync() {
            this.getImageAsync(null);
        }
        
        /// <remarks/>
        public void getImageAsync(object userState) {
            if ((this.getImageOperationCompleted == null)) {
                this.getImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetImageOperationCompleted);
            }
            this.InvokeAsync("getImage", new object[0], this.getImageOperationCompleted, userState);
        }
        
        private void OngetImageOperationCompleted(object arg) {
            if ((this.getImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getImageCompleted(this, new getImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://service.app.orm.example", ResponseNamespace="http://service.app.orm.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAcknowledgementReturn")]
        public TransactionReport getAcknowledgement() {
            object[] results = this.Invoke("getAcknowledgement", new object[0]);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAcknowledgement(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAcknowledgement", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionReport EndgetAcknowledgement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionReport)(results[0]));
        }
        
        /// <remarks/>
        public void getAcknowledgementAsync() {
            this.getAcknowledgementAsync(null);
        }
        
        /// <remarks/>
        public void getAcknowledgementAsync(object userState) {
            if ((this.getAcknowledgementOperationCompleted == null)) {
                this.getAcknowledgementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAcknowledgementOperationCompleted);
            }
            this.InvokeAsync("getAcknowledgement", new object[0], this.getAcknowledgementOperationCompleted, userState);
        }
        
        private void OngetAcknowledgementOperationCompleted(object arg) {
            if ((this.getAcknowledgementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAcknowledgementCompleted(this, new getAcknowledgementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransactionReportImage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransactionReportXML))]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://service.app.orm.example")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("8AB73A56-894B-4FEE-BB46-099720FF09D2")]
    public class TransactionReport : ITransactionReport {
        
        private string errorMessageField;
        
        private int transactionStatusField;
        
        private string uniqueIdentifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        public int transactionStatus {
            get {
                return this.transactionStatusField;
            }
            set {
                this.transactionStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string uniqueIdentifier {
            get {
                return this.uniqueIdentifierField;
            }
            set {
                this.uniqueIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Serializable()]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://service.app.orm.example")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("CD88E1F0-DED4-4F58-AA45-072995F0E24F")]
    public class TransactionReportImage : TransactionReport, ITransactionReportImage {
        
        private byte[] imageField;
        
        private string xmlField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Serializable()]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://service.app.orm.example")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("F6168AC8-C735-41F9-9784-478D7842E5B8")]
    public class TransactionReportXML : TransactionReport, ITransactionReportXML {
        
        private string xmlField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void testConnectionCompletedEventHandler(object sender, testConnectionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class testConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal testConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void sendXMLCompletedEventHandler(object sender, sendXMLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class sendXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void sendImageCompletedEventHandler(object sender, sendImageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class sendImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void ackXMLCompletedEventHandler(object sender, ackXMLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ackXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ackXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void ackImageCompletedEventHandler(object sender, ackImageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ackImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ackImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void ackAcknowledgementCompletedEventHandler(object sender, ackAcknowledgementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ackAcknowledgementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ackAcknowledgementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReport)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void getXMLCompletedEventHandler(object sender, getXMLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReportXML Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReportXML)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void getImageCompletedEventHandler(object sender, getImageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReportImage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReportImage)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void getAcknowledgementCompletedEventHandler(object sender, getAcknowledgementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAcknowledgementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAcknowledgementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TransactionReport Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TransactionReport)(this.results[0]));
            }
        }
    }

}
