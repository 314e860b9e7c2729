using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Data.SQL;
using Welririx.Core.Localization;
using Welririx.Core.Utility;
using Welririx.Core.Globalization;

// Auto-generated on 28/08/2018 7:15 AM
namespace Welririx.AssetManagement
{
	#region InspectionTypeLaborCollection Class
	
    /// <summary>
    /// The InspectionTypeLaborCollection class is a collection of InspectionTypeLabor objects.  Each item in the collection represents
	/// a record in the INSPTYPELABR table.  This collection implements the IComponentCollection interface and
    /// stores multiple InspectionTypeLabor objects in a strong typed collection.
    /// </summary>
    [Serializable]
	public class InspectionTypeLaborCollection : InspectionTypeLaborCollectionBase, IInspectionTypeLaborCollection
	{

		#region Constructors

        /// <summary>
		/// The default constructor for objects of this type.
		/// </summary>
		public InspectionTypeLaborCollection() : base()
		{

		}

		/// <summary>
		/// The constructor for serialization.
		/// </summary>
		public InspectionTypeLaborCollection(SerializationInfo info, StreamingContext context) : base(info,  context)
		{
		
		}

		#endregion
	}
	#endregion

}
// End of InspectionTypeLaborCollection.cs
