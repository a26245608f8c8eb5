using System.CodeDom.Compiler;

namespace ZenroVex.WebCyravex
{
	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GetTrialDaysCompletedEventHandler(object sender, GetTrialDaysCompletedEventArgs e);
}
