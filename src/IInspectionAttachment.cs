using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated link of an attachment to an inspection (table ATTCHMTINSP).</summary>
    public interface IInspectionAttachmentBase : IComponent
    {
    }

    /// <summary>The interface of InspectionAttachment.</summary>
    public interface IInspectionAttachment : IInspectionAttachmentBase
    {
    }

    /// <summary>The interface of the generated collection of inspection attachments.</summary>
    public interface IInspectionAttachmentCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionAttachmentCollection.</summary>
    public interface IInspectionAttachmentCollection : IInspectionAttachmentCollectionBase
    {
    }
}
