/*
 * Serializable SQL batch: text that is not checked and may be null or empty, plus a UseTransaction
 * flag.
 */
using System;
using System.Text;

namespace Daldenex.Contract.Policy
{

	[Serializable]
	public class RequestSql
	{

		private String _sql;
		private bool _useTransaction;

		public RequestSql(string sqlText, bool useTransaction)
		{
			_sql = sqlText;
			_useTransaction = useTransaction;
		}

		public string Text
		{ 
			get
			{
				return _sql;
			}
		}

		public bool UseTransaction
		{
			get
			{
				return _useTransaction;
			}
		}

		/// <summary>
		/// Example: true and "select 1" give "UseTransaction:True,Text:select 1."; the flag prints
		/// as True or False.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			builder.AppendFormat("UseTransaction:{0},Text:{1}.", _useTransaction, _sql);

			return builder.ToString();
		}

	}

}
