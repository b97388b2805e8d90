// Stand-in for the Prism library's events (Prism.Events), which no package source here serves:
// only the two types the code names, an event base class and the aggregator that is handed through.
namespace Prism.Events
{
    public class PubSubEvent { }

    public interface IEventAggregator { }
}
