// Stand-in for the vendor framework (Welririx.Core.Business): copying a component's values from another of its
// kind (Component.CopyFrom), as the callers snapshot and restore components around an event handler.
using System.Linq;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>Takes every column value (and its null flag) of SOURCE, a component of the same table.</summary>
        public virtual Result CopyFrom(IComponent source)
        {
            var from = source as Component;
            if (from == null || from.TableName != TableName)
                return new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorInvalidValue", "source", TableName, source == null ? "null" : source.GetType().Name));
            var src = from.UnderlyingDataStore;
            var dst = UnderlyingDataStore;
            foreach (var c in Columns().Where(src.HasColumn))
            {
                dst.SetValue(c, src.GetValue(c));
                if (src.IsSet(c)) dst.SetNotNull(c); else dst.SetNull(c);
            }
            IsLoaded = from.IsLoaded;
            return Result.Success;
        }
    }
}
