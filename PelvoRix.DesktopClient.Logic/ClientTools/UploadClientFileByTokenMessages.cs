namespace PelvoRix.DesktopClient.Logic.ClientTools {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadClientFileByToken", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadClientFileByTokenRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadClientFileByTokenResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadClientFileByTokenResponse {
    }
}
