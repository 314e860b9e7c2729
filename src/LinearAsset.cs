using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This class holds all the attributes common to all linear assets.
	/// </summary>
	public abstract class LinearAsset : BaseAsset, ILinearAsset
	{

		#region Constructors
		/// <summary>
		/// Initiates a new instance of a component
		/// </summary>
		public LinearAsset() : base()
		{
		} // LinearAsset

		/// <summary>
		/// Constructor used when the component Detail is cloned.
		/// </summary>
		/// <param name="info">Information about serialize and deserialize。</param> 
		/// <param name="context">A context of serialize or deserialize。</param> 
		public LinearAsset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		} // LinearAsset
		#endregion
		#region Properties

		/// <summary>
		/// Gets/sets the length of the linear asset.
		/// </summary>
		public double Length
		{
			get
			{
				// This unboxes directly, so the stored value must be a boxed double. A null or any
				// other boxed type throws instead of converting.
				return (double)GetDataValue("PIPELEN");
			}
			set
			{
				// The returned Result is discarded, so a rejected value fails silently.
				SetDataValue("PIPELEN", value);
			}
		} // Length

		#endregion Properties
	} // class LinearAsset
}
