using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of SegmentAsset, a kind of detail asset.</summary>
    public interface ISegmentAsset : IBaseAsset
    {
    }

    /// <summary>The interface of a collection of SegmentAsset details.</summary>
    public interface ISegmentAssetCollection : IBaseAssetCollection
    {
    }
}
