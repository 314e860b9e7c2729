using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
	/// Implements the ComponentCollectionBase with only a single instantiation.  This is an aggregation of AssetContact and is a child of Asset.
	/// <p><font color="red"><b>NOTE: This header is automatically generated. DO NOT MODIFY!</b></font></p>
	/// </summary>
	[Serializable]
	public class AssetContactCollection : AssetContactCollectionBase, IAssetContactCollection
	{
		#region Functions

		#region Class Construction

		/// <summary>
		/// Class Constructor.
		/// </summary>
		public AssetContactCollection() : base()
		{
		}

		/// <summary>
		/// This method is used for physical deserialization
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context for serialization</param>
		public AssetContactCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#endregion
	}
}
