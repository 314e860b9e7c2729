/*
 * A serializable collection whose behaviour comes entirely from its base class; the second
 * constructor rebuilds it from serialized data.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
namespace Welririx.AssetManagement
{
	[Serializable()]
	public class AssetLogCollection : AssetLogCollectionBase, IAssetLogCollection
	{
		#region Events
		#endregion

		#region Construction / Initialization / Cleanup

		public AssetLogCollection() : base() {}

		public AssetLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Methods
		#endregion

		#region Properties
		#endregion
	}
}
