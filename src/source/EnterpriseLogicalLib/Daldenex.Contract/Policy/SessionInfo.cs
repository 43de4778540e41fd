/*
 * Serializable snapshot of one client session, passed to ISlaveProvider with each request. It
 * holds the app, instance, catalog and database names, the login and an integrated-security flag,
 * the host and client endpoint, the session id, client version numbers, the TDS version and a
 * master weight. Each setter is internal, so only code in this assembly fills it in and other
 * assemblies can only read it. Fields left unset keep their type defaults: null strings, false and
 * zero numbers.
 */
using System;

namespace Daldenex.Contract.Policy
{
	[Serializable]
	public class SessionInfo
	{
		
		private string _appName;
		public string AppName
		{
			get
			{
				return _appName;
			}
			internal set
			{
				_appName = value;
			}
		}

		private string _instanceName;
		public string InstanceName
		{
			get
			{
				return _instanceName;
			}
			internal set
			{
				_instanceName = value;
			}
		}

		/// <summary>
		/// InitialCatalog and DbName are stored separately; nothing here keeps them in step.
		/// </summary>
		private string _initialCatalog;
		public string InitialCatalog
		{
			get
			{
				return _initialCatalog;
			}
			internal set
			{
				_initialCatalog = value;
			}
		}

		private string _dbName;
		public string DbName
		{
			get
			{
				return _dbName;
			}
			internal set
			{
				_dbName = value;
			}
		}

		private bool _integratedSecurity;
		public bool IntegratedSecurity
		{
			get
			{
				return _integratedSecurity;
			}
			internal set
			{
				_integratedSecurity = value;
			}
		}

		private string _loginName;
		public string LoginName 
		{
			get
			{
				return _loginName;
			}
			internal set
			{
				_loginName = value;
			}
		}


		private string _hostName;
		public string HostName
		{
			get
			{
				return _hostName;
			}
			internal set
			{
				_hostName = value;
			}
		}

		private string _clientRemoteEndPoint;
		public string ClientRemoteEndPoint
		{
			get
			{
				return _clientRemoteEndPoint;
			}
			internal set
			{
				_clientRemoteEndPoint = value;
			}
		}

		private Guid _sessiionId;
		public Guid SessionId
		{
			get
			{
				return _sessiionId;
			}
			internal set
			{
				_sessiionId = value;
			}
		}

		/// <summary>
		/// The version parts use narrow types: MajorVersion and MinorVersion hold 0 to 255, and
		/// BuildNum holds at most 32767.
		/// </summary>
		private byte _majorVersion;
		public byte MajorVersion
		{
			get
			{
				return _majorVersion;
			}
			internal set
			{
				_majorVersion = value;
			}
		}

		private byte _minorVersion;
		public byte MinorVersion
		{
			get
			{
				return _minorVersion;
			}
			internal set
			{
				_minorVersion = value;
			}
		}

		private short _buildNum;
		public short BuildNum
		{
			get
			{
			
				return _buildNum;
			}
			internal set
			{
				_buildNum = value;
			}
		}

		private uint _tdsVersion;
		public uint TdsVersion
		{
			get
			{
				return _tdsVersion;
			}
			internal set
			{
				_tdsVersion = value;
			}
		}

		/// <summary>
		/// Unlike SlaveInfo.Weight, this setter checks no range, so any int is stored.
		/// </summary>
		private int _weight;
		public int MasterWeight
		{
			get
			{
				return _weight;
			}

			internal set
			{
				_weight = value;
			}
		}

	}

}
