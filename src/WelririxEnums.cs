namespace Welririx.AssetManagement
{
    /// <summary>The project's enumerations that its code names through WelririxEnums.</summary>
    public static class WelririxEnums
    {
        /// <summary>
        /// The system (hard-coded) asset types by their type code (COMPTYPE.COMPTYPE). The types that AssetTypeCode names
        /// take its codes; the others take the codes the code gives them (Asset.GetTableName, Asset.Delete, the lengths of
        /// AssetSegmentDefinition), and codes from 200 up where it gives none.
        /// </summary>
        public enum HAssetType
        {
            Roadway = AssetTypeCode.ROADWAY,
            WaterMeters = AssetTypeCode.WATER_METER,
            WaterPump = AssetTypeCode.WATER_PUMP,
            WaterValve = AssetTypeCode.WATER_VALVE,
            SewerMeters = AssetTypeCode.SEWER_METER,
            SewerPump = AssetTypeCode.SEWER_PUMP,
            SewerValve = AssetTypeCode.SEWER_VALVE,
            StormMeters = AssetTypeCode.STORM_METER,
            StormPump = AssetTypeCode.STORM_PUMP,
            StormValve = AssetTypeCode.STORM_VALVE,
            StreetLights = AssetTypeCode.STREET_LIGHT,
            StreetSignals = AssetTypeCode.STREET_SIGNAL,
            Vehicle = AssetTypeCode.VEHICLE,
            PlantEquipment = AssetTypeCode.PLANT,
            Fleet = AssetTypeCode.FLEET_EQUIPMENT,
            RailSignal = AssetTypeCode.RAIL_TRACK_SIGNAL,
            ReservoirInstrument = AssetTypeCode.RESERVOIR_INSTRUMENT,
            IdentifiedLandscapeArea = 14,
            Park = 18,
            SewerMain = 21,
            SewerServiceLine = 26,
            StormMain = 31,
            StormServiceLine = 33,
            WaterMain = 41,
            WaterServiceLine = 45,
            Bridge = 66,
            StreetSegment = 68,
            IndWasteMain = 81,
            IndWasteServiceLine = 83,
            RailSegment = 89,
            RailAppurtenance = 90,
            SewerMiscellaneous = 200,
            WaterMiscellaneous = 201,
            StormMiscellaneous = 202,
            PlantMiscellaneous = 203,
            IndWasteMiscellaneous = 204,
            Sidewalks = 205,
            ReservoirMiscellaneous = 107,
            ReservoirEmbankment = 105,
            StormLevee = 111,
            StormChannel = 209,
            Culvert = 113,
            StreetAppurtenance = 211,
            UsageArea = 109,
            RailBridge = 120,
            Railway = 214,
            SewerMeterCompenent = 215,
            SewerMeterRegister = 216,
            StormMeterComponent = 217,
            StormMeterRegister = 218,
            WaterMeterCompenent = 219,
            WaterMeterRegister = 220
        }
    }
}
