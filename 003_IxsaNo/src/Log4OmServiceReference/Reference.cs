namespace IxsaNo.Log4OmServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QsoAction", Namespace="http://schemas.datacontract.org/2004/07/LogOM.BE")]
    public enum QsoAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nothing = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Insert = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Log4OmServiceReference.IWCFService")]
    public interface IWCFService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFService/ConnectionTest", ReplyAction="http://tempuri.org/IWCFService/ConnectionTestResponse")]
        bool ConnectionTest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFService/GetQslList", ReplyAction="http://tempuri.org/IWCFService/GetQslListResponse")]
        Log GetQslList(string qslSent, string qslSentVia, int start, int count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFService/GetQslAdif", ReplyAction="http://tempuri.org/IWCFService/GetQslAdifResponse")]
        string GetQslAdif(string qslSent, string qslSentVia, int start, int count);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFService/UpdateQSO", ReplyAction="http://tempuri.org/IWCFService/UpdateQSOResponse")]
        bool UpdateQSO(string adif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFService/EditQSO", ReplyAction="http://tempuri.org/IWCFService/EditQSOResponse")]
        bool EditQSO(long qsoId);
    }
}
