/*
 * Collection of extra item cost records. Both constructors defer entirely to the base, and the
 * serialization constructor lets the collection be rebuilt from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Exceptions;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class GroupInspectionExtraItemCostCollection : GroupInspectionExtraItemCostCollectionBase, IGroupInspectionExtraItemCostCollection
	{
		public GroupInspectionExtraItemCostCollection() : base()
		{
		}

		public GroupInspectionExtraItemCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
