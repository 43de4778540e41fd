/*
 * Records raw packets per session, tagged by SessionLogType, plus free-text key info; IsEnabled
 * reports whether it is on.
 */
using System;

namespace Daldenex.Contract.Log
{

	public enum SessionLogType : int
	{
		Request,
		Response,
		SlaveRequest,
		SlaveResponse,
		KeyInfo
	}

	public interface ISessionLog
	{

		void Write(SessionLogType logType, Guid sessionId, byte[] packet);

		void WriteInfo(Guid sessionId, string keyInfo);

		bool IsEnabled
		{
			get;
		}

	}

}
