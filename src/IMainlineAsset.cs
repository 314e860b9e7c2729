using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of MainlineAsset, a kind of detail asset.</summary>
    public interface IMainlineAsset : IBaseAsset
    {
    }

    /// <summary>The interface of a collection of MainlineAsset details.</summary>
    public interface IMainlineAssetCollection : IBaseAssetCollection
    {
    }
}
