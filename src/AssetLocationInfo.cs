/*
 * Exposes an asset's location links (address, parcel, map and line numbers, and related assets
 * such as complex, main line, site, street and rail segments) on a detail component by forwarding
 * every get and set to the shared Asset component that BaseAsset resolves. No value is kept here:
 * each read or write goes through BaseAsset.Asset. That property either returns the parent asset,
 * loading it by key if it is not loaded, or fetches the Asset child, so any access here can
 * trigger a load. Before required-field validation runs, the address key is copied into the
 * detail's ADDRKEY column.
 */
using Welririx.AssetManagement.Roadway;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Batch;
using Welririx.Core.BatchManager;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging.Util;
using Welririx.Core.XmlApplication.Framework;
using Welririx.GISLib;
using Welririx.Property;
using Welririx.Simulations;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// Class model for the AssetLocationInfo component.
    /// </summary>
    public abstract class AssetLocationInfo : BaseAsset, IAssetHasAddress, IAssetHasComplex, IAssetHasMainLine, IAssetHasParcel, IAssetHasSite
    {

        #region Properties
        /// <summary>
        /// Setting the address changes the shared Asset, so the new value is seen through every
        /// detail that reads from that same Asset.
        /// </summary>
        public virtual IAddress Address
        {
            get
            {
                return Asset.Address;
            }
            set
            {
                this.Asset.Address = value;
            }
        }

        public virtual string AddressQualifier
        {
            get
            {
                return Asset.AddressQualifier;
            }
            set
            {
                this.Asset.AddressQualifier = value;
            }
        }

        public virtual string MapNumber
        {
            get
            {
                return Asset.MapNumber;
            }
            set
            {
                this.Asset.MapNumber = value;
            }
        }

        public virtual string ParallelLineNumber
        {
            get
            {
                return Asset.ParallelLineNumber;
            }
            set
            {
                this.Asset.ParallelLineNumber = value;
            }
        }

        public virtual IParcel Parcel
        {
            get
            {
                return Asset.Parcel;
            }
            set
            {
                this.Asset.Parcel = value;
            }
        }


        public virtual IAsset Complex
        {
            get
            {
                return Asset.Complex;
            }
            set
            {
                this.Asset.Complex = value;
            }

        }

        public virtual IAsset MainLine
        {
            get
            {
                return Asset.MainLine;
            }
            set
            {
                this.Asset.MainLine = value;
            }
        }

        /// <summary>
        /// The related-asset properties from here on hold IAsset references rather than keys, and
        /// every assignment lands on the shared Asset rather than on this detail.
        /// </summary>
        public virtual IAsset RailCrossing
        {
            get
            {
                return Asset.RailCrossing;
            }
            set
            {
                this.Asset.RailCrossing = value;
            }
        }

        public virtual IAsset Intersection
        {
            get
            {
                return Asset.Intersection;
            }
            set
            {
                this.Asset.Intersection = value;
            }
        }

        public virtual IAsset RailSegment
        {
            get
            {
                return Asset.RailSegment;
            }
            set
            {
                this.Asset.RailSegment = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so the roadway association can only be changed on the
        /// Asset itself.
        /// </summary>
        public IRoadwayAsset AssociatedRoadway
        {
            get { return Asset.AssociatedRoadway; }
        }

        public virtual IAsset StreetSegment
        {
            get
            {
                return Asset.StreetSegment;
            }
            set
            {
                this.Asset.StreetSegment = value;
            }
        }

        public virtual IAsset Site
        {
            get
            {
                return Asset.Site;
            }
            set
            {
                this.Asset.Site = value;
            }
        }

        public virtual IAsset ServiceLine
        {
            get
            {
                return Asset.ServiceLine;
            }
            set
            {
                this.Asset.ServiceLine = value;
            }
        }

        public virtual IAsset UsageArea
        {
            get
            {
                return Asset.UsageArea;
            }
            set
            {
                this.Asset.UsageArea = value;
            }
        }




        #endregion

        #region validations

        /// <summary>
        /// Runs before the base checks so ADDRKEY already holds the current address key when
        /// required columns are checked. Asset.Address must not be null here because its AddressKey
        /// is read directly.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            // InternalSetDataValue skips the write when the detail's table has no ADDRKEY column,
            // so details without that column still validate.
            this.InternalSetDataValue("ADDRKEY", this.Asset.Address.AddressKey);
            return base.CheckAllRequired();
        }
        #endregion

        #region Constructors

        public AssetLocationInfo() { }
        /// <summary>
        /// Serialization constructor; it only passes the stream data on to BaseAsset.
        /// </summary>
        public AssetLocationInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion
    }
}
