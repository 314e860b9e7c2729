using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// HistoricalPerformanceIndicator and HistoricalPerformanceIndicatorCollection classes
	/// The HistoricalPerformanceIndicator Class provides the ability to Get/Set/Add/Update/Delete any row 
	///     of data from the HISTPERF table.
	/// The HistoricalPerformanceIndicatorCollection Class provides the ability to Create collections of
	///     HistoricalPerformanceIndicator, Sort, Find, Add, Remove among other features and can be bound to ASP.NET datagrids
	///     just like the concept of VB DataSets and ADO Recordsets.
	/// </summary>
	///<remarks>
	/// This is the actual class for HistoricalPerformanceIndicatorCollection, it is derived from the base class
	/// HistoricalPerformanceIndicatorCollectionBase.
	/// </remarks>
	[Serializable()]
	public class HistoricalPerformanceIndicatorCollection : HistoricalPerformanceIndicatorCollectionBase, IHistoricalPerformanceIndicatorCollection
	{
        /// <summary>
        /// Default constructor for a collection of HistoricalPerformanceIndicatorBase components.
        /// </summary>
        public HistoricalPerformanceIndicatorCollection()
        {
        }

        /// <summary>
        /// default serialization constructor
        /// </summary>
        public HistoricalPerformanceIndicatorCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
