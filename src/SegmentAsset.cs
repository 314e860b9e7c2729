/*
 * Defines an abstract location-aware asset that adds construction, elevation, grade and length
 * fields for segments. Each property stores nothing itself: it reads and writes through the
 * inherited GetDataValue and SetDataValue by column name. Validation extends the inherited
 * required-field check so that a segment also needs both unit identifiers.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement {
    #region SegmentAsset Component
    public abstract class SegmentAsset : AssetLocationInfo, ISegmentAsset {
        #region Public properties

        #region AsBuilt
        public string AsBuilt {
            get {
                // The cast passes a null through as null, but it throws if something other than a
                // string is stored under ASBLT.
                return (string)GetDataValue("ASBLT");
            }
            set {
                SetDataValue("ASBLT", value);
            }
        }
        #endregion

        #region InstalledDate
        public DateTime InstalledDate {
            get {
                // Unboxing needs a boxed DateTime, so a null or another type stored under INSTDATE
                // throws here.
                return (DateTime)GetDataValue("INSTDATE");
            }
            set {
                SetDataValue("INSTDATE", value);
            }
        }
        #endregion

        #region BaseDepth
        public double BaseDepth {
            get {
                // Unboxing to double needs an exact boxed double: a stored int, decimal or null
                // throws instead of converting. The same rule holds for every double property
                // below.
                return (double)GetDataValue("BASEDPTH");
            }
            set {
                SetDataValue("BASEDPTH", value);
            }
        }
        #endregion

        #region SubgradeStrength
        public string SubgradeStrength {
            get {
                return (string)GetDataValue("SUBGRDSTRN");
            }
            set {
                SetDataValue("SUBGRDSTRN", value);
            }
        }
        #endregion

        #region HighestElevation
        public double HighestElevation {
            get {
                return (double)GetDataValue("ELEVHIGH");
            }
            set {
                SetDataValue("ELEVHIGH", value);
            }
        }
        #endregion

        #region LowestElevation
        public double LowestElevation {
            get {
                return (double)GetDataValue("ELEVLOW");
            }
            set {
                SetDataValue("ELEVLOW", value);
            }
        }
        #endregion

        #region Grade
        public double Grade {
            get {
                return (double)GetDataValue("GRADE");
            }
            set {
                SetDataValue("GRADE", value);
            }
        }
        #endregion

        #region Length
        public double Length {
            get {
                return (double)GetDataValue("SEGLEN");
            }
            set {
                SetDataValue("SEGLEN", value);
            }
        }
        #endregion
        #endregion

        #region CheckAllRequired
        /// <summary>
        /// Collects the base class's findings first, then appends one fatal result for each missing
        /// unit identifier. A segment lacking both therefore reports two new errors along with any
        /// the base found.
        /// </summary>
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            // Both identifiers are checked on their own, so a missing first ID never hides a
            // missing second ID.
            if (IsNull("UnitID"))
                result = result.Add(new Result(2714010L, ResultSeverity.Fatal, "ID is required for a valid Segment Asset"));
            if (IsNull("UnitID2"))
                result = result.Add(new Result(2714011L, ResultSeverity.Fatal, "ID2 is required for a valid Segment Asset"));
            return result;
        }
        #endregion

        #region Constructors
        public SegmentAsset() : base() {
        }
        public SegmentAsset(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion

        #region Private callbacks, Init and Dispose

        #endregion
    }
    #endregion
}
