// Stand-in for the vendor framework (Welririx.Core.Business): whether a child collection loads through its parent's
// lineage (ComponentCollection.UseParentLineage). The stand-in's collections load by the values set on them; the
// flag is kept for the collections that set it.
namespace Welririx.Core.Business
{
    public abstract partial class ComponentCollection
    {
        /// <summary>Load through the parent's lineage (kept; loads filter by the values set).</summary>
        public bool UseParentLineage { get; set; }
    }
}
