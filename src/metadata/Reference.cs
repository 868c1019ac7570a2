namespace Gistiskyrslur_TestConsole.metadata {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="metadata.MetaDataSoap")]
    public interface MetaDataSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApplicationLogIn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ApplicationLogIn(string userName, string password, string applicationID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccessKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAccessKey(string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InvalidateAccessKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool InvalidateAccessKey(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AccessKeyIsValid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AccessKeyIsValid(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ChangePassword(string sessionID, string oldPassword, string newPassword, string newPasswordConfirm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGeniusUserProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetGeniusUserProperty(string sessionID, string propertyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGeniusUserPropertiesDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetGeniusUserPropertiesDataSet(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetActiveDirectoryUserProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetActiveDirectoryUserProperty(string sessionID, string propertyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetActiveDirectoryUserProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetActiveDirectoryUserProperties(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserDaysRemaining", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int UserDaysRemaining(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserExpirationDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime UserExpirationDate(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWebServicesMetaData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WebServices GetWebServicesMetaData(string accessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWebMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetWebMethods(string AccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetComplexWebMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetComplexWebMethods(string AccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInputParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetInputParameters(string AccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWebMethodMetaData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetWebMethodMetaData(string AccessKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetServerName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetServerName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetServerDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetServerDescription();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetServerNamespace", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetServerNamespace();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SearchWebMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SearchWebMethods(string searchString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SearchWebServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SearchWebServices(string searchString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetString(string AccessKey, string WebMethodID, string[] InputParameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDouble", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        double GetDouble(string AccessKey, string WebMethodID, string[] InputParameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetInt(string AccessKey, string WebMethodID, string[] InputParameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetDataSet(string AccessKey, string WebServiceNamespace, string MethodName, string[] InputParameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecordset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetRecordset(string AccessKey, string WebMethodID, string[] InputParameters, string ColumnMetaDataXML);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MetaDataSoapClient : System.ServiceModel.ClientBase<MetaDataSoap>, MetaDataSoap {
        
        public MetaDataSoapClient() {
        }
        
        public MetaDataSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MetaDataSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MetaDataSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MetaDataSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ApplicationLogIn(string userName, string password, string applicationID) {
            return base.Channel.ApplicationLogIn(userName, password, applicationID);
        }
        
        public string GetAccessKey(string UserName, string Password) {
            return base.Channel.GetAccessKey(UserName, Password);
        }
        
        public bool InvalidateAccessKey(string accessKey) {
            return base.Channel.InvalidateAccessKey(accessKey);
        }
        
        public bool AccessKeyIsValid(string accessKey) {
            return base.Channel.AccessKeyIsValid(accessKey);
        }
        
        public bool ChangePassword(string sessionID, string oldPassword, string newPassword, string newPasswordConfirm) {
            return base.Channel.ChangePassword(sessionID, oldPassword, newPassword, newPasswordConfirm);
        }
        
        public string GetGeniusUserProperty(string sessionID, string propertyName) {
            return base.Channel.GetGeniusUserProperty(sessionID, propertyName);
        }
        
        public System.Data.DataSet GetGeniusUserPropertiesDataSet(string sessionID) {
            return base.Channel.GetGeniusUserPropertiesDataSet(sessionID);
        }
        
        public string GetActiveDirectoryUserProperty(string sessionID, string propertyName) {
            return base.Channel.GetActiveDirectoryUserProperty(sessionID, propertyName);
        }
        
        public System.Data.DataSet GetActiveDirectoryUserProperties(string sessionID) {
            return base.Channel.GetActiveDirectoryUserProperties(sessionID);
        }
        
        public int UserDaysRemaining(string sessionID) {
            return base.Channel.UserDaysRemaining(sessionID);
        }
        
        public System.DateTime UserExpirationDate(string sessionID) {
            return base.Channel.UserExpirationDate(sessionID);
        }
        
        public WebServices GetWebServicesMetaData(string accessKey) {
            return base.Channel.GetWebServicesMetaData(accessKey);
        }
        
        public System.Data.DataSet GetWebMethods(string AccessKey) {
            return base.Channel.GetWebMethods(AccessKey);
        }
        
        public System.Data.DataSet GetComplexWebMethods(string AccessKey) {
            return base.Channel.GetComplexWebMethods(AccessKey);
        }
        
        public System.Data.DataSet GetInputParameters(string AccessKey) {
            return base.Channel.GetInputParameters(AccessKey);
        }
        
        public System.Data.DataSet GetWebMethodMetaData(string AccessKey) {
            return base.Channel.GetWebMethodMetaData(AccessKey);
        }
        
        public string GetServerName() {
            return base.Channel.GetServerName();
        }
        
        public string GetServerDescription() {
            return base.Channel.GetServerDescription();
        }
        
        public string GetServerNamespace() {
            return base.Channel.GetServerNamespace();
        }
        
        public System.Data.DataSet SearchWebMethods(string searchString) {
            return base.Channel.SearchWebMethods(searchString);
        }
        
        public System.Data.DataSet SearchWebServices(string searchString) {
            return base.Channel.SearchWebServices(searchString);
        }
        
        public string GetString(string AccessKey, string WebMethodID, string[] InputParameters) {
            return base.Channel.GetString(AccessKey, WebMethodID, InputParameters);
        }
        
        public double GetDouble(string AccessKey, string WebMethodID, string[] InputParameters) {
            return base.Channel.GetDouble(AccessKey, WebMethodID, InputParameters);
        }
        
        public int GetInt(string AccessKey, string WebMethodID, string[] InputParameters) {
            return base.Channel.GetInt(AccessKey, WebMethodID, InputParameters);
        }
        
        public System.Data.DataSet GetDataSet(string AccessKey, string WebServiceNamespace, string MethodName, string[] InputParameters) {
            return base.Channel.GetDataSet(AccessKey, WebServiceNamespace, MethodName, InputParameters);
        }
        
        public string GetRecordset(string AccessKey, string WebMethodID, string[] InputParameters, string ColumnMetaDataXML) {
            return base.Channel.GetRecordset(AccessKey, WebMethodID, InputParameters, ColumnMetaDataXML);
        }
    }
    
    public partial class WebServices : System.Data.DataSet {
    }
}
