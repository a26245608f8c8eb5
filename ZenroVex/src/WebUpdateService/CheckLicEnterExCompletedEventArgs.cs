/*
 * Holds the outcome of an asynchronous CheckLicEnterEx call. Reading Result rethrows a failure or
 * throws on cancellation. Otherwise it returns the first result cast to string.
 */
using System;
using System.ComponentModel;

namespace ZenroVex.WebUpdateService
{
	public class CheckLicEnterExCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal CheckLicEnterExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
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
