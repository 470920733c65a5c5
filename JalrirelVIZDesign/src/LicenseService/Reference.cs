/*
 * Declares a SOAP service contract for a remote licensing service and a proxy that implements it
 * by forwarding each call to the channel supplied by WCF's ClientBase. A caller builds
 * ClientServiceClient from an endpoint in application configuration or from an explicit binding
 * and address, then calls operations synchronously: arguments are serialized, sent under the
 * operation's Action, and the call blocks for the matching reply. The only shared state is that
 * channel, created on first use and owned by the client instance, which the caller must close or
 * abort. Most operations exchange strings; AddExecutionLog returns an int and GetMenuHistory a
 * DataSet.
 */
namespace Jalrirel.VIZDesign.LicenseService {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://licensing.example/IClientService", ConfigurationName="IClientService")]
    public interface IClientService {
        
        /// <summary>
        /// Each operation is request-reply: the client returns only after a message carrying
        /// ReplyAction arrives. Here the five values go as separate message parts, unlike the
        /// single-string Ex, V2 and V3 forms below.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/CertifyUser", ReplyAction="http://licensing.example/IClientService/CertifyUserResponse")]
        string CertifyUser(string productCode, string licenseCode, string macAddress, string machineName, string accountName);

        /// <summary>
        /// The Ex, V2 and V3 variants take one string, so any structure inside it is agreed between
        /// caller and server; the proxy passes the text through unchanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/CertifyUserEx", ReplyAction="http://licensing.example/IClientService/CertifyUserExResponse")]
        string CertifyUserEx(string data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/CertifyUserV2", ReplyAction="http://licensing.example/IClientService/CertifyUserV2Response")]
        string CertifyUserV2(string data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/CertifyUserV3", ReplyAction="http://licensing.example/IClientService/CertifyUserV3Response")]
        string CertifyUserV3(string data);

        /// <summary>
        /// The time comes back as a string, so the caller must parse it, and its format is whatever
        /// the server sends.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetServerTime", ReplyAction="http://licensing.example/IClientService/GetServerTimeResponse")]
        string GetServerTime();

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetLicenseToken", ReplyAction="http://licensing.example/IClientService/GetLicenseTokenResponse")]
        string GetLicenseToken(string LicenseCode);

        /// <summary>
        /// Trial-code requests exist in four forms: V2 adds HostName and MVERSION to these six
        /// fields, while V3 and V4 switch to a single Data string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetTrialLicenseCode", ReplyAction="http://licensing.example/IClientService/GetTrialLicenseCodeResponse")]
        string GetTrialLicenseCode(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetTrialLicenseCodeV2", ReplyAction="http://licensing.example/IClientService/GetTrialLicenseCodeV2Response")]
        string GetTrialLicenseCodeV2(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress, string HostName, string MVERSION);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetTrialLicenseCodeV3", ReplyAction="http://licensing.example/IClientService/GetTrialLicenseCodeV3Response")]
        string GetTrialLicenseCodeV3(string Data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetTrialLicenseCodeV4", ReplyAction="http://licensing.example/IClientService/GetTrialLicenseCodeV4Response")]
        string GetTrialLicenseCodeV4(string Data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetTrialLicenseCheck", ReplyAction="http://licensing.example/IClientService/GetTrialLicenseCheckResponse")]
        string GetTrialLicenseCheck(string Data);

        /// <summary>
        /// GetLicenseCodeV2 differs from this only by the extra HostName parameter, but it is a
        /// separate operation with its own Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetLicenseCode", ReplyAction="http://licensing.example/IClientService/GetLicenseCodeResponse")]
        string GetLicenseCode(string ProductId, string MacAddress);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetLicenseCodeV2", ReplyAction="http://licensing.example/IClientService/GetLicenseCodeV2Response")]
        string GetLicenseCodeV2(string ProductId, string MacAddress, string HostName);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetAutoLicenseCode", ReplyAction="http://licensing.example/IClientService/GetAutoLicenseCodeResponse")]
        string GetAutoLicenseCode(string Data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetLastError", ReplyAction="http://licensing.example/IClientService/GetLastErrorResponse")]
        string GetLastError();

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetLicenseDateInfo", ReplyAction="http://licensing.example/IClientService/GetLicenseDateInfoResponse")]
        string GetLicenseDateInfo(string LicenseCode, string ProductId);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/ReturnLicenseHardware", ReplyAction="http://licensing.example/IClientService/ReturnLicenseHardwareResponse")]
        string ReturnLicenseHardware(string Data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetReturnLicenseList", ReplyAction="http://licensing.example/IClientService/GetReturnLicenseListResponse")]
        string GetReturnLicenseList();

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/AddExecutionLog", ReplyAction="http://licensing.example/IClientService/AddExecutionLogResponse")]
        int AddExecutionLog(string LicenseCode, string MacAddress, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/InsertMenuHistory", ReplyAction="http://licensing.example/IClientService/InsertMenuHistoryResponse")]
        string InsertMenuHistory(string Data);

        /// <summary>
        /// A DataSet reply carries table schema and rows as XML and is rebuilt into DataTables on
        /// the client.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetMenuHistory", ReplyAction="http://licensing.example/IClientService/GetMenuHistoryResponse")]
        System.Data.DataSet GetMenuHistory(string Data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/SetClientSystemInformation", ReplyAction="http://licensing.example/IClientService/SetClientSystemInformationResponse")]
        string SetClientSystemInformation(string Data);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/IClientService/GetClientSystemInformationList", ReplyAction="http://licensing.example/IClientService/GetClientSystemInformationListResponse")]
        string GetClientSystemInformationList();
    }
    
    /// <summary>
    /// ClientBase supplies Channel, opening, closing and disposal; this class adds only
    /// constructors and one pass-through per contract operation. DebuggerStepThrough makes the
    /// debugger step over these wrappers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClientServiceClient : global::System.ServiceModel.ClientBase<global::Jalrirel.VIZDesign.LicenseService.IClientService>, global::Jalrirel.VIZDesign.LicenseService.IClientService {
        
        /// <summary>
        /// Uses the single configured endpoint whose contract is IClientService; ClientBase throws
        /// if there is none or more than one.
        /// </summary>
        public ClientServiceClient() {
        }
        
        /// <summary>
        /// Selects the configuration endpoint by its name attribute, which is needed when several
        /// endpoints share this contract.
        /// </summary>
        public ClientServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes binding and behaviors from the named endpoint but replaces its address with
        /// remoteAddress, which must parse as an absolute URI.
        /// </summary>
        public ClientServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientServiceClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Bypasses configuration; the binding must agree with the server's, such as the same
        /// security mode and message encoding.
        /// </summary>
        public ClientServiceClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Every wrapper reads base.Channel, which creates and opens the channel on first use;
        /// exceptions such as a timeout or communication error reach the caller unchanged, and
        /// after a communication failure the instance is faulted and must be aborted and replaced.
        /// </summary>
        public string CertifyUser(string productCode, string licenseCode, string macAddress, string machineName, string accountName) {
            return base.Channel.CertifyUser(productCode, licenseCode, macAddress, machineName, accountName);
        }
        
        /// <summary>
        /// Null or empty data is sent as given; the proxy adds no validation, so rules on its
        /// contents are enforced only by the server.
        /// </summary>
        public string CertifyUserEx(string data) {
            return base.Channel.CertifyUserEx(data);
        }
        
        public string CertifyUserV2(string data) {
            return base.Channel.CertifyUserV2(data);
        }
        
        public string CertifyUserV3(string data) {
            return base.Channel.CertifyUserV3(data);
        }
        
        public string GetServerTime() {
            return base.Channel.GetServerTime();
        }
        
        /// <summary>
        /// The parameter name becomes the element name in the request message, so renaming it in
        /// the contract changes what the server receives.
        /// </summary>
        public string GetLicenseToken(string LicenseCode) {
            return base.Channel.GetLicenseToken(LicenseCode);
        }
        
        public string GetTrialLicenseCode(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress) {
            return base.Channel.GetTrialLicenseCode(CompanyName, Email, Phone, UserName, ProductId, MacAddress);
        }
        
        public string GetTrialLicenseCodeV2(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress, string HostName, string MVERSION) {
            return base.Channel.GetTrialLicenseCodeV2(CompanyName, Email, Phone, UserName, ProductId, MacAddress, HostName, MVERSION);
        }
        
        public string GetTrialLicenseCodeV3(string Data) {
            return base.Channel.GetTrialLicenseCodeV3(Data);
        }
        
        public string GetTrialLicenseCodeV4(string Data) {
            return base.Channel.GetTrialLicenseCodeV4(Data);
        }
        
        public string GetTrialLicenseCheck(string Data) {
            return base.Channel.GetTrialLicenseCheck(Data);
        }
        
        /// <summary>
        /// Calls run on the caller's thread; invoking one from a UI thread blocks it until the
        /// reply arrives or the timeout expires.
        /// </summary>
        public string GetLicenseCode(string ProductId, string MacAddress) {
            return base.Channel.GetLicenseCode(ProductId, MacAddress);
        }
        
        public string GetLicenseCodeV2(string ProductId, string MacAddress, string HostName) {
            return base.Channel.GetLicenseCodeV2(ProductId, MacAddress, HostName);
        }
        
        public string GetAutoLicenseCode(string Data) {
            return base.Channel.GetAutoLicenseCode(Data);
        }
        
        /// <summary>
        /// The proxy keeps no state between calls, so this result is produced entirely by the
        /// server, not by any failure this client saw earlier.
        /// </summary>
        public string GetLastError() {
            return base.Channel.GetLastError();
        }
        
        public string GetLicenseDateInfo(string LicenseCode, string ProductId) {
            return base.Channel.GetLicenseDateInfo(LicenseCode, ProductId);
        }
        
        public string ReturnLicenseHardware(string Data) {
            return base.Channel.ReturnLicenseHardware(Data);
        }
        
        public string GetReturnLicenseList() {
            return base.Channel.GetReturnLicenseList();
        }
        
        /// <summary>
        /// The seven strings are positional, so swapping two of them compiles but sends wrong
        /// values.
        /// </summary>
        public int AddExecutionLog(string LicenseCode, string MacAddress, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion) {
            return base.Channel.AddExecutionLog(LicenseCode, MacAddress, MachineName, MachineIp, AccountName, AppPlatform, AppVersion);
        }
        
        public string InsertMenuHistory(string Data) {
            return base.Channel.InsertMenuHistory(Data);
        }
        
        public System.Data.DataSet GetMenuHistory(string Data) {
            return base.Channel.GetMenuHistory(Data);
        }
        
        public string SetClientSystemInformation(string Data) {
            return base.Channel.SetClientSystemInformation(Data);
        }
        
        /// <summary>
        /// Adding an operation needs both an interface method with its OperationContract attribute
        /// and a matching wrapper here.
        /// </summary>
        public string GetClientSystemInformationList() {
            return base.Channel.GetClientSystemInformationList();
        }
    }
}
