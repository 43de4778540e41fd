/*
 * Checks that every public static text in Logs loads as non-empty, and that SqlBatchLogFormat puts
 * the client endpoint, execution endpoint, application name and request text into one line.
 */
using System.Reflection;
using Daldenex.Contract.Log;
using Daldenex.Contract.Policy;
using Xunit;

namespace Daldenex.Contract.Tests
{

	public class LogsTests
	{

		[Fact]
		public void EveryLogTextLoadsFromTheResource()
		{
			FieldInfo[] fields = typeof(Logs).GetFields(BindingFlags.Public | BindingFlags.Static);

			// GetFields also returns const fields, so this count has to change whenever a Logs
			// text is added or removed.
			Assert.Equal(22, fields.Length);
			foreach(FieldInfo field in fields)
			{
				// The field name is the failure message, so a failing check names the missing
				// text.
				Assert.False(string.IsNullOrEmpty((string)field.GetValue(null)), field.Name);
			}
		}

		[Fact]
		public void SqlBatchLogFormatShowsEndPointAndRequest()
		{
			ExecuteEndPoint endPoint = new ExecuteEndPoint("10.1.1.5:50210", "slave-2", "OrderApp");
			RequestSql request = new RequestSql("SELECT 1", false);

			string line = string.Format(Logs.SqlBatchLogFormat, endPoint.ClientRemoteEndPoint, endPoint.ExecRemoteEndPoint, endPoint.ClientAppName, request);

			Assert.Contains("10.1.1.5:50210", line);
			Assert.Contains("slave-2", line);
			Assert.Contains("OrderApp", line);
			Assert.Contains("UseTransaction:False,Text:SELECT 1.", line);
		}

	}

}
