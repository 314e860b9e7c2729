/*
 * Serializable collection of inspection safety messages that adds no members of its own. Data
 * access, the key column and the parent linkage all come from its base collection class, and the
 * second constructor lets the serializer rebuild it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.ServiceObjects;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using e5.Utilities;
using e5.CoreObjects.Workflows;
using Welririx.AssetManagement.DataArea;
using Welririx.XmlSerializerX;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class InspectionSafetyMessageCollection : InspectionSafetyMessageCollectionBase, IInspectionSafetyMessageCollection
	{
		#region Constructors

		public InspectionSafetyMessageCollection() : base()
		{
			// Constructor
		}

		public InspectionSafetyMessageCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Constructor
		}
		#endregion

	}
}
