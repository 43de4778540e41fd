/*
 * Pins the ToString text of RequestSql and RequestRpc, which log lines embed, and checks that
 * RequestRpc rejects an empty name.
 */
using System;
using System.Data;
using Daldenex.Contract.Policy;
using Xunit;

namespace Daldenex.Contract.Tests
{

	public class RequestTests
	{

		[Fact]
		public void RequestSqlDescribesItself()
		{
			Assert.Equal("UseTransaction:True,Text:UPDATE t SET a = 1.", new RequestSql("UPDATE t SET a = 1", true).ToString());
		}

		[Fact]
		public void RequestRpcDescribesEachParameter()
		{
			// The expected text shows SP_EXECUTESQL as "sp_executesql" and numbers the parameters
			// from 0 in array order.
			RequestRpc rpc = new RequestRpc(SystemRpc.SP_EXECUTESQL, new[]
			{
				new Parameter("@stmt", SqlDbType.NVarChar, "SELECT @id"),
				new Parameter("@id", SqlDbType.Int, 7)
			});

			string text = rpc.ToString();

			Assert.StartsWith("Name:sp_executesql, Parameter Count:2.", text);
			Assert.Contains("Parameter 0:Parameter Name:@stmt, Type:NVarChar, Value:SELECT @id.", text);
			Assert.Contains("Parameter 1:Parameter Name:@id, Type:Int, Value:7.", text);
		}

		[Fact]
		public void RequestRpcNeedsAName()
		{
			Assert.Throws<ArgumentException>(() => new RequestRpc("", new Parameter[0]));
		}

	}

}
