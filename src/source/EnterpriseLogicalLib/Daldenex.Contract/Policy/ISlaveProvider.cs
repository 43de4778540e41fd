/*
 * Picks an ApplayResult for an RPC collection or SQL request, given session info and candidate
 * slaves.
 */
namespace Daldenex.Contract.Policy
{
	
	public interface ISlaveProvider
	{

		ApplayResult ApplyRpc(RequestRpcCollection rpcColl, SessionInfo sessionInfo, SlaveInfo[] slaves);

		ApplayResult ApplySql(RequestSql requestSql, SessionInfo sessionInfo, SlaveInfo[] slaves);

	}

}
