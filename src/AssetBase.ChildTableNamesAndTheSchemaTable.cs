/*
 * Translates a child collection's key string into the dotted name of the table that stores that
 * collection. It also builds the schema table for an asset by taking its own schema and then
 * appending columns inherited from parent classes. The lookup is static and stateless: a chain of
 * exact string tests that returns the first matching name, or null when nothing matches, so
 * callers can use it without an asset instance. The schema override runs two steps in a fixed
 * order, fetching the base schema first and only then adding parent columns. It passes back the
 * result of whichever step ran last.
 */
namespace Welririx.AssetManagement
{
    public abstract partial class AssetBase : Welririx.Core.Business.Component, IAssetBase
    {
        /// <summary>
        /// Get the name of a child collection.
        /// </summary>
        /// <param name="sFKCommonID" > The FKCommonID of the Child Collection.</param>
        /// <returns> The Name of ChildCollection.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            	// Each key is tested in turn with String.CompareTo, which compares under the
            	// current culture and returns 0 on a match. The test is therefore case-sensitive:
            	// "workorders" finds nothing, while "WorkOrders" does. Because CompareTo is called
            	// on the argument itself, a null sFKCommonID throws a NullReferenceException here
            	// rather than returning null.
            	if (sFKCommonID.CompareTo("AgencyLinkComponents") == 0)
			{
				// Keys ending in LinkComponents return a singular LinkComponent name with the
				// key's leading letters kept as they stand. The middle segment of the dotted name,
				// here AgencyDefined, differs from entry to entry and must be copied exactly.
				return "AssetManagement.AgencyDefined.AgencyLinkComponent";
			}

			if (sFKCommonID.CompareTo("APPLinkComponents") == 0)
			{
				return "AssetManagement.Street.APPLinkComponent";
			}

			if (sFKCommonID.CompareTo("AREALinkComponents") == 0)
			{
				return "AssetManagement.UsageArea.AREALinkComponent";
			}

			// Keys for the asset's own detail collections mostly drop the plural and gain the
			// AssetManagement prefix. For example, "AssetAddresses" returns
			// "AssetManagement.AssetAddress".
			if (sFKCommonID.CompareTo("AssetAddresses") == 0)
			{
				return "AssetManagement.AssetAddress";
			}

			if (sFKCommonID.CompareTo("AssetAttachments") == 0)
			{
				return "AssetManagement.AssetAttachment";
			}

			if (sFKCommonID.CompareTo("AssetContacts") == 0)
			{
				return "AssetManagement.AssetContact";
			}

			// Key and table name need not share a stem: "GroupAssets" returns
			// "AssetManagement.AssetGroupItem". A new entry must therefore use the exact key
			// callers pass, not one derived from the table name.
			if (sFKCommonID.CompareTo("GroupAssets") == 0)
			{
				return "AssetManagement.AssetGroupItem";
			}

			if (sFKCommonID.CompareTo("AssetInspections") == 0)
			{
				return "AssetManagement.AssetInspection";
			}

			// Starts the run of inspection cost keys. ContractorCosts is the one whose key lacks
			// the AssetInspection prefix, though its returned name carries it.
			if (sFKCommonID.CompareTo("ContractorCosts") == 0)
			{
				return "AssetManagement.AssetInspectionContractorCost";
			}

			if (sFKCommonID.CompareTo("AssetInspectionExtraItemCosts") == 0)
			{
				return "AssetManagement.AssetInspectionExtraItemCost";
			}

			if (sFKCommonID.CompareTo("AssetInspectionFleetEquipmentCosts") == 0)
			{
				return "AssetManagement.AssetInspectionFleetEquipmentCost";
			}

			if (sFKCommonID.CompareTo("AssetInspectionLaborCosts") == 0)
			{
				return "AssetManagement.AssetInspectionLaborCost";
			}

			if (sFKCommonID.CompareTo("AssetInspectionPlantEquipmentCosts") == 0)
			{
				return "AssetManagement.AssetInspectionPlantEquipmentCost";
			}

