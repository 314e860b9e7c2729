/*
 * Serializable concrete collection of safety messages; all behaviour comes from
 * SafetyMessageCollectionBase, whose constructors bind it to the ASSETSAFETY table keyed by CODE.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.AssetManagement
{
	[Serializable]
	public class SafetyMessageCollection : SafetyMessageCollectionBase, ISafetyMessageCollection
	{
		public SafetyMessageCollection():base()
		{
		}

		/// <summary>
		/// Deserialization constructor; the base re-applies the table, key column and default
		/// values after restoring state.
		/// </summary>
		public SafetyMessageCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
		{
		}
	}
}
