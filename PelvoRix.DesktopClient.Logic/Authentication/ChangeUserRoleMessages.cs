namespace PelvoRix.DesktopClient.Logic.Authentication {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeUserRoleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeUserRole", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeUserRoleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NewRoleID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double TimeZoneOffset;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeUserRoleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeUserRoleResponse", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeUserRoleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ChangeUserRoleResult;
    }
}