			if (sFKCommonID.CompareTo("AssetInspectionToolCosts") == 0)
			{
				return "AssetManagement.AssetInspectionToolCost";
			}

			if (sFKCommonID.CompareTo("AssetInspectionVehicleCosts") == 0)
			{
				return "AssetManagement.AssetInspectionVehicleCost";
			}

			if (sFKCommonID.CompareTo("AssetLogs") == 0)
			{
				return "AssetManagement.AssetLog";
			}

			if (sFKCommonID.CompareTo("PerformanceIndicators") == 0)
			{
				return "AssetManagement.AssetPerformanceIndicator";
			}

			if (sFKCommonID.CompareTo("AssetProperties") == 0)
			{
				return "AssetManagement.AssetProperty";
			}

			// Not every result is singular: SafetyMessages and AssetTires both keep a plural
			// ending in the returned name, so names cannot be produced by trimming the key.
			if (sFKCommonID.CompareTo("SafetyMessages") == 0)
			{
				return "AssetManagement.AssetSafetyMessages";
			}

			if (sFKCommonID.CompareTo("Segments") == 0)
			{
				return "AssetManagement.AssetSegment";
			}

			if (sFKCommonID.CompareTo("AssetTires") == 0)
			{
				return "AssetManagement.AssetTires";
			}

			// Some names have a deeper path, here three segments with the last two equal, so
			// callers cannot assume a fixed number of dots.
			if (sFKCommonID.CompareTo("Valuations") == 0)
			{
				return "AssetManagement.AssetValuation.AssetValuation";
			}

			if (sFKCommonID.CompareTo("Warranties") == 0)
			{
				return "AssetManagement.AssetWarranty";
			}

			if (sFKCommonID.CompareTo("AssociatedParts") == 0)
			{
				return "AssetManagement.AssociatedPart";
			}

			if (sFKCommonID.CompareTo("BLDGLinkComponents") == 0)
			{
				return "AssetManagement.Building.BLDGLinkComponent";
			}

			if (sFKCommonID.CompareTo("BRLinkComponents") == 0)
			{
				return "AssetManagement.Street.BRLinkComponent";
			}

			// Buildings and Facilities are distinct keys that return the same name. The mapping is
			// many-to-one and cannot be inverted to recover a key from a table name.
			if (sFKCommonID.CompareTo("Buildings") == 0)
			{
				return "AssetManagement.Building.BuildingFacility";
			}

			if (sFKCommonID.CompareTo("Facilities") == 0)
			{
				return "AssetManagement.Building.BuildingFacility";
			}

			if (sFKCommonID.CompareTo("BuildingFloors") == 0)
			{
				return "AssetManagement.Building.BuildingFloor";
			}

			if (sFKCommonID.CompareTo("BuildingRooms") == 0)
			{
				return "AssetManagement.Building.BuildingRoom";
			}

			if (sFKCommonID.CompareTo("CPLXLinkComponents") == 0)
			{
				return "AssetManagement.UsageArea.CPLXLinkComponent";
			}

			if (sFKCommonID.CompareTo("CULLinkComponents") == 0)
			{
				return "AssetManagement.Street.CULLinkComponent";
			}

			// Link component keys are not grouped by area; this one resolves under Plant while its
			// neighbours resolve under Street and FleetMgmt.
			if (sFKCommonID.CompareTo("FACLinkComponents") == 0)
			{
				return "AssetManagement.Plant.FACLinkComponent";
			}

			if (sFKCommonID.CompareTo("FEQLinkComponents") == 0)
			{
				return "AssetManagement.FleetMgmt.FEQLinkComponent";
			}

			if (sFKCommonID.CompareTo("FSULinkComponents") == 0)
			{
				return "AssetManagement.Plant.FSULinkComponent";
			}

			if (sFKCommonID.CompareTo("FuelUsages") == 0)
			{
				return "AssetManagement.FuelUsage";
			}

