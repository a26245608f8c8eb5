/*
 * Holds the outcome of an asynchronous CheckLicEnterEx1 call. Reading Result rethrows a failure or
 * throws on cancellation. Otherwise it returns the first result cast to string.
 */
using System;
using System.ComponentModel;

namespace ZenroVex.WebUpdateService
{
	public class CheckLicEnterEx1CompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal CheckLicEnterEx1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (string)this.results[0];
			}
		}
	}
}
