/*
 * OnlineStatus names two states, On (0) and Off (1). The event args pair a MonitorEntry with its
 * new status and cannot change once built.
 */
using System;

namespace Daldenex.Contract.Heartbeat
{

	public enum OnlineStatus:int
	{
		On,
		Off
	}

	[Serializable]
	public class OnlineChangedEventArgs:EventArgs
	{

		private MonitorEntry _entry;
		private OnlineStatus _status;

		public OnlineChangedEventArgs(MonitorEntry entry, OnlineStatus status)
		{
			_entry = entry;
			_status = status;
		}

		public MonitorEntry Entry
		{
			get
			{
				return this._entry;
			}
		}

		public OnlineStatus Status
		{
			get
			{
				return this._status;
			}
		}

	}

}
