/*
 * Exposes the failure-component collection; all behaviour comes from the base, whose constructors
 * bind it to the FAILCOMP table keyed by FAILCMPKEY and linked to FAILDEFN through FAILKEY.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Common;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Collection Business calls for AssetFailureCollection Collection
	/// </summary>
	[Serializable()]
	public class AssetFailureCollection : AssetFailureCollectionBase, IAssetFailureCollection
	{

	#region Constructors
    
		/// <summary>
		/// The base constructor sets the table, key, parent link and default values.
		/// </summary>
		public AssetFailureCollection() 
		{ 
		}
    
		/// <summary>
		/// Used when deserializing; the base sets up the same table, key and parent link here too.
		/// </summary>
		public AssetFailureCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
		}
    
    #endregion

	}
}
