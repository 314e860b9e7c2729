using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The business level collection representation of a COMPXTRAITEM.
	/// </summary>
	/// <remarks>
	/// <para><b>Notes for Inheritors:</b></para>
	/// <para>The ExtraItemCollectionBase class is the root of the class containing the core business rules, if necessary you can override
	/// any of the methods available.  If the method you are looking to override is already overridden you should call the 
	/// base implementation first and respond upon the result if appropriate.  Ensure that any method in this class is also 
	/// valid for all of its derivatives if appropriate (example the database interaction such as Add/Update/Delete).</para>
	/// </remarks>
	[Serializable]
	public class ExtraItemCollection : ExtraItemCollectionBase, IExtraItemCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemCollection"/> class.
		/// </summary>
		public ExtraItemCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemCollection"/> class.
		/// </summary>
		public ExtraItemCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
