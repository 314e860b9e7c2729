using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// To be used as a Base class for Linear Assets.
	/// </summary>
	public abstract class LinearAssetCollection : BaseAssetCollection, ILinearAssetCollection
	{
		#region Constructors
		/// <summary>
		/// Initiates a new instance of a component collection.
		/// </summary>
		public LinearAssetCollection() : base()
		{
		} // LinearAssetCollection

		/// <summary>
		/// Constructor used when the component Detail is cloned.
		/// </summary>
		/// <param name="info">Information about serialize and deserialize。</param> 
		/// <param name="context">A context of serialize or deserialize。</param> 
		public LinearAssetCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		} // LinearAssetCollection
		#endregion
	} // class LinearAssetCollection
}
