/*
 * Collection of tool cost records. Both constructors defer to the base, which sets the table, key
 * column, parent link and default values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	[Serializable()]
	public class GroupInspectionToolCostCollection:GroupInspectionToolCostCollectionBase, IGroupInspectionToolCostCollection
	{
		public GroupInspectionToolCostCollection()
		{
	
		}

		public GroupInspectionToolCostCollection(SerializationInfo info, StreamingContext context)
			: 
		base(info, context)
		{
	
		}
	}
}
