using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ZenroVex.WebCyravex
{
	/// <summary>
	/// Klient webové služby cyravex (SOAP); adresu služby dostává v konstruktoru.
	/// </summary>
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "cyravexSoap", Namespace = "http://tempuri.org/")]
	public class cyravex : SoapHttpClientProtocol
	{
		public cyravex(string url)
		{
			this.Url = url;
		}
	}
}
