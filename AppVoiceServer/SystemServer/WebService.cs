namespace AppVoiceServer.SystemServer {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Client proxy of the update web service, on the same host that DownUpdate downloads the
    /// files from.
    /// </summary>
    [WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WebService : SoapHttpClientProtocol {
        
        public WebService() {
            this.Url = "http://voice.updates.example/WebService.asmx";
        }
        
        /// <summary>
        /// The files of version ver, one row each with its name in column fldName.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateFileList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataTable GetUpdateFileList(string ver) {
            object[] results = this.Invoke("GetUpdateFileList", new object[] {
                        ver});
            return ((DataTable)(results[0]));
        }
    }
}
