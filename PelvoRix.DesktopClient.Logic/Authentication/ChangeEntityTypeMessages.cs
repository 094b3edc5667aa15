namespace PelvoRix.DesktopClient.Logic.Authentication {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeEntityTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeEntityType", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeEntityTypeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int EntityTypeID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeEntityTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeEntityTypeResponse", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeEntityTypeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ChangeEntityTypeResult;
    }
}
