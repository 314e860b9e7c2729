using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.Generation;
using Welririx.Core.Validation;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Summary description for AttributeCollection.
	/// </summary>
	[Serializable()]
	public class AttributeCollection : AttributeCollectionBase, IAttributeCollection
	{

		//
		//Constructors
		//

		/// <summary>
		/// Class constructor that initialises all data members to defaults
		/// </summary>
		public AttributeCollection()
		{
		}

		/// <summary>
		/// Class constructor that initialises all data members to defaults
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public AttributeCollection(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
		}
	}
}
