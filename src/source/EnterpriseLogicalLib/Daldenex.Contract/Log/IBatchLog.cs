/*
 * Logs SQL and RPC batches with their endpoints; IsEnabled reports whether logging is on.
 */
using Daldenex.Contract.Policy;

namespace Daldenex.Contract.Log
{

	public interface IBatchLog
	{

		void WriteSqlBatch(RequestSql requestSql, ExecuteEndPoint execEndPoint);

		void WriteRpcBatch(RequestRpcCollection requestRpcColl, ExecuteEndPoint execEndPoint);

		bool IsEnabled
		{
			get;
		}

	}

}
