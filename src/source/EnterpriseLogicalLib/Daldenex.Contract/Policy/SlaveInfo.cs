/*
 * Serializable description of one slave: its id, address, port, weight and online status. Any code
 * can read these values, but only code in this assembly can set them.
 */
using System;
using System.Net;
using System.Diagnostics;
using Daldenex.Contract.Heartbeat;

namespace Daldenex.Contract.Policy
{

	[Serializable]
	public class SlaveInfo
	{

		private IPAddress _address;
		/// <summary>
		/// A new instance reports On, the enum's zero value, until Status is set.
		/// </summary>
		private OnlineStatus _status;
		private int _port;
		private int _weight;
		private string _slaveId;

		public OnlineStatus Status 
		{
			get
			{
				return this._status;
			}
			internal set
			{
				_status = value;
			}
		}

		public IPAddress Address
		{ 
			get
			{
				return _address;
			}
			internal set
			{
				_address = value;
			}
		}

		public int Port
		{ 
			get
			{
				return _port;
			}
			internal set
			{
				_port = value;
			}
		}

		public int Weight
		{ 
			get
			{
				return _weight;
			}
			internal set
			{
				// Range 0 to 10 inclusive, checked only in debug builds.
				Debug.Assert((value >= Internals.MinWeight) && (value <= Internals.MaxWeight));
				_weight = value;
			}
		}

		public string SlaveId
		{
			get
			{
				return this._slaveId;
			}

			internal set
			{
				_slaveId = value;
			}
		}

	}

}
