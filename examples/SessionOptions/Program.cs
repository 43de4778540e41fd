/*
 * Runs the SET batch that SessionOptionBuilder builds for the options named on the command line,
 * then prints what GetSetOption reads back on the same connection and one SqlBatchLogFormat line
 * for this machine and server.
 */
using System;
using System.Data.SqlClient;
using Daldenex.Contract.Log;
using Daldenex.Contract.Policy;

namespace Daldenex.Contract.Examples
{

	// Usage: SessionOptions "<connection string>" "ANSI_NULLS, QUOTED_IDENTIFIER"
	public class Program
	{

		public static void Main(string[] args)
		{
			// Enum.Parse combines comma-separated names with a bitwise OR, so "ANSI_NULLS,
			// QUOTED_IDENTIFIER" gives both flags; an unknown name throws.
			SessionOptions options = (SessionOptions)Enum.Parse(typeof(SessionOptions), args[1]);
			SessionOptionBuilder builder = new SessionOptionBuilder();
			string setSql = builder.GetSetSql(options);
			Console.Write(setSql);

			using(SqlConnection conn = new SqlConnection(args[0]))
			{
				conn.Open();
				// SET options last only for this session, so the read-back below has to use this
				// same open connection.
				new SqlCommand(setSql, conn).ExecuteNonQuery();
				Console.WriteLine("@@OPTIONS read back: " + builder.GetSetOption(conn));

				ExecuteEndPoint endPoint = new ExecuteEndPoint(Environment.MachineName, conn.DataSource, "SessionOptions example");
				Console.WriteLine(Logs.SqlBatchLogFormat, endPoint.ClientRemoteEndPoint, endPoint.ExecRemoteEndPoint, endPoint.ClientAppName, new RequestSql("SELECT @@OPTIONS AS USEROPTIONS", false));
			}
		}

	}

}
