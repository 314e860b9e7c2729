#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using Welririx.Core.Logging;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Reporting;
using Welririx.Core.Security;
using Welririx.Core.Xml;
using Welririx.Core.Business;
using Welririx.Core.Serialization;
using Welririx.Core.Globalization;
using Welririx.Core.Attributes;
using Welririx.Core.ExceptionHandling;
using Welririx.Core.Services.Config;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// A strongly-typed collection of <see cref="AssetPriority"/> objects.
    /// </summary>
    [System.Serializable()]
    public class  AssetPriorityCollection : AssetPriorityCollectionBase, IAssetPriorityCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetPriorityCollection"/> class.
        /// </summary>
        public AssetPriorityCollection() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetPriorityCollection"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public AssetPriorityCollection(System.Runtime.Serialization.SerializationInfo info,
                                      System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion



    }
}
