/*
 * Holds the outcome of an asynchronous GetTrialDays call. Result rethrows the call's error, or
 * throws if the call was cancelled. Otherwise it returns the first result as int.
 */
using System;
using System.ComponentModel;

namespace ZenroVex.WebCyravex
{
	public class GetTrialDaysCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetTrialDaysCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public int Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (int)this.results[0];
			}
		}
	}
}
