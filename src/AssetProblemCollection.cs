namespace Welririx.AssetManagement

{
    using System;
    using Welririx.Core;
    using Welririx.Core.BatchManager;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Core.Context;
    using Welririx.Core.Data;
    using Welririx.Core.Exceptions;
    using Welririx.Core.Data.QueryLanguage;
    using Welririx.Core.Utilities;
    using System.Runtime.Serialization;
    using Welririx.Core.Data.Paging;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Represents a collection of AssetProblem records
    /// </summary>
    [System.Serializable()]
    public class AssetProblemCollection : AssetProblemCollectionBase, IAssetProblemCollection
    {
        #region Constructors
        /// <summary>
        /// This is an auto-generated Constructor for the AssetProblemCollection object
        /// </summary>
        public AssetProblemCollection()
        {	
        }
        
        /// <summary>
        /// This is an auto-generated Constructor for the AssetProblemCollection object
        /// </summary>
        public AssetProblemCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
}
