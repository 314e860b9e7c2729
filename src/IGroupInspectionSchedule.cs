using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of GroupInspectionSchedule (part C declares the members its files use).</summary>
    public interface IGroupInspectionSchedule : IComponent
    {
        Result UpdateGroupInspKeyReferences();
    }

    public interface IGroupInspectionScheduleCollectionBase : IComponentCollection
    {
        int AssetGroup { get; set; }
    }

    public interface IGroupInspectionScheduleCollection : IGroupInspectionScheduleCollectionBase
    {
        Result Add(IComponent item);
    }
}
