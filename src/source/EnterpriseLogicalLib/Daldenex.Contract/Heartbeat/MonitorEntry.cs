/*
 * Serializable, immutable record that ties a connection string to a slave id and its
 * HeartbeatInterval; it is the item passed to IHeartbeat.BeginBeat.
 */
using System;

namespace Daldenex.Contract.Heartbeat
{
	
	[Serializable]
	public class MonitorEntry
	{
		
		private string _conn;
		private string _slaveId;
		private HeartbeatInterval _interval;
		
		public MonitorEntry(string conn, string slaveId, HeartbeatInterval interval)
		{
			_conn = conn;
			_slaveId = slaveId;
			_interval = interval;
		}
		
		public string Conn
		{
			get
			{
				return _conn;
			}
		}
		
		public string SlaveId
		{ 
			get
			{
				return _slaveId;
			}
		}
		
		public HeartbeatInterval Interval
		{ 
			get
			{
				return _interval;
			}
		}
		
		/// <summary>
		/// Returns only SlaveId, so a list or log shows the id, or null when none was given.
		/// </summary>
		public override string ToString()
		{
			return SlaveId;
		}
		
	}
	
}
