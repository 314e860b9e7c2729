/*
 * Defines an abstract location-aware asset that adds only as-built and installation-date fields.
 * Both read and write through the inherited GetDataValue and SetDataValue by column name, so
 * storage and change tracking stay with AssetLocationInfo.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement {
    #region SimpleAsset Component
    public abstract class SimpleAsset : AssetLocationInfo, ISimpleAsset {
        #region Public properties

        #region AsBuilt
        public string AsBuilt {
            get {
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
                // Unboxing needs a stored DateTime, so a null or any other type under INSTDATE
                // throws.
                return (DateTime)GetDataValue("INSTDATE");
            }
            set {
                SetDataValue("INSTDATE", value);
            }
        }
        #endregion
        #endregion

        #region Constructors
        public SimpleAsset() : base() {
        }
        public SimpleAsset(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion

        #region Private callbacks, Init and Dispose

        #endregion
    }
    #endregion
}
