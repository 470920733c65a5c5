namespace Jalrirel.VIZDesign.LicenseService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://jalrirel.net/", ConfigurationName="LicenseService.IClientService")]
    public interface IClientService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/CertifyUser", ReplyAction="http://jalrirel.net/IClientService/CertifyUserResponse")]
        string CertifyUser(string productCode, string licenseCode, string macAddress, string machineName, string accountName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/CertifyUserEx", ReplyAction="http://jalrirel.net/IClientService/CertifyUserExResponse")]
        string CertifyUserEx(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/CertifyUserV2", ReplyAction="http://jalrirel.net/IClientService/CertifyUserV2Response")]
        string CertifyUserV2(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/CertifyUserV3", ReplyAction="http://jalrirel.net/IClientService/CertifyUserV3Response")]
        string CertifyUserV3(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetServerTime", ReplyAction="http://jalrirel.net/IClientService/GetServerTimeResponse")]
        string GetServerTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetLicenseToken", ReplyAction="http://jalrirel.net/IClientService/GetLicenseTokenResponse")]
        string GetLicenseToken(string LicenseCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetTrialLicenseCode", ReplyAction="http://jalrirel.net/IClientService/GetTrialLicenseCodeResponse")]
        string GetTrialLicenseCode(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetTrialLicenseCodeV2", ReplyAction="http://jalrirel.net/IClientService/GetTrialLicenseCodeV2Response")]
        string GetTrialLicenseCodeV2(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress, string HostName, string MVERSION);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetTrialLicenseCodeV3", ReplyAction="http://jalrirel.net/IClientService/GetTrialLicenseCodeV3Response")]
        string GetTrialLicenseCodeV3(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetTrialLicenseCodeV4", ReplyAction="http://jalrirel.net/IClientService/GetTrialLicenseCodeV4Response")]
        string GetTrialLicenseCodeV4(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetTrialLicenseCheck", ReplyAction="http://jalrirel.net/IClientService/GetTrialLicenseCheckResponse")]
        string GetTrialLicenseCheck(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetLicenseCode", ReplyAction="http://jalrirel.net/IClientService/GetLicenseCodeResponse")]
        string GetLicenseCode(string ProductId, string MacAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetLicenseCodeV2", ReplyAction="http://jalrirel.net/IClientService/GetLicenseCodeV2Response")]
        string GetLicenseCodeV2(string ProductId, string MacAddress, string HostName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetAutoLicenseCode", ReplyAction="http://jalrirel.net/IClientService/GetAutoLicenseCodeResponse")]
        string GetAutoLicenseCode(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetLastError", ReplyAction="http://jalrirel.net/IClientService/GetLastErrorResponse")]
        string GetLastError();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetLicenseDateInfo", ReplyAction="http://jalrirel.net/IClientService/GetLicenseDateInfoResponse")]
        string GetLicenseDateInfo(string LicenseCode, string ProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/ReturnLicenseHardware", ReplyAction="http://jalrirel.net/IClientService/ReturnLicenseHardwareResponse")]
        string ReturnLicenseHardware(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetReturnLicenseList", ReplyAction="http://jalrirel.net/IClientService/GetReturnLicenseListResponse")]
        string GetReturnLicenseList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/AddExecutionLog", ReplyAction="http://jalrirel.net/IClientService/AddExecutionLogResponse")]
        int AddExecutionLog(string LicenseCode, string MacAddress, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/InsertMenuHistory", ReplyAction="http://jalrirel.net/IClientService/InsertMenuHistoryResponse")]
        string InsertMenuHistory(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetMenuHistory", ReplyAction="http://jalrirel.net/IClientService/GetMenuHistoryResponse")]
        System.Data.DataSet GetMenuHistory(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/SetClientSystemInformation", ReplyAction="http://jalrirel.net/IClientService/SetClientSystemInformationResponse")]
        string SetClientSystemInformation(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://jalrirel.net/IClientService/GetClientSystemInformationList", ReplyAction="http://jalrirel.net/IClientService/GetClientSystemInformationListResponse")]
        string GetClientSystemInformationList();
    }
}
