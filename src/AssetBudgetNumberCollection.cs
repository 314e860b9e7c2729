using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Conversion;
using Welririx.Core.Collections.Generic;

namespace Welririx.AssetManagement
{
    /// <summary>Contains information for AssetBudgetNumber.</summary>
    [Serializable]
	public class AssetBudgetNumberCollection : AssetBudgetNumberCollectionBase, IAssetBudgetNumberCollection
	{
        /// <summary>Default constructor.</summary>
		public AssetBudgetNumberCollection() : base()
		{
        }

        /// <summary>Constructor which takes SerializationInfo and StreamingContext.</summary>
        /// <param name="info">The SerializationInfo associated with this serialization action.</param>
        /// <param name="context">The StreamingContext associated with this serialization action.</param>
        public AssetBudgetNumberCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
	}
}
