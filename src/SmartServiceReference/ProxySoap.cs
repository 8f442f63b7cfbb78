namespace erProxyTester.SmartServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://er.taltatec.net/", ConfigurationName="SmartServiceReference.ProxySoap")]
    public interface ProxySoap {
        
        // CODEGEN: Generating message contract since the operation Submit is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/Submit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitResponse Submit(SubmitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/Submit", ReplyAction="*")]
        System.Threading.Tasks.Task<SubmitResponse> SubmitAsync(SubmitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/Retrieve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Retrieve();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/Retrieve", ReplyAction="*")]
        System.Threading.Tasks.Task<string> RetrieveAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/CheckStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://er.taltatec.net/CheckStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<string> CheckStatusAsync();
    }
}
