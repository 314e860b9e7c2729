using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Welririx.AssetManagement
{
	/// <summary>
	/// This component represents a collection of children and provides methods on the
	/// collection itself, such as filtering. Enumerable.
	/// </summary>
	[Serializable()]
	public class AssetSafetyMessagesCollection : AssetSafetyMessagesCollectionBase, IAssetSafetyMessagesCollection, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.IReadOnlyComponent, Welririx.Core.Business.IStateManager, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Data.Paging.IPager, System.ComponentModel.IListSource, System.Collections.ICollection, System.Collections.IEnumerable, IDisposable
	{
		/// <summary>
		/// The table name, the SAFEMSGKEY key column and the COMPKEY link to the parent COMP record
		/// are all set in the base constructor. Each message in this collection is therefore keyed
		/// and tied to its asset with no extra setup.
		/// </summary>
		public AssetSafetyMessagesCollection()
			: base()
		{
		}

		/// <summary>
		/// Used by .NET remoting serialization to serialize the object. 
		/// <note type="special">Client/server serialization specific data are lightweight, and are used when a component resides in different locations.
		/// For example using the web services approach to perform calls over HTTP. Contained properties must be primitive types or classes which themselves
		/// are XML serializable.</note>
		/// </summary>
		/// <param name="info">The required serialization info class.</param>
		/// <param name="context">The required serialization context.</param>
		public AssetSafetyMessagesCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
