using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionSafetyMessageBase.</summary>
    public interface IInspectionSafetyMessageBase : IComponent
    {
    }

    /// <summary>The interface of InspectionSafetyMessage.</summary>
    public interface IInspectionSafetyMessage : IInspectionSafetyMessageBase
    {
    }

    /// <summary>The interface of the generated collection of inspection safety messages.</summary>
    public interface IInspectionSafetyMessageCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    /// <summary>The interface of InspectionSafetyMessageCollection.</summary>
    public interface IInspectionSafetyMessageCollection : IInspectionSafetyMessageCollectionBase
    {
    }
}
