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
}
