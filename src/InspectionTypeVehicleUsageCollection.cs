#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Manager;
using Welririx.Core.Security;
#endregion

namespace Welririx.AssetManagement
{

	#region Component Collection

	/// <summary>
	/// Collection of <c>InspectionTypeVehicleUsage</c>.
	/// </summary>
	[Serializable()]
	public class InspectionTypeVehicleUsageCollection : InspectionTypeVehicleUsageCollectionBase, IInspectionTypeVehicleUsageCollection
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <c>InspectionTypeVehicleUsageCollection</c> class.
		/// </summary>
		public InspectionTypeVehicleUsageCollection() 
			: base()
		{ 
		} // InspectionTypeVehicleUsageCollection
		
		 
		/// <summary>
		/// Constructor used when the component Detail is cloned.
		/// </summary>
		/// <param name="info">Information about serialize and deserialize。</param> 
		/// <param name="context">A context of serialize or deserialize。</param> 
		public InspectionTypeVehicleUsageCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		} // InspectionTypeVehicleUsageCollection - Constructor 2
		#endregion // Constructors
	} // class InspectionTypeVehicleUsageCollection
	#endregion // Component Collection
} // namespace
