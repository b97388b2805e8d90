// Stand-in for the Prism library's event aggregator (Prism.Events), which no package source here serves.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
