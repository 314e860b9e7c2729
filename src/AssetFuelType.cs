using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.AssetManagement
{
	#region Class: AssetFuelType
	/// <summary>
    /// A fuel type that fuel usage records name (ASSETFUELTYPE).
	/// </summary>
	[Serializable()]
    public class AssetFuelType : AssetFuelTypeBase, IAssetFuelType
	{
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetFuelType() : base()
		{
		}

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public AssetFuelType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
		#endregion
	}
	#endregion
}
