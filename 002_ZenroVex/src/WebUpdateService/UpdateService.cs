using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ZenroVex.WebUpdateService
{
	/// <summary>
	/// Klient webové služby UpdateService (SOAP): licence, dostupnost služby, záznam aktualizací.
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

		[SoapDocumentMethod("http://tempuri.org/CheckLicEnter")]
		public bool CheckLicEnter(string licence)
		{
			return (bool)this.Invoke("CheckLicEnter", new object[] { licence })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/CheckLicEnterEx")]
		public string CheckLicEnterEx(string licence, string pc)
		{
			return (string)this.Invoke("CheckLicEnterEx", new object[] { licence, pc })[0];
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

		[SoapDocumentMethod("http://tempuri.org/LogUpdate")]
		public bool LogUpdate(string text)
		{
			return (bool)this.Invoke("LogUpdate", new object[] { text })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/LogUpdateS")]
		public string LogUpdateS(string text)
		{
			return (string)this.Invoke("LogUpdateS", new object[] { text })[0];
		}
	}
}
