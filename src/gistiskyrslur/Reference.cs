/*
 * Message contracts for the Gistiskyrslur_v01 SOAP service's Validate and Send operations: each
 * request carries an access key and the report XML, and each response carries one string result.
 * IsWrapped puts the members inside an element named by WrapperName, and the Order values fix the
 * body order as AccessKey, then Xml.
 */
namespace Gistiskyrslur_TestConsole.gistiskyrslur {
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="Validate", WrapperNamespace="http://webservices.dortedex.example/Gistiskyrslur_v01", IsWrapped=true)]
    public partial class ValidateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", Order=0)]
        public string AccessKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", Order=1)]
        public string Xml;
        
        public ValidateRequest() {
        }
        
        /// <summary>
        /// The constructors only copy their arguments; nothing here checks for a null or empty key
        /// or XML.
        /// </summary>
        public ValidateRequest(string AccessKey, string Xml) {
            this.AccessKey = AccessKey;
            this.Xml = Xml;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateResponse", WrapperNamespace="http://webservices.dortedex.example/Gistiskyrslur_v01", IsWrapped=true)]
    public partial class ValidateResponse {
        
        /// <summary>
        /// Filled only from an element named ValidateResult in this namespace inside the
        /// ValidateResponse wrapper; a reply that names it otherwise leaves the field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", Order=0)]
        public string ValidateResult;
        
        public ValidateResponse() {
        }
        
        public ValidateResponse(string ValidateResult) {
            this.ValidateResult = ValidateResult;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="Send", WrapperNamespace="http://webservices.dortedex.example/Gistiskyrslur_v01", IsWrapped=true)]
    public partial class SendRequest {
        
        /// <summary>
        /// SendRequest repeats ValidateRequest's fields and order, so one key and XML string serve
        /// both calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", Order=0)]
        public string AccessKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", Order=1)]
        public string Xml;
        
        public SendRequest() {
        }
        
        public SendRequest(string AccessKey, string Xml) {
            this.AccessKey = AccessKey;
            this.Xml = Xml;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendResponse", WrapperNamespace="http://webservices.dortedex.example/Gistiskyrslur_v01", IsWrapped=true)]
    public partial class SendResponse {
        
        /// <summary>
        /// SendResult follows the same naming rule inside SendResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.dortedex.example/Gistiskyrslur_v01", Order=0)]
        public string SendResult;
        
        public SendResponse() {
        }
        
        public SendResponse(string SendResult) {
            this.SendResult = SendResult;
        }
    }
}
