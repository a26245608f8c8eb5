/*
 * Holds the outcome of an asynchronous SaveStreamToFile call. Reading Result rethrows a failure or
 * throws on cancellation. Otherwise it returns the first result cast to bool.
 */
using System;
using System.ComponentModel;

namespace ZenroVex.WebCyravex
{
	public class SaveStreamToFileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal SaveStreamToFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public bool Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (bool)this.results[0];
			}
		}
	}
}
