using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Core = Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>This class represents a collection of <see cref="Welririx.AssetManagement.AttributeType"/> objects.</summary>
	/// <!-- Start Custom Code Summary --><!-- End Custom Code Summary -->
	[Serializable]
	public class AttributeTypeCollection : AttributeTypeCollectionBase, IAttributeTypeCollection
	{
		//============================================================================================
		/// <summary>
		/// Constructor, creates an empty object. <!-- Start Custom Code Summary --><!-- End Custom Code Summary -->
		/// </summary>
		public AttributeTypeCollection() : base()
		{}
		//============================================================================================
		/// <summary>
		/// The constructor is invoked for any serialization request. It will retrieve the current object
		///	out of the serialization stream. <!-- Start Custom Code Constructor --><!-- End Custom Code Constructor -->
		/// </summary>
		/// <param name="info">The population information containing the values of all the data members with which to populate this object.</param>
		/// <param name="context">The streaming context.</param>
		public AttributeTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
	}
}
