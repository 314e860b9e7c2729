using System;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Events;
#region Namespace References
using Welririx.Core.Attributes;
#endregion
#region Component Specific Namespace References
using System.Runtime.Serialization;
#endregion
namespace Welririx.AssetManagement
{
	/// <summary>
	/// A collection of <see cref="GroupInspection"/> objects.
	/// </summary>
	[Serializable()]
	public class GroupInspectionCollection : GroupInspectionCollectionBase, IGroupInspectionCollection
	{
		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GroupInspectionCollection"/> class.
		/// </summary>
		public GroupInspectionCollection() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupInspectionCollection"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public GroupInspectionCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}

		#endregion
	}
}
