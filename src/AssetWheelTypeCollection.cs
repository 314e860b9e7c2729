using System;
using System.Runtime.Serialization;
using Welririx.Core;

// ReSharper disable once CheckNamespace   Bring OBJECT namespace up to CORE.
namespace Welririx.AssetManagement
{
	/// <summary>
	/// Represents a collection of AssetWheelType instances.
	/// <para />
	/// This class is inherited from <see cref="AssetWheelTypeCollectionBase"/> and implements the <see cref="IAssetWheelTypeCollection"/> interface.
	/// </summary>
	/// <remarks>
	/// To customize business rules and add additional functionality, modify this class.  This class will not be overwritten on subsequent builds.
	/// <para />
	/// This class can be modified, but should not be removed.
	/// </remarks>
	[Serializable]
	public class AssetWheelTypeCollection : AssetWheelTypeCollectionBase, IAssetWheelTypeCollection
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="AssetWheelTypeCollection"/> class.
		/// </summary>
		public AssetWheelTypeCollection()
		{
		}

		/// <summary>
		/// Constructor used during deserialization.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> instance containing the serialization parameters.</param>
		/// <param name="context">A <see cref="StreamingContext"/> instance containing the streaming parameters.</param>
		public AssetWheelTypeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
