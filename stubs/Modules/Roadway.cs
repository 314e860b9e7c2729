// Stand-in for the roadway asset module (Welririx.AssetManagement.Roadway), as the asset components use it.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>The roadway detail of an asset (type 100).</summary>
    public interface IRoadway : IBaseAsset
    {
        double RoadwayLengthInFeet { get; set; }
    }

    /// <summary>The link of an asset to the roadway it lies on.</summary>
    public interface IRoadwayAsset : IComponent
    {
        DateTime ExpireDateTime { get; set; }
        IAsset Roadway { get; set; }
        int AttachedAssetKey { get; set; }
        Result Clear();
    }

    public interface IRoadwayAssetCollection : IComponentCollection
    {
    }

    /// <summary>A roadway condition index value, over a stretch of the roadway.</summary>
    public interface IConditionIndexHistory : IComponent
    {
        double DistanceFromFeet { get; set; }
        double DistanceToFeet { get; set; }
        double DistanceFromMeters { get; set; }
        double DistanceToMeters { get; set; }
        IAsset Asset { get; set; }
        int Inspection { get; set; }
        DateTime InspectionDate { get; set; }
        string InspectionCategory { get; set; }
        IAssetInspectionIndex Index { get; set; }
    }

    /// <summary>A roadway service inspection over a stretch (feet and metres) with its observations.</summary>
    public interface IRoadwayServiceInspection : IComponent
    {
        int InspectionNumber { get; set; }
        double LinearFromFeet { get; set; }
        double LinearFromMeters { get; set; }
        double LinearToFeet { get; set; }
        double LinearToMeters { get; set; }
        IRWServiceInspectionObservationCollection Observations { get; }
    }

    /// <summary>An observation of a roadway service inspection, at a distance range.</summary>
    public interface IRWServiceInspectionObservation : IComponent
    {
        double RelativeDistanceFrom { get; set; }
        double RelativeDistanceTo { get; set; }
    }

    public interface IRWServiceInspectionObservationCollection : IComponentCollection
    {
    }
}
