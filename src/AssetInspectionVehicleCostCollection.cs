using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Configuration.ConfigSectionHandler;
using Welririx.Core.Data;
using Welririx.Core.Data.SQL;
using Welririx.Core.Security;
using Welririx.Core.Localization;
using Welririx.Core.Utils.Logging;
using Welririx.Core.Utils.Threading;
using BillingCommon;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A collection of AssetInspectionVehicleCost objects.
	/// Collections allow for easy traversal through the components using the foreach command.
	/// </summary>
	[Serializable()]
	public class AssetInspectionVehicleCostCollection :
		AssetInspectionVehicleCostCollectionBase,
		IAssetInspectionVehicleCostCollection
	{
		#region Construction
		/// <summary>
		/// Builds an empty collection; the base constructor sets the INSPCOSTVEH table, the COSTKEY
		/// key column, the COMPKEY link to COMP and the default values.
		/// </summary>
		public AssetInspectionVehicleCostCollection(): base()
		{
			// Everything is up in the base collection
		}
		/// <summary>
		/// Serialization constructor; the base repeats the same table, key, parent link and default
		/// setup.
		/// </summary>
		public AssetInspectionVehicleCostCollection( SerializationInfo info, StreamingContext context ): base ( info, context )
		{
			// Everything is up in the base collection
		}
		#endregion
		
	}
}
