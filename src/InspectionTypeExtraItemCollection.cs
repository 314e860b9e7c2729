using System;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Environment;
using Welririx.Core.Collections;
using Welririx.Controllers;


namespace Welririx.AssetManagement
{
	/// <summary>
	/// <para>This is the implementation class of an object that represents a collection of InspectionTypeExtraItem components.</para>
	/// <para>This class is an ItemsCollection style component; this means that collections have an extra level of heirachy from what might be expected. This extra level contains elements that are common to a set of business objects.</para>
	/// <para>InspectionTypeExtraItemCollection contains code that compile on top of the functionality provided by its super class. 
	/// When working with a collection of InspectionTypeExtraItem objects, always use this class rather than
	/// the InspectionTypeExtraItemCollectionBase class.</para>
	/// </summary>
	/// <seealso cref="InspectionTypeExtraItemCollectionBase"/>
	/// <seealso cref="InspectionTypeExtraItemCollection"/>
	/// <seealso cref="ComponentCollection"/>
	[Serializable]
	public class InspectionTypeExtraItemCollection : InspectionTypeExtraItemCollectionBase, IInspectionTypeExtraItemCollection
	{
        #region Constructors

		/// <summary>
		/// Constructs an <see cref="InspectionTypeExtraItemCollection"/> instance.
		/// </summary>
		public InspectionTypeExtraItemCollection() :  base()
		{
			// Nothing to see here
		} // InspectionTypeExtraItemCollection
		
		
		/// <summary>
		/// This constructor is used to perform object deserialization. 
		/// </summary>
		/// <param name="info">The serialization information object.</param>
		/// <param name="context">The serialization context.</param>
		public InspectionTypeExtraItemCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Nothing to see here
		} // InspectionTypeExtraItemCollection
        #endregion
	} // InspectionTypeExtraItemCollection
} // Welririx.AssetManagement