			// IncidentAssets, ReplacedAssets and SentAssets all resolve to Incident.IncidentAsset.
			// This result, like a few others below, lies outside the AssetManagement prefix, so
			// callers must not assume that prefix.
			if (sFKCommonID.CompareTo("IncidentAssets") == 0)
			{
				return "Incident.IncidentAsset";
			}

			if (sFKCommonID.CompareTo("ReplacedAssets") == 0)
			{
				return "Incident.IncidentAsset";
			}

			if (sFKCommonID.CompareTo("SentAssets") == 0)
			{
				return "Incident.IncidentAsset";
			}

			if (sFKCommonID.CompareTo("INLinkComponents") == 0)
			{
				return "AssetManagement.Street.INLinkComponent";
			}

			if (sFKCommonID.CompareTo("InspectionSchedules") == 0)
			{
				return "AssetManagement.InspectionSchedule";
			}

			// The Intersection keys each map one-to-one to a Street table whose name is the key
			// without its plural ending.
			if (sFKCommonID.CompareTo("IntersectionCrossStreets") == 0)
			{
				return "AssetManagement.Street.IntersectionCrossStreet";
			}

			if (sFKCommonID.CompareTo("IntersectionCrosswalks") == 0)
			{
				return "AssetManagement.Street.IntersectionCrosswalk";
			}

			if (sFKCommonID.CompareTo("IntersectionLegends") == 0)
			{
				return "AssetManagement.Street.IntersectionLegend";
			}

			if (sFKCommonID.CompareTo("IntersectionMarkings") == 0)
			{
				return "AssetManagement.Street.IntersectionMarking";
			}

			if (sFKCommonID.CompareTo("IntersectionReflectiveMaterials") == 0)
			{
				return "AssetManagement.Street.IntersectionReflectiveMaterial";
			}

