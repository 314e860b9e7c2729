namespace Welririx.AssetManagement
{
    /// <summary>The class of an asset type (COMPTYPE.CLASS); 0 is no class.</summary>
    public enum AssetTypeClass
    {
        agencydefined = 1,
        network = 2,
        segment = 3,
        /// <summary>The classes the asset master formats its IDs and finds its networks by (part C).</summary>
        Point = 4,
        Linear = 5,
        Intersection = 6,
        NetworkNode = 7
    }

    /// <summary>What a user wants to do with the assets of a type (work-order access).</summary>
    public enum AssetTypeAccessType
    {
        Create,
        Modify,
        View,
        Lookup
    }

    /// <summary>The system asset types with code of their own (COMPTYPE.COMPTYPE).</summary>
    public enum AssetTypeCode
    {
        ROADWAY = 100,
        WATER_METER = 101,
        WATER_PUMP = 102,
        WATER_VALVE = 103,
        SEWER_METER = 104,
        SEWER_PUMP = 105,
        SEWER_VALVE = 106,
        STORM_METER = 107,
        STORM_PUMP = 108,
        STORM_VALVE = 109,
        STREET_LIGHT = 110,
        STREET_SIGNAL = 111,
        VEHICLE = 112,
        PLANT = 113,
        FLEET_EQUIPMENT = 120,
        RAIL_TRACK_SIGNAL = 121,
        RESERVOIR_INSTRUMENT = 122
    }
}
