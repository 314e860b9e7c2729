// Stand-in for the vendor framework (Welririx.Core): the interfaces of an event handler component (a handler
// that an asset detail page names by its key).
namespace Welririx.Core
{
    using Welririx.Core.Business;

    public interface IEventHandlerBase : IComponent
    {
        int HandlerKey { get; set; }
    }

    public interface IEventHandler : IEventHandlerBase
    {
    }
}
