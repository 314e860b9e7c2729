using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement 
{
	/// <remarks>
	/// This class is automatically generated. Any changes made here will be overwritten
	/// if code is regenerated. If you need to make changes to this file, update the associated
	/// template.
	/// </remarks>
	[Serializable()]
	public class AssetFuelTypeCollection : AssetFuelTypeCollectionBase, IAssetFuelTypeCollection
	{
		#region Constructors and Initializers

		/// <summary>
		/// Component Constructor
		/// </summary>
		public AssetFuelTypeCollection() : base() {
		}


		/// <summary>
		/// Component Deserialization Constructor
		/// </summary>
		public AssetFuelTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		#endregion

		#region Properties

		#endregion
		
		#region Methods

		#endregion
    
    }


}
