namespace JalviZo.FormUI.SMSWebService
{
	/// <summary>
	/// 短信网关的 Web 服务代理
	/// </summary>
	public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public WebService()
		{
		}
	}
}
