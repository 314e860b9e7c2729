/*
 * Serializable collection for the ASSETRESPONSIBILITY table that adds no members of its own,
 * leaving data access, the CODE key and default values to AssetResponsibilityCollectionBase.
 */
#pragma warning disable 1591

#region Using directives

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Configuration.Manager;
using Welririx.Core.Configuration.Settings;
using Welririx.Core.Data;
using Welririx.Core.Data.SqlTypes;
using Welririx.Core.Utilities;

using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business.Audit;
using Welririx.Core.Audit;
using EntityCompareRef = Welririx.CodeGeneration.Core.Model.TechnicalModel.EntityCompareRef;


#endregion

namespace Welririx.AssetManagement{
	[Serializable] 
	public class AssetResponsibilityCollection : AssetResponsibilityCollectionBase, IAssetResponsibilityCollection {
		
		#region Constructors
		
		/// <summary>
		/// The base constructor sets the table name, registers CODE as the key column and resets
		/// each field to its null default.
		/// </summary>
		public AssetResponsibilityCollection() : base()
		{
		}
		
		/// <summary>
		/// Used by serialization to rebuild instances; the base constructor repeats the same table,
		/// key and default setup.
		/// </summary>
		public AssetResponsibilityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion				
		
	}
}

#pragma warning restore 1591
