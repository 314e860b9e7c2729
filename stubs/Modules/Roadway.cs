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
    }
}
