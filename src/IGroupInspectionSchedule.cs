using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of GroupInspectionSchedule (part C declares the members its files use).</summary>
    public interface IGroupInspectionSchedule : IComponent
    {
    }

    public interface IGroupInspectionScheduleCollectionBase : IComponentCollection
    {
    }

    public interface IGroupInspectionScheduleCollection : IGroupInspectionScheduleCollectionBase
    {
        Result Add(IComponent item);
    }
}
