namespace PelvoRix.DesktopClient.Logic.Authentication {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAssessmentUIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAssessmentUI", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAssessmentUIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int AssessmentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ProgramID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAssessmentUIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAssessmentUIResponse", Namespace="http://tempuri.org/", Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAssessmentUIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PelvoRix.DesktopClient.Logic.Authentication.WorkflowStepUI[] GetAssessmentUIResult;
    }
}
