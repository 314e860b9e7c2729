using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component SafetyMessage.</summary>
    public interface ISafetyMessageBase : IComponentCode
    {
    }

    /// <summary>The interface of SafetyMessage.</summary>
    public interface ISafetyMessage : ISafetyMessageBase
    {
    }

    /// <summary>The interface of the generated collection of safety-message codes (ASSETSAFETY).</summary>
    public interface ISafetyMessageCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of SafetyMessageCollection.</summary>
    public interface ISafetyMessageCollection : ISafetyMessageCollectionBase
    {
    }
}
