// Stand-in for the vendor framework (Welririx.Core.Business): a collection's members by their key
// (FindByKey, RemoveByKey, AddUnique), a copy of another collection's members (CopyFrom), and a child
// collection's load on first use.
using System;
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

        private IComponent ByKey(object key)
        {
            return this.Cast<IComponent>().FirstOrDefault(c => Equals(Convert.ToString(c.PrimaryKey), Convert.ToString(key)));
        }

        /// <summary>The member whose key is KEY; NoDataFound where there is none.</summary>
        public Result FindByKey(object key, ref IComponent component)
        {
            component = ByKey(key);
            return component == null ? Result.NoDataFound : Result.Success;
        }

        /// <summary>Removes the member whose key is KEY; NoDataFound where there is none.</summary>
        public Result RemoveByKey(object key)
        {
            var c = ByKey(key);
            if (c == null) return Result.NoDataFound;
            _items.Remove(c);
            return Result.Success;
        }

        /// <summary>Adds ITEM unless a member has its key already.</summary>
        public Result AddUnique(IComponent item)
        {
            if (item == null || ByKey(item.PrimaryKey) != null) return Result.Success;
            return Add(item);
        }

        /// <summary>Makes this collection hold the members of OTHER (the same components).</summary>
        public Result CopyFrom(IComponentCollection other)
        {
            _items.Clear();
            foreach (IComponent c in other) _items.Add(c);
            return Result.Success;
        }
    }
}
