namespace PelvoRix.DesktopClient.Logic.Authentication {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Authentication.AuthenticationSoap")]
    public interface AuthenticationSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsPWChangeOK", ReplyAction="*")]
        IsPWChangeOKResponse IsPWChangeOK(IsPWChangeOKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FullLogin", ReplyAction="*")]
        FullLoginResponse FullLogin(FullLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FullLoginBlockSiteLogout", ReplyAction="*")]
        FullLoginBlockSiteLogoutResponse FullLoginBlockSiteLogout(FullLoginBlockSiteLogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FullLoginToken", ReplyAction="*")]
        FullLoginTokenResponse FullLoginToken(FullLoginTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FullLoginSession", ReplyAction="*")]
        FullLoginSessionResponse FullLoginSession(FullLoginSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ForceCheckin", ReplyAction="*")]
        void ForceCheckin(int FormID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWorkflowInstanceByID", ReplyAction="*")]
        GetWorkflowInstanceByIDResponse GetWorkflowInstanceByID(GetWorkflowInstanceByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateWorkflowRuntimeMsg", ReplyAction="*")]
        void UpdateWorkflowRuntimeMsg(int WorkflowInstanceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelWorkflowInstance", ReplyAction="*")]
        void CancelWorkflowInstance(int WorkflowInstanceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateWorkflowInstanceCurrentStep", ReplyAction="*")]
        void UpdateWorkflowInstanceCurrentStep(int WorkflowInstanceID, int PWorkflowStepID, int WorkflowStepID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAssessmentByID", ReplyAction="*")]
        GetAssessmentByIDResponse GetAssessmentByID(GetAssessmentByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEntryAssessment", ReplyAction="*")]
        GetEntryAssessmentResponse GetEntryAssessment(GetEntryAssessmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDuringAssessment", ReplyAction="*")]
        GetDuringAssessmentResponse GetDuringAssessment(GetDuringAssessmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetExitAssessment", ReplyAction="*")]
        GetExitAssessmentResponse GetExitAssessment(GetExitAssessmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRoleConfiguration", ReplyAction="*")]
        UpdateRoleConfigurationResponse UpdateRoleConfiguration(UpdateRoleConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeUserRole", ReplyAction="*")]
        ChangeUserRoleResponse ChangeUserRole(ChangeUserRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeUserOrgProvider", ReplyAction="*")]
        ChangeUserOrgProviderResponse ChangeUserOrgProvider(ChangeUserOrgProviderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        LoginResponse Login(LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StillLoggedIn", ReplyAction="*")]
        StillLoggedInResponse StillLoggedIn(StillLoggedInRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeEntityType", ReplyAction="*")]
        ChangeEntityTypeResponse ChangeEntityType(ChangeEntityTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRolePreference", ReplyAction="*")]
        UpdateRolePreferenceResponse UpdateRolePreference(UpdateRolePreferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRoleAndFeatureSetMenuItems", ReplyAction="*")]
        GetRoleAndFeatureSetMenuItemsResponse GetRoleAndFeatureSetMenuItems(GetRoleAndFeatureSetMenuItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAssessmentLink", ReplyAction="*")]
        GetAssessmentLinkResponse GetAssessmentLink(GetAssessmentLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAssessmentUIByEnrollment", ReplyAction="*")]
        GetAssessmentUIByEnrollmentResponse GetAssessmentUIByEnrollment(GetAssessmentUIByEnrollmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAssessmentUI", ReplyAction="*")]
        GetAssessmentUIResponse GetAssessmentUI(GetAssessmentUIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Logout", ReplyAction="*")]
        void Logout(int DatabaseID, int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EnableTimeLogging", ReplyAction="*")]
        bool EnableTimeLogging();
    }
}
