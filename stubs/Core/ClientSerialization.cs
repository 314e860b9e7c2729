// Stand-in for the vendor framework (Welririx.Core.Business): the data a component hands its client when it is
// serialized for one (each class up to `until` adds its own values; the base adds the type's full name).
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        public virtual void GetObjectDataForClient(Type until, SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Type", GetType().FullName);
        }
    }
}
