/*
 * Signature for IHeartbeat.OnlineChanged handlers: a sender plus OnlineChangedEventArgs.
 */
namespace Daldenex.Contract.Heartbeat
{
	public delegate void OnlineChangedEventHandler(object sender, OnlineChangedEventArgs args);

}
