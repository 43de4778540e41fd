/*
 * Read-only view over the given RPC list, plus a UseTransaction flag. The list is wrapped, not
 * copied, so later changes to it show through this collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Daldenex.Contract.Policy
{

	[Serializable]
	public class RequestRpcCollection:ReadOnlyCollection<RequestRpc>
	{
		public RequestRpcCollection(IList<RequestRpc> rpcList, bool useTransaction) : base(rpcList)
		{
			_useTransaction = useTransaction;
		}

		public bool UseTransaction
		{
			get
			{
				return _useTransaction;
			}
		}

		private bool _useTransaction;
	}

}
