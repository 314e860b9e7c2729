namespace Welririx.AssetManagement
{
    /// <summary>The class of an asset type (COMPTYPE.CLASS); 0 is no class.</summary>
    public enum AssetTypeClass
    {
        agencydefined = 1,
        network = 2,
        segment = 3,
        /// <summary>The classes the asset master formats its IDs and finds its networks by.</summary>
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

    /// <summary>
    /// The system asset types with code of their own (COMPTYPE.COMPTYPE), by the numbers the code gives them: the
    /// tables of Asset.GetTableName (the meters' WMTR, SMTR and STMT histories are 42, 23 and 88, the types that
    /// EquipmentAsset.AddUsageReading leaves out), LocationHistoryCollection; the types it never numbers take numbers
    /// above the highest it uses (121).
    /// </summary>
    public enum AssetTypeCode
    {
        ROADWAY = 100,
        WATER_METER = 42,
        WATER_PUMP = 44,
        WATER_VALVE = 46,
        SEWER_METER = 23,
        SEWER_PUMP = 25,
        SEWER_VALVE = 35,
        STORM_METER = 88,
        STORM_PUMP = 123,
        STORM_VALVE = 124,
        STREET_LIGHT = 73,
        STREET_SIGNAL = 74,
        VEHICLE = 37,
        PLANT = 3,
        FLEET_EQUIPMENT = 110,
        RAIL_TRACK_SIGNAL = 92,
        RESERVOIR_INSTRUMENT = 122
    }
}
