using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of SimpleAsset, a kind of detail asset.</summary>
    public interface ISimpleAsset : IBaseAsset
    {
    }

    /// <summary>The interface of a collection of SimpleAsset details.</summary>
    public interface ISimpleAssetCollection : IBaseAssetCollection
    {
    }
}
