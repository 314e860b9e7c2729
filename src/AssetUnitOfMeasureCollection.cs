using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

#pragma warning disable 0168

namespace Welririx.AssetManagement
{
	#region AssetUnitOfMeasureCollection Class

	/// <summary>
	/// A collection class containing AssetUnitOfMeasure components.  The collection fetches and saves instances of
	/// AssetUnitOfMeasure components directly to and from the database.
	/// </summary>
	[Serializable]
	public class AssetUnitOfMeasureCollection : AssetUnitOfMeasureCollectionBase, IAssetUnitOfMeasureCollection
	{
		/// <summary>
		/// Adds nothing to the base class; the base constructor sets the COMPUNITMEASURE table,
		/// adds CODE as the key column and resets every field to its blank default, so the
		/// collection is ready before use.
		/// </summary>
		public AssetUnitOfMeasureCollection() : base()
		{
		}

		/// <summary>
		/// This constructor lets you create the collection from within serialization constructors (i.e. objects using .NET Remoting).
		/// </summary>
		public AssetUnitOfMeasureCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
	#endregion
}
#pragma warning restore 0168
