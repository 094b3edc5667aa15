namespace PelvoRix.DesktopClient.Logic.Authentication {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FullLoginBlockSiteLogoutRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FullLoginBlockSiteLogout", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class FullLoginBlockSiteLogoutRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int DatabaseID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FullLoginBlockSiteLogoutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FullLoginBlockSiteLogoutResponse", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class FullLoginBlockSiteLogoutResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FullLoginBlockSiteLogoutResult;
    }
}
