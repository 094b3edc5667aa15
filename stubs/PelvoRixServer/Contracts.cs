// Stand-in for the PelvoRix server: the operations of its two SOAP services that DataAccess calls,
// and no others, named on the wire as the client's contracts name them.
using System;
using System.Data;
using System.ServiceModel;
using PelvoRix.DesktopClient.Logic.Authentication;
using PelvoRix.DesktopClient.Logic.ClientTools;

namespace PelvoRixServer
{
    [ServiceContract(Name = "AuthenticationSoap", Namespace = "http://tempuri.org/")]
    public interface IAuthentication
    {
        [OperationContract(Action = "http://tempuri.org/Login")]
        LoginResponse Login(LoginRequest request);
    }

    [ServiceContract(Name = "ClientToolsSoap", Namespace = "http://tempuri.org/")]
    public interface IClientTools
    {
        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/UploadUserBinaryData")]
        bool UploadUserBinaryData(int DatabaseID, string UserName, string Password, int UserID, string FileExtension, string[] Base64Data, string fileName);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/UploadUserBinaryDataWithNameByClient")]
        bool UploadUserBinaryDataWithNameByClient(int DatabaseID, string UserName, string Password, int ClientID, string FileExtension, string[] Base64Data, string fileName, int documentTypeId, DateTime expirationDate);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/GetClientFromFirstNameLastName")]
        DataTable GetClientFromFirstNameLastName(int DatabaseID, string UserName, string Password, string firstName, string lastName, string birthDate, string ssn);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/GetClientPhoto")]
        GetClientPhotoResponse GetClientPhoto(GetClientPhotoRequest request);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/GetDocumentTypeInfo")]
        DataSet GetDocumentTypeInfo(int DatabaseID, string UserName, string Password, string SessionID);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/RegisterFingerprint")]
        bool RegisterFingerprint(int DatabaseID, string UserName, string Password, int ClientID, byte[] Template, int Quality);

        [XmlSerializerFormat(SupportFaults = true)]
        [OperationContract(Action = "http://tempuri.org/IdentifyFingerprint")]
        DataTable IdentifyFingerprint(int DatabaseID, string UserName, string Password, byte[] Template, int Quality);
    }
}
