/*
 * Carries one qslManager string, set by the constructor, as event data.
 */
using System;

namespace IxsaNo
{
	public class UpdateManagerEventArgs : EventArgs
	{
		public string qslManager;

		public UpdateManagerEventArgs(string qslManager)
		{
			this.qslManager = qslManager;
		}
	}
}
