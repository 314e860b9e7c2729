// Stand-in for the vendor framework (Welririx.Core.Business): a child saved for its parent takes the parent's
// key through its parent linkages, and tells whether it has changes to save.
using System;
using System.Linq;

namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        /// <summary>Copies PARENT's linked columns into this component (each linkage whose table is the parent's).</summary>
        public virtual Result LinkToParent(Component parent)
        {
            if (parent == null) return Result.Success;
            foreach (var link in ParentLinkages.Where(l => string.Equals(l.ParentTable, parent.TableName, StringComparison.OrdinalIgnoreCase)))
            {
                var value = parent.GetDataValue(link.ParentColumn);
                if (!Equals(GetDataValue(link.ChildColumn), value)) SetDataValue(link.ChildColumn, value);
            }
            return Result.Success;
        }

        /// <summary>True where a column changed since the component was read or saved.</summary>
        public bool IsDirty()
        {
            return Columns().Any(IsDirty);
        }
    }
}
