/*
 * Holds the outcome of an asynchronous LogUpdate call. Result rethrows the call's error, or throws
 * if cancelled. Otherwise it returns the first result as bool.
 */
using System;
using System.ComponentModel;

namespace ZenroVex.WebUpdateService
{
	public class LogUpdateCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal LogUpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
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
