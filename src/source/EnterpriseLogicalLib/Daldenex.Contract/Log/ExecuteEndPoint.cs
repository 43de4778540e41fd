/*
 * Serializable, immutable set of three strings: the client's remote endpoint, the executing remote
 * endpoint and the client application name. IBatchLog takes one alongside each SQL or RPC batch it
 * writes.
 */
using System;

namespace Daldenex.Contract.Log
{

	[Serializable]
	public class ExecuteEndPoint
	{

		private string _clientRemoteEndPoint;
		private string _execRemoteEndPoint;
		private string _clientAppName;

		public ExecuteEndPoint(string clientRemoteEndPoint, string execRemoteEndPoint, string clientAppName)
		{
			_clientRemoteEndPoint = clientRemoteEndPoint;
			_execRemoteEndPoint = execRemoteEndPoint;
			_clientAppName = clientAppName;
		}

		public string ClientRemoteEndPoint
		{
			get
			{
				return this._clientRemoteEndPoint;
			}
		}

		public string ExecRemoteEndPoint
		{
			get
			{
				return this._execRemoteEndPoint;
			}
		}

		public string ClientAppName
		{
			get
			{
				return _clientAppName;
			}
		}

	}

}
