using System.Web.Services.Protocols;

namespace JalviZo.FormUI.SMSWebService
{
	/// <summary>
	/// 短信网关的 Web 方法
	/// </summary>
	[System.Web.Services.WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
	public partial class WebService : SoapHttpClientProtocol
	{
		/// <summary>
		/// Sends the text content to the mobile number; the gateway answers the number of the message it stored.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/SendSms", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int SendSms(string mobile, string content)
		{
			object[] results = this.Invoke("SendSms", new object[] { mobile, content });
			return (int)results[0];
		}
	}
}
