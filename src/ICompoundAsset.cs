using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of CompoundAsset, a kind of detail asset.</summary>
    public interface ICompoundAsset : IBaseAsset
    {
    }

    /// <summary>The interface of a collection of CompoundAsset details.</summary>
    public interface ICompoundAssetCollection : IBaseAssetCollection
    {
    }
}
