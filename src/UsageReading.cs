using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.BusinessObjectWrapper;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager.Generation.Generators.Database;
using Welririx.Core.Security;

namespace Welririx.AssetManagement
{
    ///<summary>
    /// The UsageReading business object.
	///</summary>
	[Serializable()]
	public class UsageReading : UsageReadingBase, IUsageReading
	{
		#region Constructors and Destructors
		
		/// <summary>
		/// Construct a new UsageReading.
		/// </summary>
		public UsageReading() 
		{
		}
		
		/// <summary>For serialization purposes.</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public UsageReading(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ 
		}
		#endregion

        #region public Result AddOrUpdateUsage()
        /// <summary>
        /// This method has been deprecated
        /// </summary>
        /// <returns>Result: Success if successful, otherwise an Exception</returns>
        [Obsolete("This method has been deprecated, use the Add or Update method")]
        public new Result AddOrUpdateUsage()
        {
			Result oResult = Result.Success;
			// Keys above 1 are treated as existing rows and updated. Any other key value is
			// inserted as new.
			if (this.UsageReadingKey > 1)
			{
				return Update();
			}
			return Add();
		}
		#endregion
		
        #region public override Result Add()
        /// <summary>
        /// The Add public method that inserts a new Usage Reading
        /// </summary>
        /// <returns>Result: Success if successful, otherwise an Exception</returns>
        public override Result Add()
		{
			Result oResult = Result.Success;

			// The same transaction name must be used for begin, commit and rollback so they pair
			// up.
			oResult = BeginTransaction("A_1048_6603");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();

					//
					// Update the corresponding component with the latest reading
					//
					IAssetType oIAssetType = ServerApplication.NewComponent<IAssetType>();
					// The asset type decides whether usage is tracked. Types that do not support
					// usage commit the reading alone.
					oIAssetType.AssetType = ((IAssetTypeBase)((IAssetBase) this.Asset).AssetType).AssetType;
					// Check if the given component supports usage
					if (oIAssetType.DoesSupportUsage())
					{
						// An empty or null moniker means no equipment component exists for this
						// type, so the total update is skipped.
						string strMoniker = BaseClassUtil.GetAssetMonikerFromTypeCode(((IAssetTypeBase)((IAssetBase) this.Asset).AssetType).AssetType);

						if (strMoniker != null && strMoniker.Length > 0)
						{
							IComponent oIComponent = ServerApplication.NewComponent(strMoniker, null, base.UserInfo);

							if (oIComponent != null)
							{
								oIComponent.SetProperty("AssetKey", ((IAssetBase) this.Asset).AssetKey);

								oResult += oIComponent.LoadByKey();

								// An asset with no equipment row is not an error. The reading is
								// saved without touching any total.
								if (oResult.IsSuccess && !oResult.IsNoDataFound)
								{
									double dblCurrentReading = Converter.CastToDouble(oIComponent.GetProperty("TotalUsage"));

									// Total usage only ever rises here. A reading at or below the
									// stored total leaves the equipment unchanged, e.g. a stored
									// total of 1200 with a reading of 1150 writes nothing.
									if ( this.Reading > dblCurrentReading)
									{
										oIComponent.SetProperty("TotalUsage", this.Reading);
										// Results are combined with += so a failed equipment
										// update still reaches the rollback check below.
										oResult += ((IEquipmentAsset) oIComponent).UpdateAssetOnly();
									}
								}
							}
						}
					}

	
					// The reading insert and the equipment total update share one transaction, so
					// a failure in either undoes both.
					if (!oResult.IsSuccess)
					{
					    oResult += base.RollBackTransaction("A_1048_6603");
					}
					else
					{
						// Commit replaces the accumulated result, so a successful save returns
						// only the commit's outcome.
						oResult = base.CommitTransaction("A_1048_6603");

					}
				}
				catch (Exception e)
				{
					// Any exception rolls back the whole transaction, and the error is added after
					// the rollback result so both reach the caller.
					oResult += base.RollBackTransaction("A_1048_6603");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
		#endregion

		#region public override Result Update()
		/// <summary>
		/// The Update public method that updates all the changes in the UsageReadingBase
        /// back to the database.
        /// </summary>
        /// <returns>Result: Success if successful, otherwise an Exception</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			// Update uses its own transaction name, distinct from Add and Delete.
			oResult = BeginTransaction("U_1048_6603");
			if (oResult.IsSuccess)
			{
				try
				{
					// As in Add, the reading row is written first, and then the equipment total is
					// raised if this reading exceeds it.
					oResult = base.UpdateInternal();

					//
					// Update the corresponding component with the latest reading
					//
					IAssetType oIAssetType = ServerApplication.NewComponent<IAssetType>();
					oIAssetType.AssetType = ((IAssetTypeBase)((IAssetBase) this.Asset).AssetType).AssetType;
					// Check if the given component supports usage
					if (oIAssetType.DoesSupportUsage())
					{
						string strMoniker = BaseClassUtil.GetAssetMonikerFromTypeCode(((IAssetTypeBase)((IAssetBase) this.Asset).AssetType).AssetType);

						if (strMoniker != null && strMoniker.Length > 0)
						{
							// Get the corresponding asset component
							IComponent oIComponent = ServerApplication.NewComponent(strMoniker, null, base.UserInfo);

							if (oIComponent != null)
							{
								oIComponent.SetProperty("AssetKey", ((IAssetBase) this.Asset).AssetKey);

								oResult += oIComponent.LoadByKey();

								if (oResult.IsSuccess && !oResult.IsNoDataFound)
								{
									double dblCurrentReading = Converter.CastToDouble(oIComponent.GetProperty("TotalUsage"));

									// Total usage only ever rises. Editing a reading down never
									// lowers the equipment total that an earlier, higher reading
									// set.
									if ( this.Reading > dblCurrentReading)
									{
										oIComponent.SetProperty("TotalUsage", this.Reading);
										oResult += ((IEquipmentAsset) oIComponent).UpdateAssetOnly();
									}
								}
							}
						}
					}

	
					if (!oResult.IsSuccess)
					{
					    oResult += base.RollBackTransaction("U_1048_6603");
					}
					else
					{
						oResult = base.CommitTransaction("U_1048_6603");

					}
				}

				catch (Exception e)
				{
					oResult += base.RollBackTransaction("U_1048_6603");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
        }
        #endregion

        #region public override Result Delete() 
        /// <summary>The public Delete method that deletes the current UsageReadingBase from dataspace.</summary>
        /// <returns>Result: Success if successful, otherwise an Exception</returns>
        public override Result Delete()
        {
			Result oResult = Result.Success;

			// Delete never lowers the equipment total, even when the deleted reading was the
			// highest.
			oResult = BeginTransaction("D_1048_6603");
            if (oResult.IsSuccess)
            {
                try
                {
					oResult = base.DeleteInternal();

					if (!oResult.IsSuccess)
					{
					    oResult += base.RollBackTransaction("D_1048_6603");
					}
					else
					{
						oResult = base.CommitTransaction("D_1048_6603");

					}
				}
				catch (Exception e)
				{
					oResult += base.RollBackTransaction("D_1048_6603");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}	
			}
            return oResult;
	    }
        #endregion
	}
}
