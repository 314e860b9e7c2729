/*
 * Defines a performance indicator collection that adds only constructors and takes its table
 * mapping, CODE key and data handling from PerformanceIndicatorCollectionBase.
 */
namespace Welririx.AssetManagement
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable]
    public class PerformanceIndicatorCollection : PerformanceIndicatorCollectionBase, IPerformanceIndicatorCollection, IPerformanceIndicatorCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {
        public PerformanceIndicatorCollection()
        {
        }

        /// <summary>
        /// Used for deserialization; the base constructor hands info to its own base, then sets the
        /// table name, CODE key column and default values.
        /// </summary>
        public PerformanceIndicatorCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
