using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Client;
using Welririx.Core.Common;
using Welririx.Core.Data;
using Welririx.Core.Managers;
using Welririx.Core.Warnings;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Access a collection of <see cref="AssetProject"/> instances.
	/// </summary>
	/// <remarks>
	/// All <see cref="ComponentCollection"/> classes should derive from this class or one that derives from it. They
	/// contain <see cref="Component"/> instances that derive from <see cref="Component"/>. 
	/// The collection is stored in the underlying <see cref="ArrayList"/>.
	/// </remarks>
	[Serializable()]
	public class AssetProjectCollection : Welririx.AssetManagement.AssetProjectCollectionBase, Welririx.AssetManagement.IAssetProjectCollectionBase, Welririx.AssetManagement.IAssetProjectCollection
	{
		/// <summary>
		/// Initializes new instance of <see cref="AssetProjectCollection"/> class. 
		/// </summary>
		/// <remarks>
		/// Use <see cref="ComponentCollection.ItemMoniker"/> when naming AssetProject components.
		/// </remarks>
		public AssetProjectCollection() {}

		/// <summary>
		/// Infrastructure. Initializes new instance of <see cref="AssetProjectCollection"/> class. 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssetProjectCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	} //AssetProjectCollection
} //Welririx.AssetManagement
