//------------------------------------------------------------------------------
// Web reference proxy (as wsdl.exe generates, with only the methods EhrUpload calls).
//------------------------------------------------------------------------------
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace pridevia.task.ehr.upload.XmanWebService {

    [WebServiceBinding(Name="IXmanSoap", Namespace="http://tempuri.org/")]
    public partial class IXman : SoapHttpClientProtocol {

        /// <summary>
        /// As in the organisation proxy, the address comes from the settings at construction.
        /// </summary>
        public IXman() {
            this.Url = global::pridevia.task.ehr.upload.Properties.Settings.Default.pridevia_task_ehr_upload_XmanWebService_IXman;
        }

        [SoapDocumentMethod("http://tempuri.org/Register", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Register(string xmlData, string credential, string aesKey) {
            object[] results = this.Invoke("Register", new object[] {xmlData, credential, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ChangeSSID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ChangeSSID(string oldSsid, string newSsid, string credential, string aesKey) {
            object[] results = this.Invoke("ChangeSSID", new object[] {oldSsid, newSsid, credential, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Search", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Search(string xmlData, string credential, string aesKey) {
            object[] results = this.Invoke("Search", new object[] {xmlData, credential, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/RequestEvent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RequestEvent(string xmlData, string aesKey) {
            object[] results = this.Invoke("RequestEvent", new object[] {xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/RetrieveEvent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RetrieveEvent(string orgCode, string ssid, string eventType, string eventNo) {
            object[] results = this.Invoke("RetrieveEvent", new object[] {orgCode, ssid, eventType, eventNo});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Archive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Archive(string ssid, string eventId, string docType, string html, string xmlData, string aesKey) {
            object[] results = this.Invoke("Archive", new object[] {ssid, eventId, docType, html, xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveBaseInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SaveBaseInfo(string ssid, string xmlData, string credential, string aesKey) {
            object[] results = this.Invoke("SaveBaseInfo", new object[] {ssid, xmlData, credential, aesKey});
            return ((string)(results[0]));
        }
    }
}
