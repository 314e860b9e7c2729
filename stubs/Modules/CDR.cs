// Stand-in for the community development modules (Welririx.CDR and its families Use, Building, CodeEnforcement,
// BusinessLicense, Planning, Project): the applications and associated properties an asset reports; declared types.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    /// <summary>The CDR product families a report can be filtered by.</summary>
    public enum CDRProductFamily
    {
        All,
        Land,
        Building,
        CodeEnforcement,
        Licensing,
        Planning,
        Project
    }

    public interface IApplication : IComponent
    {
        int ApplicationKey { get; set; }
    }

    /// <summary>A status or process-state code.</summary>
    public interface IApplicationStatus : IComponentCode
    {
    }

    public interface IApplicationType : IComponent
    {
        string ApplicationType { get; set; }
        string Description { get; set; }
    }

    public interface ICaseType : IComponent
    {
        string CaseType { get; set; }
        string Description { get; set; }
    }

    public interface ILicenseType : IComponent
    {
        string LicenseType { get; set; }
        string Description { get; set; }
    }

    /// <summary>What every CDR application has.</summary>
    public interface ICDRApplication : IComponent
    {
        IApplication Application { get; }
        DateTime LastActivityDateTime { get; set; }
        IApplicationStatus ProcessState { get; }
        string Comments { get; set; }
    }

    /// <summary>A collection of CDR records loaded by operatives.</summary>
    public interface ICDRCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection where, bool distinct);
    }
}

namespace Welririx.CDR.Use
{
    public interface IUseApplication : ICDRApplication
    {
        int UseApplicationKey { get; set; }
        IApplicationStatus UseApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
        System.DateTime StartDate { get; set; }
        System.DateTime EndDate { get; set; }
    }

    public interface IUseApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IUseApplication UseApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.Building
{
    public interface IBuildingApplication : ICDRApplication
    {
        int BuildingApplicationKey { get; set; }
        IApplicationStatus BuildingApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
    }

    public interface IBuildingApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IBuildingApplication BuildingApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.CodeEnforcement
{
    public interface ICase : ICDRApplication
    {
        int CaseKey { get; set; }
        string CaseNumber { get; set; }
        ICaseType CaseType { get; set; }
        IApplicationStatus CaseInfoStatus { get; set; }
    }

    public interface ICaseCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        ICase Case { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.BusinessLicense
{
    public interface ILicenseApplication : ICDRApplication
    {
        int LicenseKey { get; set; }
        string LicenseNumber { get; set; }
        ILicenseType LicenseType { get; set; }
        IApplicationStatus BusinessLicenseStatus { get; set; }
    }

    public interface ILicenseApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        ILicenseApplication LicenseApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.Planning
{
    public interface IPlanningApplication : ICDRApplication
    {
        int PlanningApplicationKey { get; set; }
        IApplicationStatus PlanApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
    }

    public interface IPlanningApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IPlanningApplication PlanningApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}

namespace Welririx.CDR.Project
{
    public interface IProjectApplication : ICDRApplication
    {
        int ProjectApplicationKey { get; set; }
        IApplicationStatus ProjectApplicationStatus { get; set; }
        string ApplicationNumber { get; set; }
        IApplicationType ApplicationType { get; set; }
    }

    public interface IProjectApplicationCollection : ICDRCollection
    {
    }

    /// <summary>A property (an asset) associated with an application.</summary>
    public interface IAssociatedProperty : IComponent
    {
        IProjectApplication ProjectApplication { get; }
    }

    public interface IAssociatedPropertyCollection : ICDRCollection
    {
    }
}
