// Stand-in for the editor library's org.eldevan.aztec.watchers.event.IEventInjector (Java side): what replays a
// recorded text event into the editor (the editor itself, or a managed injector).
namespace org.eldevan.aztec.watchers.@event
{
	public interface IEventInjector
	{
		void executeEvent (text.TextWatcherEvent data);
	}
}
