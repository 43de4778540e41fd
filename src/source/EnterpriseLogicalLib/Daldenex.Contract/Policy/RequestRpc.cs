/*
 * Serializable RPC call: a required non-empty name and a parameter array. The array may be null
 * and is kept by reference, so the Parameters getter returns the caller's own array and later
 * edits to it show through.
 */
using System;
using System.Text;

namespace Daldenex.Contract.Policy
{

	[Serializable]
	public class RequestRpc
	{

		private string _rpcName;
		private Parameter[] _parameters;

		public RequestRpc(string rpcName, Parameter[] parameters)
		{
			if(string.IsNullOrEmpty(rpcName))
			{
				throw new ArgumentException("rpcName cannot be null or empty.");
			}

			_rpcName = rpcName;
			_parameters = parameters;
		}

		public string Name
		{
			get
			{
				return _rpcName;
			}
		}

		public Parameter[] Parameters
		{ 
			get
			{
				return this._parameters;
			}
		}

		/// <summary>
		/// Builds a header line, then one line per parameter; TrimEnd removes the last newline. A
		/// null array gives only "Name:p, Parameter Count:0."
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat("Name:{0}, Parameter Count:{1}.", _rpcName, _parameters == null ? 0 : _parameters.Length);

			if(_parameters!=null)
			{
				builder.AppendLine();
				for(int i = 0; i < _parameters.Length; i++)
				{
					builder.AppendFormat("Parameter {0}:{1}.", i, _parameters[i]);
					builder.AppendLine();
				}
			}

			return builder.ToString().TrimEnd();

		}

	}

}
