namespace PelvoRix.DesktopClient.Logic.ECMClientWS {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Data;
    using PelvoRix.DesktopClient.Logic.ClientTools;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ECMClientWS.ClientToolsSoap")]
    public interface ClientToolsSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertIssueTracking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int InsertIssueTracking(int DatabaseID, string subject, string description, string ecmVersion, string customerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadUserBinaryData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadUserBinaryData(int DatabaseID, string UserName, string Password, int UserID, string FileExtension, string[] Base64Data, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadUserBinaryDataWithName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadUserBinaryDataWithName(int DatabaseID, int UserID, string FileExtension, string[] Base64Data, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadUserBinaryDataWithNameByClient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadUserBinaryDataWithNameByClient(int DatabaseID, string UserName, string Password, int ClientID, string FileExtension, string[] Base64Data, string fileName, int documentTypeId, System.DateTime expirationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FullLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string FullLogin(int DatabaseID, string UserName, string Password, int TimeZoneOffset);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetUserID(int DatabaseID, string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEntityId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetEntityId(int DatabaseID, string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDesktopClientVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDesktopClientVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClientIDFromScanCardID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetClientIDFromScanCardID(string ScanCardID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserFeature", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetUserFeature(int DatabaseID, string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getNewAppointmentDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvoRixAppointment[] getNewAppointmentDetails(int DatabaseID, string UserName, string Password, System.DateTime syncdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getOpenAppointmentDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvoRixAppointment[] getOpenAppointmentDetails(int DatabaseID, string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/addAppointment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void addAppointment(int DatabaseID, string UserName, string Password, PelvoRixAppointment appointment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/updateAppointment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void updateAppointment(int DatabaseID, string UserName, string Password, PelvoRixAppointment appointment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExpireAppointment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ExpireAppointment(int DatabaseID, string UserName, string Password, string OutlookId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/deleteAppointment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void deleteAppointment(int DatabaseID, string UserName, string Password, PelvoRixAppointment appointment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClientFromFirstNameLastName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetClientFromFirstNameLastName(int DatabaseID, string UserName, string Password, string firstName, string lastName, string birthDate, string ssn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClientPhoto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetClientPhotoResponse GetClientPhoto(GetClientPhotoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadClientFileByToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadClientFileByTokenResponse UploadClientFileByToken(UploadClientFileByTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadClientFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadClientFileResponse UploadClientFile(UploadClientFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentTypeInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetDocumentTypeInfo(int DatabaseID, string UserName, string Password, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentTypeInfoJson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDocumentTypeInfoJson(int DatabaseID, string UserName, string Password, string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClientList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetClientList(int DatabaseID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostDocCheck", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void PostDocCheck(int DatabaseID, string UserName, string Password, string SessionID, string ClientID, int DocumentTypeID, int VerificationMethod, int StorageMethodID, System.DateTime IssuedDate, System.DateTime ExpiresDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDecibelMeters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetDecibelMeters(int databaseID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertDecibelMeterData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InsertDecibelMeterData(int databaseID, int decibelMeterID, string decibelMeterXMLData);
    }
}
