// A plain stand-in for SQL Server: starts TdsServer on 127.0.0.1 and the port given (0 = a free one).
using System;
using System.Threading;

namespace SqlServerStandIn
{

	public class Program
	{

		public static void Main(string[] args)
		{
			TdsServer server = new TdsServer(args.Length > 0 ? int.Parse(args[0]) : 0);
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port);
			Thread.Sleep(Timeout.Infinite);
		}

	}

}
