namespace erProxyTester.PriaServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://er.taltatec.net/", ConfigurationName="PriaServiceReference.PriaProxySoap")]
    public interface PriaProxySoap {
        
        // CODEGEN: Generating message contract since element name Username from namespace http://er.taltatec.net/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/SubmitPackage", ReplyAction="*")]
        SubmitPackageResponse SubmitPackage(SubmitPackageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/SubmitPackage", ReplyAction="*")]
        System.Threading.Tasks.Task<SubmitPackageResponse> SubmitPackageAsync(SubmitPackageRequest request);
        
        // CODEGEN: Generating message contract since element name Username from namespace http://er.taltatec.net/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/RetrieveRecordedPackage", ReplyAction="*")]
        RetrieveRecordedPackageResponse RetrieveRecordedPackage(RetrieveRecordedPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/RetrieveRecordedPackage", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveRecordedPackageResponse> RetrieveRecordedPackageAsync(RetrieveRecordedPackageRequest request);
        
        // CODEGEN: Generating message contract since element name Username from namespace http://er.taltatec.net/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/RetrieveRejectedPackage", ReplyAction="*")]
        RetrieveRejectedPackageResponse RetrieveRejectedPackage(RetrieveRejectedPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/RetrieveRejectedPackage", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveRejectedPackageResponse> RetrieveRejectedPackageAsync(RetrieveRejectedPackageRequest request);
        
        // CODEGEN: Generating message contract since element name Username from namespace http://er.taltatec.net/ is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/GetStatus", ReplyAction="*")]
        GetStatusResponse GetStatus(GetStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/GetStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStatusResponse> GetStatusAsync(GetStatusRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PriaProxySoapClient : System.ServiceModel.ClientBase<PriaProxySoap>, PriaProxySoap {
        
        public PriaProxySoapClient() {
        }
        
        public PriaProxySoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PriaProxySoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PriaProxySoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PriaProxySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitPackageResponse PriaProxySoap.SubmitPackage(SubmitPackageRequest request) {
            return base.Channel.SubmitPackage(request);
        }
        
        public string SubmitPackage(
                    string Username, 
                    string Password, 
                    string PackageID, 
                    string PRIA_Request) {
            SubmitPackageRequest inValue = new SubmitPackageRequest();
            inValue.Body = new SubmitPackageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            inValue.Body.PRIA_Request = PRIA_Request;
            SubmitPackageResponse retVal = ((PriaProxySoap)(this)).SubmitPackage(inValue);
            return retVal.Body.SubmitPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubmitPackageResponse> PriaProxySoap.SubmitPackageAsync(SubmitPackageRequest request) {
            return base.Channel.SubmitPackageAsync(request);
        }
        
        public System.Threading.Tasks.Task<SubmitPackageResponse> SubmitPackageAsync(
                    string Username, 
                    string Password, 
                    string PackageID, 
                    string PRIA_Request) {
            SubmitPackageRequest inValue = new SubmitPackageRequest();
            inValue.Body = new SubmitPackageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            inValue.Body.PRIA_Request = PRIA_Request;
            return ((PriaProxySoap)(this)).SubmitPackageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveRecordedPackageResponse PriaProxySoap.RetrieveRecordedPackage(RetrieveRecordedPackageRequest request) {
            return base.Channel.RetrieveRecordedPackage(request);
        }
        
        public string RetrieveRecordedPackage(
                    string Username, 
                    string Password, 
                    string PackageID) {
            RetrieveRecordedPackageRequest inValue = new RetrieveRecordedPackageRequest();
            inValue.Body = new RetrieveRecordedPackageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            RetrieveRecordedPackageResponse retVal = ((PriaProxySoap)(this)).RetrieveRecordedPackage(inValue);
            return retVal.Body.RetrieveRecordedPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RetrieveRecordedPackageResponse> PriaProxySoap.RetrieveRecordedPackageAsync(RetrieveRecordedPackageRequest request) {
            return base.Channel.RetrieveRecordedPackageAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveRecordedPackageResponse> RetrieveRecordedPackageAsync(
                    string Username, 
                    string Password, 
                    string PackageID) {
            RetrieveRecordedPackageRequest inValue = new RetrieveRecordedPackageRequest();
            inValue.Body = new RetrieveRecordedPackageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            return ((PriaProxySoap)(this)).RetrieveRecordedPackageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveRejectedPackageResponse PriaProxySoap.RetrieveRejectedPackage(RetrieveRejectedPackageRequest request) {
            return base.Channel.RetrieveRejectedPackage(request);
        }
        
        public string RetrieveRejectedPackage(
                    string Username, 
                    string Password, 
                    string PackageID) {
            RetrieveRejectedPackageRequest inValue = new RetrieveRejectedPackageRequest();
            inValue.Body = new RetrieveRejectedPackageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            RetrieveRejectedPackageResponse retVal = ((PriaProxySoap)(this)).RetrieveRejectedPackage(inValue);
            return retVal.Body.RetrieveRejectedPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RetrieveRejectedPackageResponse> PriaProxySoap.RetrieveRejectedPackageAsync(RetrieveRejectedPackageRequest request) {
            return base.Channel.RetrieveRejectedPackageAsync(request);
        }
        
        public System.Threading.Tasks.Task<RetrieveRejectedPackageResponse> RetrieveRejectedPackageAsync(
                    string Username, 
                    string Password, 
                    string PackageID) {
            RetrieveRejectedPackageRequest inValue = new RetrieveRejectedPackageRequest();
            inValue.Body = new RetrieveRejectedPackageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            return ((PriaProxySoap)(this)).RetrieveRejectedPackageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStatusResponse PriaProxySoap.GetStatus(GetStatusRequest request) {
            return base.Channel.GetStatus(request);
        }
        
        public string GetStatus(
                    string Username, 
                    string Password, 
                    string PackageID) {
            GetStatusRequest inValue = new GetStatusRequest();
            inValue.Body = new GetStatusRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            GetStatusResponse retVal = ((PriaProxySoap)(this)).GetStatus(inValue);
            return retVal.Body.GetStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetStatusResponse> PriaProxySoap.GetStatusAsync(GetStatusRequest request) {
            return base.Channel.GetStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetStatusResponse> GetStatusAsync(
                    string Username, 
                    string Password, 
                    string PackageID) {
            GetStatusRequest inValue = new GetStatusRequest();
            inValue.Body = new GetStatusRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.PackageID = PackageID;
            return ((PriaProxySoap)(this)).GetStatusAsync(inValue);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitPackage", Namespace="http://er.taltatec.net/", Order=0)]
        public SubmitPackageRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class SubmitPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PRIA_Request;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitPackageResponse", Namespace="http://er.taltatec.net/", Order=0)]
        public SubmitPackageResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class SubmitPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SubmitPackageResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveRecordedPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveRecordedPackage", Namespace="http://er.taltatec.net/", Order=0)]
        public RetrieveRecordedPackageRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class RetrieveRecordedPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PackageID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveRecordedPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveRecordedPackageResponse", Namespace="http://er.taltatec.net/", Order=0)]
        public RetrieveRecordedPackageResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class RetrieveRecordedPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RetrieveRecordedPackageResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveRejectedPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveRejectedPackage", Namespace="http://er.taltatec.net/", Order=0)]
        public RetrieveRejectedPackageRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class RetrieveRejectedPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PackageID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveRejectedPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveRejectedPackageResponse", Namespace="http://er.taltatec.net/", Order=0)]
        public RetrieveRejectedPackageResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class RetrieveRejectedPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RetrieveRejectedPackageResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStatus", Namespace="http://er.taltatec.net/", Order=0)]
        public GetStatusRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class GetStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PackageID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStatusResponse", Namespace="http://er.taltatec.net/", Order=0)]
        public GetStatusResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://er.taltatec.net/")]
    public partial class GetStatusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetStatusResult;
    }
}
