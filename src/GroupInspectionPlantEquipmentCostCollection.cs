/*
 * Concrete serializable collection that adds no members of its own; both constructors defer to the
 * base class, which binds it to its table, key column and parent linkage and then resets field
 * defaults.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Financial;
using Welririx.Core.Data.Sql;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement 
{
	[Serializable()]
	public class GroupInspectionPlantEquipmentCostCollection : GroupInspectionPlantEquipmentCostCollectionBase, IGroupInspectionPlantEquipmentCostCollection
	{
		#region Constructors
		public GroupInspectionPlantEquipmentCostCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor; the base restores saved state, then repeats the same table,
		/// key and linkage setup as the default constructor.
		/// </summary>
		public GroupInspectionPlantEquipmentCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion	
	}
}
