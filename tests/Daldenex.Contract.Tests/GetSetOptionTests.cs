/*
 * Checks that the flags turned on by GetSetSql's batch come back unchanged from GetSetOption. It
 * uses a TdsServer on a free loopback port as the database, and port 0 lets the system choose that
 * port.
 */
using System.Data.SqlClient;
using Daldenex.Contract.Policy;
using SqlServerStandIn;
using Xunit;

namespace Daldenex.Contract.Tests
{

	public class GetSetOptionTests
	{

		[Fact]
		public void GetSetOptionReadsBackWhatGetSetSqlSet()
		{
			SessionOptions options = SessionOptions.ANSI_NULLS | SessionOptions.ANSI_WARNINGS | SessionOptions.QUOTED_IDENTIFIER;
			SessionOptionBuilder builder = new SessionOptionBuilder();

			using(TdsServer server = new TdsServer(0))
			using(SqlConnection conn = new SqlConnection("Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x"))
			{
				conn.Open();
				new SqlCommand(builder.GetSetSql(options), conn).ExecuteNonQuery();

				Assert.Equal(options, builder.GetSetOption(conn));
			}
		}

	}

}
