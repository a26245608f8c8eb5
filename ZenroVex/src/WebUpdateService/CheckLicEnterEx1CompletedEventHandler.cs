using System.CodeDom.Compiler;

namespace ZenroVex.WebUpdateService
{
	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void CheckLicEnterEx1CompletedEventHandler(object sender, CheckLicEnterEx1CompletedEventArgs e);
}
