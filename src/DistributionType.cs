namespace Welririx.AssetManagement
{
    /// <summary>How a group inspection's costs are spread over its member inspections.</summary>
    public enum DistributionType
    {
        /// <summary>Evenly: each member takes an equal share of the usage.</summary>
        None,
        /// <summary>In proportion to each member's measure (gcMeasure).</summary>
        Item,
        /// <summary>In proportion to each member's measure, taken as a frequency.</summary>
        Frequency
    }
}
