//------------------------------------------------------------------------------
// Web reference proxy (as wsdl.exe generates, with only the methods EhrUpload calls).
//------------------------------------------------------------------------------
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace pridevia.task.ehr.upload.HealthOrgWebService {

    [WebServiceBinding(Name="IHealthOrgSoap", Namespace="http://tempuri.org/")]
    public partial class IHealthOrg : SoapHttpClientProtocol {

        /// <summary>
        /// The service address is read from the application settings when the proxy is created.
        /// Setting Url afterwards redirects only this instance.
        /// </summary>
        public IHealthOrg() {
            this.Url = global::pridevia.task.ehr.upload.Properties.Settings.Default.pridevia_task_ehr_upload_HealthOrgWebService_IHealthOrg;
        }

        /// <summary>
        /// Each method goes out as a wrapped document/literal SOAP request. The parameters become
        /// child elements of an element named after the method, in the order of the object array,
        /// and the method's string result is the first entry of what Invoke returns.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ArchiveOutDailyReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveOutDailyReport(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveOutDailyReport", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ArchiveOutFeeReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveOutFeeReport(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveOutFeeReport", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Same argument order as the other reports: orgCode, then the encrypted data, then the
        /// encrypted key.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ArchiveInDailyReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveInDailyReport(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveInDailyReport", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Handled like the other Archive methods, so a failure here also comes back as an error:
        /// string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ArchiveInFeeReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveInFeeReport(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveInFeeReport", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/UploadRegInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UploadRegInfo(string xmlData, string credential, string aesKey) {
            object[] results = this.Invoke("UploadRegInfo", new object[] {xmlData, credential, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ArchiveResourceInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveResourceInfo(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveResourceInfo", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ArchiveBloodStationDailyReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveBloodStationDailyReport(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveBloodStationDailyReport", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ArchiveAutoReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ArchiveAutoReport(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ArchiveAutoReport", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ConsummateIdno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ConsummateIdno(string orgCode, string xmlData, string aesKey) {
            object[] results = this.Invoke("ConsummateIdno", new object[] {orgCode, xmlData, aesKey});
            return ((string)(results[0]));
        }
    }
}
