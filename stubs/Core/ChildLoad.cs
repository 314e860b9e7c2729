// Stand-in for the vendor framework (Welririx.Core.Business): a child collection that a generated parent makes
// (GetChild, its filter set to the parent's key) loads its rows the first time it is read, where its parent has a key.
namespace Welririx.Core.Business
{
    public abstract partial class Component
    {
        internal bool HasKeyForChildren { get { return KeyIsSet(); } }
    }

    public abstract partial class ComponentCollection
    {
        private bool _childLoadTried;

        private void LoadAsChild()
        {
            if (_childLoadTried || IsLoaded || Count > 0) return;
            var parent = Parent as Component;
            if (parent == null || parent is ComponentCollection || !parent.HasKeyForChildren) return;
            _childLoadTried = true;
            Load();
        }
    }
}
