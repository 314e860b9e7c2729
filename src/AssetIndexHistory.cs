/*
 * Holds one index reading from an asset inspection: its date, index value, curve name and
 * deteriorated value, plus references to the index, the inspection number and a work order. It is
 * a plain serializable data carrier with no logic, and each property reads and writes its own
 * private field without validation.
 */
using Welririx.Core.Business;
using Welririx.Core.Business.Data;
using Welririx.Core.Business.Data.Helpers;
using Welririx.SDS.SDK.Common;
using System;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement
{
    [Serializable()]
    public class AssetIndexHistory : IAssetIndexHistory
    {
        #region Instance Attributes

        private DateTime _date;
        private double _indexValue;
        private string _curve;
        private double _deterioratedValue;
        private IAssetInspectionIndex _oIndex;
        private int _inspKey;
        private Welririx.WorkManagement.IWorkOrder _WOKey;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, so the date starts at DateTime.MinValue, the numbers
        /// at zero, and the index, curve and work order at null until they are set.
        /// </summary>
        public AssetIndexHistory()
        {
        }

        #endregion

        #region Instance Properties

        public DateTime InspectionDate
        {
            get { return _date; }
            set { _date = value; }
        }

        public double IndexValue
        {
            get { return _indexValue; }
            set { _indexValue = value; }
        }

        public string Curve
        {
            get { return _curve; }
            set { _curve = value; }
        }

        public double DeterioratedValue
        {
            get { return _deterioratedValue; }
            set { _deterioratedValue = value; }
        }

        public IAssetInspectionIndex Index
        {
            get { return _oIndex; }
            set { _oIndex = value; }
        }

        public int Inspection
        {
            get { return _inspKey; }
            set { _inspKey = value; }
        }

        public IWorkOrder WorkOrder
        {
            get { return _WOKey; }
            set { _WOKey = value; }
        }

        #endregion
    }
}