			if (sFKCommonID.CompareTo("IWFBLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWBFLinkComponent";
			}

			// The IW link component keys all resolve under the IndWaste segment.
			if (sFKCommonID.CompareTo("IWLSLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWLSLinkComponent";
			}

			if (sFKCommonID.CompareTo("IWMHLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWMHLinkComponent";
			}

			if (sFKCommonID.CompareTo("IWMNLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWMNLinkComponent";
			}

			if (sFKCommonID.CompareTo("IWMSLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWMSLinkComponent";
			}

			if (sFKCommonID.CompareTo("IWNDLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWNDLinkComponent";
			}

			if (sFKCommonID.CompareTo("IWSLLinkComponents") == 0)
			{
				return "AssetManagement.IndWaste.IWSLLinkComponent";
			}

			if (sFKCommonID.CompareTo("LANDLinkComponents") == 0)
			{
				return "AssetManagement.Street.LANDLinkComponent";
			}

			// Landscape keys resolve under Street. The returned name mirrors the key's spelling,
			// so a lookup must use the key exactly as written here.
			if (sFKCommonID.CompareTo("LandscapeChemicalApplications") == 0)
			{
				return "AssetManagement.Street.LandscapeChemicalApplication";
			}

			if (sFKCommonID.CompareTo("LandscapeIrrigationComponents") == 0)
			{
				return "AssetManagement.Street.LandscapeIrrigationComponent";
			}

			if (sFKCommonID.CompareTo("LandscapeVegitations") == 0)
			{
				return "AssetManagement.Street.LandscapeVegitation";
			}

			if (sFKCommonID.CompareTo("LGHTLinkComponents") == 0)
			{
				return "AssetManagement.Street.LGHTLinkComponent";
			}

			if (sFKCommonID.CompareTo("LightBrackets") == 0)
			{
				return "AssetManagement.Street.LightBracket";
			}

			if (sFKCommonID.CompareTo("LightLuminairs") == 0)
			{
				return "AssetManagement.Street.LightLuminair";
			}

			if (sFKCommonID.CompareTo("LocationHistories") == 0)
			{
				return "AssetManagement.LocationHistory";
			}

			// StorageUnit and WaterMain are keys without a plural ending, and both return
			// Water.MainStorageUnit. Matching is exact, so "WaterMains" would fall through to
			// null.
			if (sFKCommonID.CompareTo("StorageUnit") == 0)
			{
				return "AssetManagement.Water.MainStorageUnit";
			}

			if (sFKCommonID.CompareTo("WaterMain") == 0)
			{
				return "AssetManagement.Water.MainStorageUnit";
			}

			if (sFKCommonID.CompareTo("NamePlates") == 0)
			{
				return "AssetManagement.NameplateInformation";
			}

			if (sFKCommonID.CompareTo("NeedsAnalysisSegments") == 0)
			{
				return "AssetManagement.AssetAnalysis.NeedsAnalysisSegment";
			}

			if (sFKCommonID.CompareTo("PARKLinkComponents") == 0)
			{
				return "AssetManagement.Park.PARKLinkComponent";
			}

			if (sFKCommonID.CompareTo("PEQLinkComponents") == 0)
			{
				return "AssetManagement.Plant.PEQLinkComponent";
			}

			if (sFKCommonID.CompareTo("PMSLinkComponents") == 0)
			{
				return "AssetManagement.Plant.PMSLinkComponent";
			}

			// Rail keys resolve under the Railway segment, but some of the link component keys
			// further down resolve under Reservoir instead, so each must be checked individually.
			if (sFKCommonID.CompareTo("RailSegmentElements") == 0)
			{
				return "AssetManagement.Railway.RailSegmentElement";
			}

			if (sFKCommonID.CompareTo("RailSignalHeads") == 0)
			{
				return "AssetManagement.Railway.RailSignalHead";
			}

			if (sFKCommonID.CompareTo("RailSignalPoles") == 0)
			{
				return "AssetManagement.Railway.RailSignalPole";
			}

			if (sFKCommonID.CompareTo("RailSignalSensors") == 0)
			{
				return "AssetManagement.Railway.RailSignalSensor";
			}

			if (sFKCommonID.CompareTo("RAPPLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RAPPLinkComponent";
			}

			if (sFKCommonID.CompareTo("RBRLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RBRLinkComponent";
			}

			// Reservoir keys may be shorter than their table names. For example,
			// "ReservoirSpillwayDepths" returns
			// "AssetManagement.Reservoir.ReservoirSpillwayDepthDischarge".
			if (sFKCommonID.CompareTo("REMBLinkComponents") == 0)
			{
				return "AssetManagement.Reservoir.REMBLinkComponent";
			}

			if (sFKCommonID.CompareTo("ReservoirInstConstants") == 0)
			{
				return "AssetManagement.Reservoir.ReservoirInstConst";
			}

			if (sFKCommonID.CompareTo("ReservoirSpillwayDepths") == 0)
			{
				return "AssetManagement.Reservoir.ReservoirSpillwayDepthDischarge";
			}

			if (sFKCommonID.CompareTo("ReservoirBasinCapacities") == 0)
			{
				return "AssetManagement.Reservoir.ReservoirStorageBasinCapacity";
			}

			if (sFKCommonID.CompareTo("ReservoirBasinDrainages") == 0)
			{
				return "AssetManagement.Reservoir.ReservoirStorageBasinDrainage";
			}

			if (sFKCommonID.CompareTo("ReservoirBasinFloodLevels") == 0)
			{
				return "AssetManagement.Reservoir.ReservoirStorageBasinFloodLevel";
			}

			if (sFKCommonID.CompareTo("RESLinkComponents") == 0)
			{
				return "AssetManagement.Reservoir.RESLinkComponent";
			}

			if (sFKCommonID.CompareTo("RINSLinkComponents") == 0)
			{
				return "AssetManagement.Reservoir.RINSLinkComponent";
			}

			if (sFKCommonID.CompareTo("RMSLinkComponents") == 0)
			{
				return "AssetManagement.Reservoir.RMSLinkComponent";
			}

			if (sFKCommonID.CompareTo("RSBLinkComponents") == 0)
			{
				return "AssetManagement.Reservoir.RSBLinkComponent";
			}

			if (sFKCommonID.CompareTo("RSEGLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RSEGLinkComponent";
			}

			if (sFKCommonID.CompareTo("RSGLLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RSGLLinkComponent";
			}

			if (sFKCommonID.CompareTo("RSGNLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RSGNLinkComponent";
			}

			if (sFKCommonID.CompareTo("RSPLLinkComponents") == 0)
			{
				return "AssetManagement.Reservoir.RSPLLinkComponent";
			}

			if (sFKCommonID.CompareTo("RSTNLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RSTNLinkComponent";
			}

			if (sFKCommonID.CompareTo("RYRDLinkComponents") == 0)
			{
				return "AssetManagement.Railway.RYRDLinkComponent";
			}

			// The S link component keys from here mostly resolve under Sewer, but SEG, SGNL, SIGN
			// and SUP resolve under Street.
			if (sFKCommonID.CompareTo("SBFLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SBFLinkComponent";
			}

			if (sFKCommonID.CompareTo("RailSecondarySigns") == 0)
			{
				return "AssetManagement.Railway.SecondaryRailSign";
			}

			if (sFKCommonID.CompareTo("StreetSecondarySigns") == 0)
			{
				return "AssetManagement.Street.SecondaryStreetSign";
			}

			if (sFKCommonID.CompareTo("SEGLinkComponents") == 0)
			{
				return "AssetManagement.Street.SEGLinkComponent";
			}

			if (sFKCommonID.CompareTo("SegmentChemicals") == 0)
			{
				return "AssetManagement.Railway.SegmentChemical";
			}

			// Crossing and RailSegmentCrossings are two keys for the same name,
			// Railway.SegmentCrossing.
			if (sFKCommonID.CompareTo("Crossing") == 0)
			{
				return "AssetManagement.Railway.SegmentCrossing";
			}

			if (sFKCommonID.CompareTo("RailSegmentCrossings") == 0)
			{
				return "AssetManagement.Railway.SegmentCrossing";
			}

			if (sFKCommonID.CompareTo("SegmentCrosswalks") == 0)
			{
				return "AssetManagement.Street.SegmentCrosswalk";
			}

			if (sFKCommonID.CompareTo("SegmentCurbMarkings") == 0)
			{
				return "AssetManagement.Street.SegmentCurbMarking";
			}

			if (sFKCommonID.CompareTo("SegmentIntersections") == 0)
			{
				return "AssetManagement.Street.SegmentIntersection";
			}

			if (sFKCommonID.CompareTo("SegmentLanes") == 0)
			{
				return "AssetManagement.Street.SegmentLane";
			}

			if (sFKCommonID.CompareTo("SegmentLaneMarkings") == 0)
			{
				return "AssetManagement.Street.SegmentLaneMarking";
			}

			if (sFKCommonID.CompareTo("SegmentLegends") == 0)
			{
				return "AssetManagement.Street.SegmentLegend";
			}

			if (sFKCommonID.CompareTo("SegmentReflectiveMaterials") == 0)
			{
				return "AssetManagement.Street.SegmentReflectiveMaterial";
			}

			// SegmentVegetations resolves under Railway, while the Segment keys just above it
			// resolve under Street.
			if (sFKCommonID.CompareTo("SegmentVegetations") == 0)
			{
				return "AssetManagement.Railway.SegmentVegetation";
			}

			// The CAS and GenericClasses keys appear once each for Sewer, Storm and Water. Each
			// key carries its area as a prefix and returns the matching ServiceLine table in that
			// area.
			if (sFKCommonID.CompareTo("SewerCASCertifications") == 0)
			{
				return "AssetManagement.Sewer.SewerServiceLineCAS";
			}

			if (sFKCommonID.CompareTo("SewerGenericClasses") == 0)
			{
				return "AssetManagement.Sewer.SewerServiceLineGenericClass";
			}

			if (sFKCommonID.CompareTo("SGNLLinkComponents") == 0)
			{
				return "AssetManagement.Street.SGNLLinkComponent";
			}

			if (sFKCommonID.CompareTo("SidewalkElements") == 0)
			{
				return "AssetManagement.Street.SidewalkElement";
			}

			if (sFKCommonID.CompareTo("SIGNLinkComponents") == 0)
			{
				return "AssetManagement.Street.SIGNLinkComponent";
			}

			if (sFKCommonID.CompareTo("SLSLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SLSLinkComponent";
			}

			if (sFKCommonID.CompareTo("SMCLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SMCLinkComponent";
			}

			if (sFKCommonID.CompareTo("SMHLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SMHLinkComponent";
			}

			if (sFKCommonID.CompareTo("SMNLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SMNLinkComponent";
			}

			if (sFKCommonID.CompareTo("SMRLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SMRLinkComponent";
			}

			if (sFKCommonID.CompareTo("SMSLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SMSLinkComponent";
			}

			if (sFKCommonID.CompareTo("SMTRLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SMTRLinkComponent";
			}

			if (sFKCommonID.CompareTo("SNDLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SNDLinkComponent";
			}

			if (sFKCommonID.CompareTo("SPLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SPLinkComponent";
			}

			if (sFKCommonID.CompareTo("SPLLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SPLLinkComponent";
			}

			if (sFKCommonID.CompareTo("SSLLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SSLLinkComponent";
			}

			// The ST link component keys resolve under Storm, except STPLinkComponents, which sits
			// after the storm basin entries further down.
			if (sFKCommonID.CompareTo("STBFLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STBFLinkComponent";
			}

			if (sFKCommonID.CompareTo("STCHLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STCHLinkComponent";
			}

			if (sFKCommonID.CompareTo("STINLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STINLinkComponent";
			}

			if (sFKCommonID.CompareTo("STLSLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STLSLinkComponent";
			}

			if (sFKCommonID.CompareTo("STLVLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STLVLinkComponent";
			}

			if (sFKCommonID.CompareTo("STMCLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STMCLinkComponent";
			}

			if (sFKCommonID.CompareTo("STMHLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STMHLinkComponent";
			}

			if (sFKCommonID.CompareTo("STMNLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STMNLinkComponent";
			}

			if (sFKCommonID.CompareTo("STMRLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STMRLinkComponent";
			}

			if (sFKCommonID.CompareTo("STMSLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STMSLinkComponent";
			}

			if (sFKCommonID.CompareTo("STMTLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STMTLinkComponent";
			}

			if (sFKCommonID.CompareTo("STNDLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STNDLinkComponent";
			}

			// StockAreas leads outside AssetManagement to Inventory.StockArea.
			if (sFKCommonID.CompareTo("StockAreas") == 0)
			{
				return "Inventory.StockArea";
			}

			if (sFKCommonID.CompareTo("DrainageConnections") == 0)
			{
				return "AssetManagement.Storm.StormChannelDrainageConnection";
			}

			if (sFKCommonID.CompareTo("StormCASCertifications") == 0)
			{
				return "AssetManagement.Storm.StormServiceLineCAS";
			}

			if (sFKCommonID.CompareTo("StormGenericClasses") == 0)
			{
				return "AssetManagement.Storm.StormServiceLineGenericClass";
			}

			if (sFKCommonID.CompareTo("StormStorageBasinCapacities") == 0)
			{
				return "AssetManagement.Storm.StormStorageBasinCapacity";
			}

			if (sFKCommonID.CompareTo("StormStorageBasinDrainages") == 0)
			{
				return "AssetManagement.Storm.StormStorageBasinDrainage";
			}

			if (sFKCommonID.CompareTo("StormStorageBasinFloodLevels") == 0)
			{
				return "AssetManagement.Storm.StormStorageBasinFloodLevel";
			}

			if (sFKCommonID.CompareTo("Valves") == 0)
			{
				return "AssetManagement.Storm.StormValve";
			}

			if (sFKCommonID.CompareTo("STPLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STPLinkComponent";
			}

			if (sFKCommonID.CompareTo("StreetSegmentElements") == 0)
			{
				return "AssetManagement.Street.StreetSegmentElement";
			}

			if (sFKCommonID.CompareTo("StreetSignalHeads") == 0)
			{
				return "AssetManagement.Street.StreetSignalHead";
			}

			if (sFKCommonID.CompareTo("StreetSignalPoles") == 0)
			{
				return "AssetManagement.Street.StreetSignalPole";
			}

			// SignalSensorComponent is a singular key, unlike its neighbours, and returns
			// Street.StreetSignalSensor. Passing "StreetSignalSensors" would find nothing.
			if (sFKCommonID.CompareTo("SignalSensorComponent") == 0)
			{
				return "AssetManagement.Street.StreetSignalSensor";
			}

			if (sFKCommonID.CompareTo("STSBLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STSBLinkComponent";
			}

			if (sFKCommonID.CompareTo("STSLLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STSLLinkComponent";
			}

			if (sFKCommonID.CompareTo("STVLinkComponents") == 0)
			{
				return "AssetManagement.Storm.STVLinkComponent";
			}

			if (sFKCommonID.CompareTo("SUPLinkComponents") == 0)
			{
				return "AssetManagement.Street.SUPLinkComponent";
			}

			if (sFKCommonID.CompareTo("SVLinkComponents") == 0)
			{
				return "AssetManagement.Sewer.SVLinkComponent";
			}

			if (sFKCommonID.CompareTo("SWLinkComponents") == 0)
			{
				return "AssetManagement.Street.SWLinkComponent";
			}

			if (sFKCommonID.CompareTo("TRLinkComponents") == 0)
			{
				return "AssetManagement.Street.TRLinkComponent";
			}

			if (sFKCommonID.CompareTo("UnitMaintenanceSchedules") == 0)
			{
				return "AssetManagement.UnitMaintenanceSchedule";
			}

			if (sFKCommonID.CompareTo("UsageAreaHistories") == 0)
			{
				return "AssetManagement.UsageAreaHistory";
			}

			if (sFKCommonID.CompareTo("UsageAreaParcels") == 0)
			{
				return "AssetManagement.UsageAreaParcel";
			}

			if (sFKCommonID.CompareTo("UsageReadings") == 0)
			{
				return "AssetManagement.UsageReading";
			}

			// ValuationHistories resolves under the AssetValuation segment, the same segment used
			// by the Valuations key.
			if (sFKCommonID.CompareTo("ValuationHistories") == 0)
			{
				return "AssetManagement.AssetValuation.ValuationHistory";
			}

			// VehicleContact resolves under Fleet, while VEHLinkComponents resolves under
			// FleetMgmt. Each full name must be taken as written.
			if (sFKCommonID.CompareTo("VehicleContact") == 0)
			{
				return "AssetManagement.Fleet.VehicleContact";
			}

			if (sFKCommonID.CompareTo("VEHLinkComponents") == 0)
			{
				return "AssetManagement.FleetMgmt.VEHLinkComponent";
			}

			// AffectedMains and AffectingMains both return Water.WaterMainAffected.
			if (sFKCommonID.CompareTo("AffectedMains") == 0)
			{
				return "AssetManagement.Water.WaterMainAffected";
			}

			if (sFKCommonID.CompareTo("AffectingMains") == 0)
			{
				return "AssetManagement.Water.WaterMainAffected";
			}

			if (sFKCommonID.CompareTo("WaterCASCertifications") == 0)
			{
				return "AssetManagement.Water.WaterServiceLineCAS";
			}

			if (sFKCommonID.CompareTo("WaterGenericClasses") == 0)
			{
				return "AssetManagement.Water.WaterServiceLineGenericClass";
			}

			if (sFKCommonID.CompareTo("WBFLinkComponents") == 0)
			{
				return "AssetManagement.Water.WBFLinkComponent";
			}

			// WCLinkComponents resolves under SolidWaste, although it sits among the Water link
			// component keys.
			if (sFKCommonID.CompareTo("WCLinkComponents") == 0)
			{
				return "AssetManagement.SolidWaste.WCLinkComponent";
			}

			if (sFKCommonID.CompareTo("WELLLinkComponents") == 0)
			{
				return "AssetManagement.Water.WELLLinkComponent";
			}

			if (sFKCommonID.CompareTo("WHYLinkComponents") == 0)
			{
				return "AssetManagement.Water.WHYLinkComponent";
			}

			if (sFKCommonID.CompareTo("WMCLinkComponents") == 0)
			{
				return "AssetManagement.Water.WMCLinkComponent";
			}

			if (sFKCommonID.CompareTo("WMNLinkComponents") == 0)
			{
				return "AssetManagement.Water.WMNLinkComponent";
			}

			if (sFKCommonID.CompareTo("WMRLinkComponents") == 0)
			{
				return "AssetManagement.Water.WMRLinkComponent";
			}

			if (sFKCommonID.CompareTo("WMSLinkComponents") == 0)
			{
				return "AssetManagement.Water.WMSLinkComponent";
			}

			if (sFKCommonID.CompareTo("WMTRLinkComponents") == 0)
			{
				return "AssetManagement.Water.WMTRLinkComponent";
			}

			if (sFKCommonID.CompareTo("WNDLinkComponents") == 0)
			{
				return "AssetManagement.Water.WNDLinkComponent";
			}

			// WorkOrders leads outside AssetManagement to WorkManagement.WorkOrder.
			if (sFKCommonID.CompareTo("WorkOrders") == 0)
			{
				return "WorkManagement.WorkOrder";
			}

			if (sFKCommonID.CompareTo("WPLinkComponents") == 0)
			{
				return "AssetManagement.Water.WPLinkComponent";
			}

			if (sFKCommonID.CompareTo("WPLLinkComponents") == 0)
			{
				return "AssetManagement.Water.WPLLinkComponent";
			}

			if (sFKCommonID.CompareTo("WPSLinkComponents") == 0)
			{
				return "AssetManagement.Water.WPSLinkComponent";
			}

			if (sFKCommonID.CompareTo("WSLLinkComponents") == 0)
			{
				return "AssetManagement.Water.WSLLinkComponent";
			}

			if (sFKCommonID.CompareTo("WSULinkComponents") == 0)
			{
				return "AssetManagement.Water.WSULinkComponent";
			}

			if (sFKCommonID.CompareTo("WVLinkComponents") == 0)
			{
				return "AssetManagement.Water.WVLinkComponent";
			}

			// A new key goes in another block above the final return. No two blocks test the same
			// key, so a block's position changes only how many comparisons run before it is
			// reached, never which name comes back.
			if (sFKCommonID.CompareTo("XINGLinkComponents") == 0)
			{
				return "AssetManagement.Railway.XINGLinkComponent";
			}

            // Reached when no key matched, including for an empty string. Callers get null rather
            // than an exception and must check for it before using the name.
            return null;
        }

        /// <summary>
        /// Overrides the base class hook so that the schema it hands back includes columns from
        /// parent classes as well as this class's own.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            // This starting Success is overwritten by the call below, so the value returned comes
            // either from GetSchemaTable or, after that succeeds, from the append step.
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // oTable holds null until GetSchemaTable assigns it.
            oTable = null;

            // GetSchemaTable supplies this class's own schema. If it fails, its result is returned
            // unchanged, and oTable is left as GetSchemaTable set it, with no parent columns
            // added.
            oResult = GetSchemaTable(out oTable);
            // The append step runs only after a successful fetch and works on the table in place
            // through ref. Its result replaces the fetch result, so a failure while appending is
            // what the caller sees.
            if (oResult.IsSuccess)
            {
                // Need to add columns to schema from parent classes.
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            // Callers should test IsSuccess before using oTable, since on either failure path the
            // table may lack the parent class columns.
            return oResult;
        }
    }
}
