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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="Log", Namespace="http//Log4OM/BE", ItemName="QSO")]
    [System.SerializableAttribute()]
    public class Log : System.Collections.Generic.List<IxsaNo.Log4OmServiceReference.QSO> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class WCFServiceClient : System.ServiceModel.ClientBase<IxsaNo.Log4OmServiceReference.IWCFService>, IxsaNo.Log4OmServiceReference.IWCFService {
        
        // The binding is built here because Mono cannot build a wsHttpBinding from the
        // configuration file.
        public WCFServiceClient() : 
                base(new System.ServiceModel.WSHttpBinding(System.ServiceModel.SecurityMode.None), new System.ServiceModel.EndpointAddress("http://localhost:8080/log4om")) {
        }
        
        // Mono's client loses or delays the reply when a call runs under the Windows Forms
        // synchronization context, so each call runs without it.
        private T Call<T>(System.Func<T> call) {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
        
        public bool ConnectionTest() {
            return Call(() => base.Channel.ConnectionTest());
        }
        
        public IxsaNo.Log4OmServiceReference.Log GetQslList(string qslSent, string qslSentVia, int start, int count) {
            return Call(() => base.Channel.GetQslList(qslSent, qslSentVia, start, count));
        }
        
        public string GetQslAdif(string qslSent, string qslSentVia, int start, int count) {
            return Call(() => base.Channel.GetQslAdif(qslSent, qslSentVia, start, count));
        }
        
        public bool UpdateQSO(string adif) {
            return Call(() => base.Channel.UpdateQSO(adif));
        }
        
        public bool EditQSO(long qsoId) {
            return Call(() => base.Channel.EditQSO(qsoId));
        }
    }
}
