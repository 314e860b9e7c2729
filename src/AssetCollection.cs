/*
 * Adds three asset fields on top of AssetCollectionBase. Each property keeps no field of its own
 * and instead reads or writes a named entry through the base class's GetDataValue and
 * SetDataValue, so the values live wherever the base class stores them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Business.Security;
using Welririx.Core.Utility;
using Welririx.Core.Utility.Logging;
using Welririx.Core.Facilities.Customization;
using Welririx.Core.Facilities.Customization.Linkage;
using Welririx.Core.Business.Data.Helpers;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.UnitOfWork;
using Welririx.Core.Business.Data;
using Welririx.Core.Business.Query;
using Welririx.Core.Business.Query.Criteria;
using Welririx.AppServer.Security;
using Welririx.Foundation.Attachments;
using Welririx.AppServer.ValueObjects;
using Welririx.Policy;

namespace Welririx.AssetManagement {
	[System.Serializable()]
    public class AssetCollection : AssetCollectionBase, Welririx.AssetManagement.IAssetCollection
    {
		public int BuildingFloor {
			// The int cast fails unless the value stored under this key is an int, while the
			// string cast below simply passes a null through.
			get { return (int)GetDataValue("BLDGFLOOR") ; }
			set{ SetDataValue( "BLDGFLOOR", value) ; }
		}
		public int BuildingRoom {
			get { return (int)GetDataValue("BLDGROOM") ; }
			set{ SetDataValue( "BLDGROOM", value) ; }
		}
        public String UnitType {
            get { return (string)GetDataValue("UNITTYPE"); }
            set { SetDataValue("UNITTYPE", value); }
        }

        public AssetCollection() : base() { }
        /// <summary>
        /// Deserialization constructor; the base class restores all state from the serialized data.
        /// </summary>
        public AssetCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
