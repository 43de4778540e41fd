/*
 * Immutable heartbeat settings: two integers, KeepAlive and DeadTime, and the SQL text HeartSql,
 * all fixed by the constructor and read-only afterwards. Being serializable, an instance can
 * travel inside a MonitorEntry.
 */
using System;

namespace Daldenex.Contract.Heartbeat
{

	[Serializable]
	public class HeartbeatInterval
	{

		private int _keepAlive;
		private int _deadTime;
		private string _heartSql;

		public HeartbeatInterval(int keepAlive, int deadTime, string heartSql)
		{
			_keepAlive = keepAlive;
			_deadTime = deadTime;
			_heartSql = heartSql;
		}

		public int KeepAlive
		{
			get
			{
				return _keepAlive;
			}
		}

		public int DeadTime
		{ 
			get
			{
				return _deadTime;
			}
		}

		public string HeartSql
		{ 
			get
			{
				return _heartSql;
			}
		}

	}

}
