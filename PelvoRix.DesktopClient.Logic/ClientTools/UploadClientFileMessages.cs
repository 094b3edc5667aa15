namespace PelvoRix.DesktopClient.Logic.ClientTools {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadClientFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadClientFileRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadClientFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadClientFileResponse {
    }
}
