/*
 * Abstract asset base that keeps its as-built text and installed date in the inherited data-value
 * store under the keys ASBLT and INSTDATE.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	public abstract class CompoundAsset : AssetLocationInfo, ICompoundAsset
	{		
		public CompoundAsset()
		{
		}

		public CompoundAsset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public string AsBuilt
		{
			get				
			{
				return (string)GetDataValue("ASBLT");
			}
			set
			{
				SetDataValue("ASBLT", value);
			}
		}

		public DateTime InstalledDate
		{
			get				
			{
				// The unboxing cast throws if the stored value is null or not a DateTime.
				return (DateTime)GetDataValue("INSTDATE");
			}
			set
			{
				SetDataValue("INSTDATE", value);
			}
		}
	}
}
