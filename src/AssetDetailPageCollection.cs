using System;
using System.Runtime.Serialization;
using Welririx.Core;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// The AssetDetailPageCollection class contains a collection of AssetDetailPage objects and provides methods 
	/// for working with the collection.  It extends the AssetDetailPageCollectionBase class and as a result most 
	/// method calls are handled in the base object. 
	/// </summary>
	[Serializable]
	public class AssetDetailPageCollection : AssetDetailPageCollectionBase, IAssetDetailPageCollection
	{
		#region Constructors
		/// <summary>
		/// This is the default constructor for the AssetDetailPageCollection class.
		/// </summary>
		public AssetDetailPageCollection() : base() { }
		#endregion

		#region SerializationConstructors
		/// <summary>
		/// This is the serialization constructor for the AssetDetailPageCollection class.
		/// </summary>
		public AssetDetailPageCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
