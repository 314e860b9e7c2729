using System;
using System.Xml.Serialization;
using System.Security;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// This class is the child class for the UsageAreaHistoryCollectionBase class. This can be
	/// used to add additional methods or overriden methods to the UsageAreaHistoryCollectionBase.
	/// This class represents a collection of 
	///
	/// </summary>
	[Serializable()]
	public class UsageAreaHistoryCollection : UsageAreaHistoryCollectionBase, IUsageAreaHistoryCollection

	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>
		/// </remarks>
		public UsageAreaHistoryCollection() : base()
		{
			// Only the default constructor sets this flag. The serialization constructor leaves it
			// at whatever the base constructors give it, so a collection built by deserializing
			// may behave differently.
			UseParentLineage = false;
		}
		/// <summary>
		/// This version of the constructor is used for serialization.
		/// </summary>
		/// <param name="info">information</param>
		/// <param name="context">context</param>
		/// <remarks>
		/// Called when Deserializing.  Client side object model will never need to do this.
		/// 
		/// Any member that will be required to do a deserialize will need to be added
		/// here to be serialized.
		/// </remarks>
        public UsageAreaHistoryCollection(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#region IUsageAreaHistoryCollection explicit Interface definitions
		#endregion
	}
}
