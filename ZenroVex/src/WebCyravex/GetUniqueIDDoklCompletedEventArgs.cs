/*
 * Holds the outcome of an asynchronous GetUniqueIDDokl call. Reading Result rethrows a failure or
 * throws on cancellation. Otherwise it returns the first result cast to string.
 */
using System;
using System.ComponentModel;

namespace ZenroVex.WebCyravex
{
	public class GetUniqueIDDoklCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetUniqueIDDoklCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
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
