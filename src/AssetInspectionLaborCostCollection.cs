using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.BusinessCommon;
using Welririx.Core.Attributes;
using Welririx.Core.Business.Localization;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// A strongly-typed implementation of <see cref="AssetInspectionLaborCostCollectionBase"/> collection.
    /// </summary>
    [Serializable()]
	public class AssetInspectionLaborCostCollection : AssetInspectionLaborCostCollectionBase, IAssetInspectionLaborCostCollection
	{
        #region Construction

		/// <summary>
		/// Constructs the collection.
		/// </summary>
		public AssetInspectionLaborCostCollection() : base()
		{}

		/// <summary>
		/// Constructor used for serialization.
		/// </summary>
		/// <param name="info">Holds the serialized object data.</param>
		/// <param name="context">Contextual information.</param>
		public AssetInspectionLaborCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        #endregion
	}
}
