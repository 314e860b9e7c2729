// Stand-in for the vendor framework (Welririx.Core.Business): a link component joins two components (a row of a
// link table keyed by both foreign keys), and its collection.
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
    [Serializable]
    public abstract class LinkComponent : Component
    {
        protected LinkComponent() { }
        protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public abstract class LinkComponentCollection : ComponentCollection
    {
        protected LinkComponentCollection() { }
        protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
