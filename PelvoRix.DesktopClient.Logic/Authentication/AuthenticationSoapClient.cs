namespace PelvoRix.DesktopClient.Logic.Authentication {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthenticationSoapClient : System.ServiceModel.ClientBase<AuthenticationSoap>, AuthenticationSoap {
        
        public AuthenticationSoapClient() {
        }
        
        public AuthenticationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthenticationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.IsPWChangeOKResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.IsPWChangeOK(PelvoRix.DesktopClient.Logic.Authentication.IsPWChangeOKRequest request) {
            return base.Channel.IsPWChangeOK(request);
        }
        
        public string IsPWChangeOK(int UserID, string newPW) {
            PelvoRix.DesktopClient.Logic.Authentication.IsPWChangeOKRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.IsPWChangeOKRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.IsPWChangeOKRequestBody();
            inValue.Body.UserID = UserID;
            inValue.Body.newPW = newPW;
            PelvoRix.DesktopClient.Logic.Authentication.IsPWChangeOKResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).IsPWChangeOK(inValue);
            return retVal.Body.IsPWChangeOKResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.FullLoginResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.FullLogin(PelvoRix.DesktopClient.Logic.Authentication.FullLoginRequest request) {
            return base.Channel.FullLogin(request);
        }
        
        public string FullLogin(int DatabaseID, string UserName, string Password, double TimeZoneOffset) {
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            inValue.Body.TimeZoneOffset = TimeZoneOffset;
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).FullLogin(inValue);
            return retVal.Body.FullLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.FullLoginBlockSiteLogout(PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutRequest request) {
            return base.Channel.FullLoginBlockSiteLogout(request);
        }
        
        public string FullLoginBlockSiteLogout(int DatabaseID, string UserName, string Password) {
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginBlockSiteLogoutResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).FullLoginBlockSiteLogout(inValue);
            return retVal.Body.FullLoginBlockSiteLogoutResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.FullLoginTokenResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.FullLoginToken(PelvoRix.DesktopClient.Logic.Authentication.FullLoginTokenRequest request) {
            return base.Channel.FullLoginToken(request);
        }
        
        public string FullLoginToken(int DatabaseID, int UserID, System.Guid Token) {
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginTokenRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginTokenRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginTokenRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.UserID = UserID;
            inValue.Body.Token = Token;
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginTokenResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).FullLoginToken(inValue);
            return retVal.Body.FullLoginTokenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.FullLoginSessionResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.FullLoginSession(PelvoRix.DesktopClient.Logic.Authentication.FullLoginSessionRequest request) {
            return base.Channel.FullLoginSession(request);
        }
        
        public string FullLoginSession(int DatabaseID, string UserName, string Password, double TimeZoneOffset, string SessionID) {
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginSessionRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginSessionRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.FullLoginSessionRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            inValue.Body.TimeZoneOffset = TimeZoneOffset;
            inValue.Body.SessionID = SessionID;
            PelvoRix.DesktopClient.Logic.Authentication.FullLoginSessionResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).FullLoginSession(inValue);
            return retVal.Body.FullLoginSessionResult;
        }
        
        public void ForceCheckin(int FormID) {
            base.Channel.ForceCheckin(FormID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetWorkflowInstanceByIDResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetWorkflowInstanceByID(PelvoRix.DesktopClient.Logic.Authentication.GetWorkflowInstanceByIDRequest request) {
            return base.Channel.GetWorkflowInstanceByID(request);
        }
        
        public string GetWorkflowInstanceByID(int DatabaseID, int WorkflowInstanceID) {
            PelvoRix.DesktopClient.Logic.Authentication.GetWorkflowInstanceByIDRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetWorkflowInstanceByIDRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetWorkflowInstanceByIDRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.WorkflowInstanceID = WorkflowInstanceID;
            PelvoRix.DesktopClient.Logic.Authentication.GetWorkflowInstanceByIDResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetWorkflowInstanceByID(inValue);
            return retVal.Body.GetWorkflowInstanceByIDResult;
        }
        
        public void UpdateWorkflowRuntimeMsg(int WorkflowInstanceID) {
            base.Channel.UpdateWorkflowRuntimeMsg(WorkflowInstanceID);
        }
        
        public void CancelWorkflowInstance(int WorkflowInstanceID) {
            base.Channel.CancelWorkflowInstance(WorkflowInstanceID);
        }
        
        public void UpdateWorkflowInstanceCurrentStep(int WorkflowInstanceID, int PWorkflowStepID, int WorkflowStepID) {
            base.Channel.UpdateWorkflowInstanceCurrentStep(WorkflowInstanceID, PWorkflowStepID, WorkflowStepID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentByIDResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetAssessmentByID(PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentByIDRequest request) {
            return base.Channel.GetAssessmentByID(request);
        }
        
        public string GetAssessmentByID(int AssessmentID) {
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentByIDRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentByIDRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentByIDRequestBody();
            inValue.Body.AssessmentID = AssessmentID;
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentByIDResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetAssessmentByID(inValue);
            return retVal.Body.GetAssessmentByIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetEntryAssessmentResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetEntryAssessment(PelvoRix.DesktopClient.Logic.Authentication.GetEntryAssessmentRequest request) {
            return base.Channel.GetEntryAssessment(request);
        }
        
        public string GetEntryAssessment(int ClientID, int EnrollmentID) {
            PelvoRix.DesktopClient.Logic.Authentication.GetEntryAssessmentRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetEntryAssessmentRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetEntryAssessmentRequestBody();
            inValue.Body.ClientID = ClientID;
            inValue.Body.EnrollmentID = EnrollmentID;
            PelvoRix.DesktopClient.Logic.Authentication.GetEntryAssessmentResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetEntryAssessment(inValue);
            return retVal.Body.GetEntryAssessmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetDuringAssessmentResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetDuringAssessment(PelvoRix.DesktopClient.Logic.Authentication.GetDuringAssessmentRequest request) {
            return base.Channel.GetDuringAssessment(request);
        }
        
        public string GetDuringAssessment(int ClientID, int EnrollmentID) {
            PelvoRix.DesktopClient.Logic.Authentication.GetDuringAssessmentRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetDuringAssessmentRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetDuringAssessmentRequestBody();
            inValue.Body.ClientID = ClientID;
            inValue.Body.EnrollmentID = EnrollmentID;
            PelvoRix.DesktopClient.Logic.Authentication.GetDuringAssessmentResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetDuringAssessment(inValue);
            return retVal.Body.GetDuringAssessmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetExitAssessmentResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetExitAssessment(PelvoRix.DesktopClient.Logic.Authentication.GetExitAssessmentRequest request) {
            return base.Channel.GetExitAssessment(request);
        }
        
        public string GetExitAssessment(int ClientID, int EnrollmentID) {
            PelvoRix.DesktopClient.Logic.Authentication.GetExitAssessmentRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetExitAssessmentRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetExitAssessmentRequestBody();
            inValue.Body.ClientID = ClientID;
            inValue.Body.EnrollmentID = EnrollmentID;
            PelvoRix.DesktopClient.Logic.Authentication.GetExitAssessmentResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetExitAssessment(inValue);
            return retVal.Body.GetExitAssessmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.UpdateRoleConfigurationResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.UpdateRoleConfiguration(PelvoRix.DesktopClient.Logic.Authentication.UpdateRoleConfigurationRequest request) {
            return base.Channel.UpdateRoleConfiguration(request);
        }
        
        public string UpdateRoleConfiguration(string actionType, int roleID, string roleName, string roleDefaultsXML, string replaceRoleID, double TimeZoneOffset, string SelectedValues) {
            PelvoRix.DesktopClient.Logic.Authentication.UpdateRoleConfigurationRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.UpdateRoleConfigurationRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.UpdateRoleConfigurationRequestBody();
            inValue.Body.actionType = actionType;
            inValue.Body.roleID = roleID;
            inValue.Body.roleName = roleName;
            inValue.Body.roleDefaultsXML = roleDefaultsXML;
            inValue.Body.replaceRoleID = replaceRoleID;
            inValue.Body.TimeZoneOffset = TimeZoneOffset;
            inValue.Body.SelectedValues = SelectedValues;
            PelvoRix.DesktopClient.Logic.Authentication.UpdateRoleConfigurationResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).UpdateRoleConfiguration(inValue);
            return retVal.Body.UpdateRoleConfigurationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.ChangeUserRole(PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleRequest request) {
            return base.Channel.ChangeUserRole(request);
        }
        
        public string ChangeUserRole(int NewRoleID, double TimeZoneOffset) {
            PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleRequestBody();
            inValue.Body.NewRoleID = NewRoleID;
            inValue.Body.TimeZoneOffset = TimeZoneOffset;
            PelvoRix.DesktopClient.Logic.Authentication.ChangeUserRoleResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).ChangeUserRole(inValue);
            return retVal.Body.ChangeUserRoleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.ChangeUserOrgProvider(PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderRequest request) {
            return base.Channel.ChangeUserOrgProvider(request);
        }
        
        public string ChangeUserOrgProvider(int ProviderID, double TimeZoneOffset) {
            PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderRequestBody();
            inValue.Body.ProviderID = ProviderID;
            inValue.Body.TimeZoneOffset = TimeZoneOffset;
            PelvoRix.DesktopClient.Logic.Authentication.ChangeUserOrgProviderResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).ChangeUserOrgProvider(inValue);
            return retVal.Body.ChangeUserOrgProviderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.LoginResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.Login(PelvoRix.DesktopClient.Logic.Authentication.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public PelvoRix.DesktopClient.Common.ESGUser Login(int DatabaseID, string UserName, string Password) {
            PelvoRix.DesktopClient.Logic.Authentication.LoginRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.LoginRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.LoginRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.UserName = UserName;
            inValue.Body.Password = Password;
            PelvoRix.DesktopClient.Logic.Authentication.LoginResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).Login(inValue);
            return retVal.Body.LoginResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.StillLoggedInResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.StillLoggedIn(PelvoRix.DesktopClient.Logic.Authentication.StillLoggedInRequest request) {
            return base.Channel.StillLoggedIn(request);
        }
        
        public string StillLoggedIn(int DatabaseID, int UserID) {
            PelvoRix.DesktopClient.Logic.Authentication.StillLoggedInRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.StillLoggedInRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.StillLoggedInRequestBody();
            inValue.Body.DatabaseID = DatabaseID;
            inValue.Body.UserID = UserID;
            PelvoRix.DesktopClient.Logic.Authentication.StillLoggedInResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).StillLoggedIn(inValue);
            return retVal.Body.StillLoggedInResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.ChangeEntityType(PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeRequest request) {
            return base.Channel.ChangeEntityType(request);
        }
        
        public string ChangeEntityType(int EntityTypeID) {
            PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeRequestBody();
            inValue.Body.EntityTypeID = EntityTypeID;
            PelvoRix.DesktopClient.Logic.Authentication.ChangeEntityTypeResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).ChangeEntityType(inValue);
            return retVal.Body.ChangeEntityTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.UpdateRolePreferenceResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.UpdateRolePreference(PelvoRix.DesktopClient.Logic.Authentication.UpdateRolePreferenceRequest request) {
            return base.Channel.UpdateRolePreference(request);
        }
        
        public string UpdateRolePreference(int EntityTypeID, int PreferenceTypeID, string PreferenceData) {
            PelvoRix.DesktopClient.Logic.Authentication.UpdateRolePreferenceRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.UpdateRolePreferenceRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.UpdateRolePreferenceRequestBody();
            inValue.Body.EntityTypeID = EntityTypeID;
            inValue.Body.PreferenceTypeID = PreferenceTypeID;
            inValue.Body.PreferenceData = PreferenceData;
            PelvoRix.DesktopClient.Logic.Authentication.UpdateRolePreferenceResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).UpdateRolePreference(inValue);
            return retVal.Body.UpdateRolePreferenceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetRoleAndFeatureSetMenuItemsResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetRoleAndFeatureSetMenuItems(PelvoRix.DesktopClient.Logic.Authentication.GetRoleAndFeatureSetMenuItemsRequest request) {
            return base.Channel.GetRoleAndFeatureSetMenuItems(request);
        }
        
        public string GetRoleAndFeatureSetMenuItems(int RoleID, string FeatureSets) {
            PelvoRix.DesktopClient.Logic.Authentication.GetRoleAndFeatureSetMenuItemsRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetRoleAndFeatureSetMenuItemsRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetRoleAndFeatureSetMenuItemsRequestBody();
            inValue.Body.RoleID = RoleID;
            inValue.Body.FeatureSets = FeatureSets;
            PelvoRix.DesktopClient.Logic.Authentication.GetRoleAndFeatureSetMenuItemsResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetRoleAndFeatureSetMenuItems(inValue);
            return retVal.Body.GetRoleAndFeatureSetMenuItemsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentLinkResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetAssessmentLink(PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentLinkRequest request) {
            return base.Channel.GetAssessmentLink(request);
        }
        
        public string GetAssessmentLink(int AssessmentFormID, int AssessmentID, string UniqueKeyValue) {
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentLinkRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentLinkRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentLinkRequestBody();
            inValue.Body.AssessmentFormID = AssessmentFormID;
            inValue.Body.AssessmentID = AssessmentID;
            inValue.Body.UniqueKeyValue = UniqueKeyValue;
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentLinkResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetAssessmentLink(inValue);
            return retVal.Body.GetAssessmentLinkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIByEnrollmentResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetAssessmentUIByEnrollment(PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIByEnrollmentRequest request) {
            return base.Channel.GetAssessmentUIByEnrollment(request);
        }
        
        public PelvoRix.DesktopClient.Logic.Authentication.WorkflowStepUI[] GetAssessmentUIByEnrollment(int EnrollmentID, string AssessType) {
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIByEnrollmentRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIByEnrollmentRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIByEnrollmentRequestBody();
            inValue.Body.EnrollmentID = EnrollmentID;
            inValue.Body.AssessType = AssessType;
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIByEnrollmentResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetAssessmentUIByEnrollment(inValue);
            return retVal.Body.GetAssessmentUIByEnrollmentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIResponse PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap.GetAssessmentUI(PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIRequest request) {
            return base.Channel.GetAssessmentUI(request);
        }
        
        public PelvoRix.DesktopClient.Logic.Authentication.WorkflowStepUI[] GetAssessmentUI(int AssessmentID, int ProgramID) {
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIRequest inValue = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIRequest();
            inValue.Body = new PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIRequestBody();
            inValue.Body.AssessmentID = AssessmentID;
            inValue.Body.ProgramID = ProgramID;
            PelvoRix.DesktopClient.Logic.Authentication.GetAssessmentUIResponse retVal = ((PelvoRix.DesktopClient.Logic.Authentication.AuthenticationSoap)(this)).GetAssessmentUI(inValue);
            return retVal.Body.GetAssessmentUIResult;
        }
        
        public void Logout(int DatabaseID, int UserID) {
            base.Channel.Logout(DatabaseID, UserID);
        }
        
        public bool EnableTimeLogging() {
            return base.Channel.EnableTimeLogging();
        }
    }
}
