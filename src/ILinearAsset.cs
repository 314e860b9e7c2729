using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of LinearAsset, a kind of detail asset.</summary>
    public interface ILinearAsset : IBaseAsset
    {
    }

    /// <summary>The interface of a collection of LinearAsset details.</summary>
    public interface ILinearAssetCollection : IBaseAssetCollection
    {
    }
}
