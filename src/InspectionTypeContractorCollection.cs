using System;

namespace Welririx.AssetManagement
{
	///<summary>
	///A typed collection for objects of the <see cref="Welririx.AssetManagement.InspectionTypeContractor"/> class.
	///</summary>
	[Serializable()]
	public class InspectionTypeContractorCollection : InspectionTypeContractorCollectionBase, IInspectionTypeContractorCollection
	{
		/// <summary>
		/// Initializes a new instance of the InspectionTypeContractorCollection class.
		/// </summary>
		public InspectionTypeContractorCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the InspectionTypeContractorCollection class.
		/// </summary>
		public InspectionTypeContractorCollection(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
