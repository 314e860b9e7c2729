using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;

using Welririx.Core.Data;

using Welririx.Core.Business;

using Welririx.Core.Security;


namespace Welririx.AssetManagement
{
    /// <summary>
    /// The InspectionTypeToolCollection stores a collection of InspectionTypeTool's.  This 
    /// business object extends ComponentCollection.
    /// </summary>
    [Serializable]
    public class InspectionTypeToolCollection : InspectionTypeToolCollectionBase, IInspectionTypeToolCollection
    {
        /// <summary>
        /// Initializes a new instance of the InspectionTypeToolCollection class.
        /// </summary>
        public InspectionTypeToolCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor for the InspectionTypeToolCollection added for serialization support
        /// </summary>
        /// <param name="info">The serializatin information</param>
        /// <param name="context">The streaming context</param>
        public InspectionTypeToolCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
