/*
 * A SOAP-over-HTTP client that calls two operations at the address passed to the constructor. Each
 * method sends its arguments in the listed order through Invoke, which blocks until the reply
 * arrives. It then casts the first value returned to the method's return type.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ZenroVex.WebUpdateService
{
	/// <summary>
	/// Klient webové služby UpdateService (SOAP): licence a dostupnost služby.
	/// Adresu služby dostává v konstruktoru.
	/// </summary>
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "UpdateServiceSoap", Namespace = "http://tempuri.org/")]
	public class UpdateService : SoapHttpClientProtocol
	{
		public UpdateService(string url)
		{
			this.Url = url;
		}

		[SoapDocumentMethod("http://tempuri.org/CheckLicEnterEx1")]
		public string CheckLicEnterEx1(string licence, string pc, string verze)
		{
			return (string)this.Invoke("CheckLicEnterEx1", new object[] { licence, pc, verze })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/CheckService")]
		public bool CheckService()
		{
			return (bool)this.Invoke("CheckService", new object[0])[0];
		}
	}
}
