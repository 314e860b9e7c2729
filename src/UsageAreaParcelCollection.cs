/*
 * Serializable collection of UsageAreaParcel records that adds only constructors to
 * UsageAreaParcelCollectionBase, whose constructors set the table, key column and parent linkage.
 */
using System;
using Welririx.Core;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Welririx.AssetManagement
{
	/// <summary>
	///  UsageAreaParcel Collection
	/// </summary>
	[Serializable]
	public class UsageAreaParcelCollection : Welririx.AssetManagement.UsageAreaParcelCollectionBase, IUsageAreaParcelCollection
	{
		#region Constructors
		
		
		public UsageAreaParcelCollection()
		{
		}
		 
		
		/// <summary>
		/// Serialization constructor that hands the stored state to the base, whose constructor
		/// then adds the key column and parent linkage again and resets the field defaults.
		/// </summary>
		public UsageAreaParcelCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		#endregion
    }
}
