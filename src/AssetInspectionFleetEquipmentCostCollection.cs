/*
 * Concrete collection of inspection fleet equipment cost records. It adds only constructors, and
 * takes its table setup, typed column properties and name-based value access from
 * AssetInspectionFleetEquipmentCostCollectionBase.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.ApplicationServices;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Localization;
using Welririx.Core.Scripting;
using Welririx.Core.Security;
using Welririx.Core.Util;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Summary description for Inspection Fleet Equipment Costs.
	/// Table: INSPCOSTFEQ<br />
	/// Primary Key: COSTKEY<br />
	/// </summary>
	[Serializable]
	public class AssetInspectionFleetEquipmentCostCollection : AssetInspectionFleetEquipmentCostCollectionBase, IAssetInspectionFleetEquipmentCostCollection
	{
		#region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
		public AssetInspectionFleetEquipmentCostCollection()
			: base()
		{
		}

		/// <summary>
		/// Used for deserialization. The base constructor sets table INSPCOSTFEQ, key column
		/// COSTKEY and the COMPKEY link to COMP, then applies the default values.
		/// </summary>
		public AssetInspectionFleetEquipmentCostCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion


    }
}
