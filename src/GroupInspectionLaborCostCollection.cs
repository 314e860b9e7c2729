/*
 * Concrete collection of group inspection labor cost records that adds no behavior of its own over
 * its base type. Both constructors defer to the base, which names the GRPINSPCOSTLABR table,
 * registers COSTKEY as the key column, links rows to the parent GROUPINSP record and fills default
 * values.
 */
namespace Welririx.AssetManagement
{
#region Using directives

using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AppServer;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Utility.SqlServerTypes;

using Welririx.Core.Attributes;

using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager.ProcessingResources;
using Welririx.Core.Configurator;
using Welririx.Core.Data.SchemaInfo;

using Welririx.Core.Attachments;

using Welririx.AssetManagement;

#endregion
/// <summary>
/// The attribute works together with the SerializationInfo constructor so that deserialization
/// rebuilds the collection through the base.
/// </summary>
[Serializable]
public class GroupInspectionLaborCostCollection : GroupInspectionLaborCostCollectionBase, IGroupInspectionLaborCostCollection
{
	#region Constructors and initialization members

	/// <summary>
	/// The base parameterless constructor runs implicitly first, so the table, key and parent
	/// linkage are already set up when this body runs.
	/// </summary>
	public GroupInspectionLaborCostCollection()
	{
		//Intentionally empty
	}

	/// <exclude/>
	public GroupInspectionLaborCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		//Intentionally empty
	}

	#endregion
}
}//Welririx.AssetManagement
