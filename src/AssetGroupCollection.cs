/*
 * Serializable asset group collection that adds no members, inheriting all column handling from
 * AssetGroupCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.AssetManagement {

	[Serializable]
	public class AssetGroupCollection : AssetGroupCollectionBase, IAssetGroupCollection {
		#region Constructor

		public AssetGroupCollection() {
		}

		/// <summary>
		/// Deserialization path; the base rebuilds the ASSETGRP key columns and defaults.
		/// </summary>
		public AssetGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		
		#endregion

	}
}
