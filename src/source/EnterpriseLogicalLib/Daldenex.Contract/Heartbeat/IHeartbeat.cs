/*
 * BeginBeat watches MonitorEntry items, EndBeat stops, and OnlineChanged reports status changes.
 */
namespace Daldenex.Contract.Heartbeat
{
	public interface IHeartbeat
	{

		void BeginBeat(MonitorEntry[] entrys);

		void EndBeat();

		event OnlineChangedEventHandler OnlineChanged;

	}

}
