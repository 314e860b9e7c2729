using System;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Diagnostics;
using Welririx.Core.Persistence;
using Welririx.Core.Resources;
using Welririx.Common;

namespace Welririx.AssetManagement 
{	
	/// <summary>
	/// Collection class containing AssociatedPart objects.
	/// </summary>
    [Serializable()]
	public class AssociatedPartCollection : AssociatedPartCollectionBase, IAssociatedPartCollection
	{
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AssociatedPartCollection() 
            : base()
        {
        }

        /// <summary>
        /// Constructor for deserialization.
        /// </summary>
        /// <param name="info">An object that contains the information to deserialize.</param>
        /// <param name="context">A StreamingContext structure that specifies how the object should be serialized.</param>
        public AssociatedPartCollection(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        #endregion
	}
}
