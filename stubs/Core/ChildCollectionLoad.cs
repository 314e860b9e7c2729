// Stand-in for the vendor framework (Welririx.Core.Business): a child collection's load on first use (its Count or
// its enumeration). The same rule as part N's CollectionKeys.cs (AutoLoadChild): keep one copy at the merge.
using System.Linq;

namespace Welririx.Core.Business
{
    public abstract partial class ComponentCollection
    {
        /// <summary>
        /// A child collection (one its parent made) loads itself on first use, by the values its parent set on it,
        /// where it has no members yet.
        /// </summary>
        private void AutoLoadChild()
        {
            if (IsLoaded || !AutoLoad || Parent == null || _items.Count > 0 || ComponentStatus == ComponentProcessStatus.Loading) return;
            var data = UnderlyingDataStore;
            if (Columns().Any(c => data.IsSet(c) && !data.IsNull(c))) Load();
        }
    }
}
