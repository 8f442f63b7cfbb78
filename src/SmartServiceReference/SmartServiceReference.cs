namespace erProxyTester.SmartServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://er.taltatec.net/")]
    public class SubmitterSoapHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string passwordField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProxySoapClient : System.ServiceModel.ClientBase<ProxySoap>, ProxySoap {
        
        /// <remarks/>
        public ProxySoapClient() {
        }
        
        /// <remarks/>
        public ProxySoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ProxySoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ProxySoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ProxySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitResponse ProxySoap.Submit(SubmitRequest request) {
            return base.Channel.Submit(request);
        }
        
        /// <remarks/>
        public string Submit(ref SubmitterSoapHeader SubmitterSoapHeader, string requestXml) {
            SubmitRequest inValue = new SubmitRequest();
            inValue.SubmitterSoapHeader = SubmitterSoapHeader;
            inValue.requestXml = requestXml;
            SubmitResponse retVal = ((ProxySoap)(this)).Submit(inValue);
            SubmitterSoapHeader = retVal.SubmitterSoapHeader;
            return retVal.SubmitResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubmitResponse> ProxySoap.SubmitAsync(SubmitRequest request) {
            return base.Channel.SubmitAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<SubmitResponse> SubmitAsync(SubmitterSoapHeader SubmitterSoapHeader, string requestXml) {
            SubmitRequest inValue = new SubmitRequest();
            inValue.SubmitterSoapHeader = SubmitterSoapHeader;
            inValue.requestXml = requestXml;
            return ((ProxySoap)(this)).SubmitAsync(inValue);
        }
        
        /// <remarks/>
        public string Retrieve() {
            return base.Channel.Retrieve();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> RetrieveAsync() {
            return base.Channel.RetrieveAsync();
        }
        
        /// <remarks/>
        public string CheckStatus() {
            return base.Channel.CheckStatus();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> CheckStatusAsync() {
            return base.Channel.CheckStatusAsync();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://er.taltatec.net/")]
        public SubmitterSoapHeader SubmitterSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://er.taltatec.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://er.taltatec.net/")]
        public string requestXml;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://er.taltatec.net/")]
        public SubmitterSoapHeader SubmitterSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://er.taltatec.net/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://er.taltatec.net/")]
        public string SubmitResult;
    }
}
