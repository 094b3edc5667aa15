namespace PelvoRix.DesktopClient.Logic.Authentication {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeUserOrgProviderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeUserOrgProvider", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeUserOrgProviderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ProviderID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double TimeZoneOffset;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeUserOrgProviderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeUserOrgProviderResponse", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeUserOrgProviderResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ChangeUserOrgProviderResult;
    }
}
