/*
 * Public static message texts, each copied once from the matching DefaultLogs resource property
 * when Logs is first initialized. Every copy goes through ResourceManager.GetString using
 * DefaultLogs.Culture as it stood at that moment, so setting that culture later leaves these
 * values unchanged. The fields are not readonly: any code may replace a text at runtime, and every
 * later reader sees the replacement. A key absent from the resource yields null here.
 */
namespace Daldenex.Contract.Log
{

	public class Logs
	{

		/// <summary>
		/// The initializers run in textual order, but none depends on another, so reordering them
		/// changes nothing.
		/// </summary>
		public static string DbServersConfigFileNotExist = DefaultLogs.DbServersConfigFileNotExist;

		public static string ProxyAppOutOfRestricitDate = DefaultLogs.ProxyAppOutOfRestricitDate;

		/// <summary>
		/// The field name differs from its source: ProxyStartListenEndPoint reads
		/// DefaultLogs.StartListenEndPoint.
		/// </summary>
		public static string ProxyStartListenEndPoint = DefaultLogs.StartListenEndPoint;

		public static string AcceptClientConnect = DefaultLogs.AcceptClientConnect;

		public static string ClientUnexpectedTerminated = DefaultLogs.ClientUnexpectedTerminated;

		public static string ClientCorrectTerminated = DefaultLogs.ClientCorrectTerminated;

		public static string ClientProxySlaveUnexpectedTerminated = DefaultLogs.ClientProxySlaveUnexpectedTerminated;

		public static string ClientProxySlaveCorrectTerminated = DefaultLogs.ClientProxySlaveCorrectTerminated;

		public static string MasterUseSlave = DefaultLogs.MasterUseSlave;

		public static string ClientProxyTryLoginSlaveFail = DefaultLogs.ClientProxyTryLoginSlaveFail;

		public static string ClientProxyMasterUnexpectedTerminated = DefaultLogs.ClientProxyMasterUnexpectedTerminated;

		public static string ClientProxyMasterCorrectTerminated = DefaultLogs.ClientProxyMasterCorrectTerminated;

		public static string ClientProxyTryConnectMasterFail = DefaultLogs.ClientProxyTryConnectMasterFail;

		public static string ClientProxyLoginSlaveSuccess = DefaultLogs.ClientProxyLoginSlaveSuccess;

		public static string SqlBatchLogFormat = DefaultLogs.SqlBatchLogFormat;

		public static string RpcBatchLogFormat = DefaultLogs.RpcBatchLogFormat;

		public static string RpcLogFormat = DefaultLogs.RpcLogFormat;

		public static string RpcParameterFormat = DefaultLogs.RpcParameterFormat;

		public static string InternalCommand = DefaultLogs.InternalCommand;

		public static string NotSupportClientTdsVersion = DefaultLogs.NotSupportClientTdsVersion;

		public static string NotSupportClientEncryption = DefaultLogs.NotSupportClientEncryption;

		public static string RulePatternCannotBeEmpty = DefaultLogs.RulePatternCannotBeEmpty;

	}

}
