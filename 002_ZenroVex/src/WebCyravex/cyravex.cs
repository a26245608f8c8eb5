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

		[SoapDocumentMethod("http://tempuri.org/GetTrialDays")]
		public int GetTrialDays(string pc)
		{
			return (int)this.Invoke("GetTrialDays", new object[] { pc })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/GetUniqueIDDokl")]
		public string GetUniqueIDDokl()
		{
			return (string)this.Invoke("GetUniqueIDDokl", new object[0])[0];
		}

		[SoapDocumentMethod("http://tempuri.org/WritePC")]
		public bool WritePC(string pc)
		{
			return (bool)this.Invoke("WritePC", new object[] { pc })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/SaveStreamToFile")]
		public bool SaveStreamToFile(byte[] stream, string fileName)
		{
			return (bool)this.Invoke("SaveStreamToFile", new object[] { stream, fileName })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/SaveStreamToFileMsg")]
		public string SaveStreamToFileMsg(byte[] stream, string fileName)
		{
			return (string)this.Invoke("SaveStreamToFileMsg", new object[] { stream, fileName })[0];
		}
	}
}
