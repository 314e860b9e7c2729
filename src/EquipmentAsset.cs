/*
 * Models an abstract piece of equipment whose fields live in a data row read and written through
 * GetDataValue and SetDataValue, and keeps its related history records in step when it is saved.
 * Add and Update first persist the asset through the base class. Only if that succeeds do they
 * write location history, usage readings and usage-area history, using either today's date or a
 * caller-supplied effective date. Meter register and meter component types skip the usage and
 * usage-area steps. Position validation, exchange-group reassignment and the reference-change
 * check are separate entry points that query related collections through
 * ServerApplication.NewComponent.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Configuration;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	[ClientVisibility]	
	public abstract class EquipmentAsset : AssetLocationInfo, IEquipmentAsset, IReferenceChangeable
	{
        #region Class Specific Properties
        private const String m_AddressMoniker = "Welririx.Property.Address";
		/// <summary>
		/// Monikers used to create the asset-location and location-history components in
		/// ValidateSelectedPosition, AddLocationHistory and RemoveLocationHistory.
		/// </summary>
		private const String m_AssetLocationMoniker = "Welririx.AssetManagement.AssetLocation";
		private const String m_LocationHistoryMoniker = "Welririx.AssetManagement.LocationHistory";
		/// <summary>
		/// Key of the record that supplied TotalUsage; it is read together with
		/// _totalUsageSourceType in AddUsageReading. The default of 1 means no source is linked,
		/// because only values above 1 are written to the reading.
		/// </summary>
		private int _totalUsageSource = 1;
		/// <summary>
		/// Like the other column-backed properties, the getter unboxes with a direct cast, so the
		/// stored value must already be of exactly this type or an InvalidCastException is thrown.
		/// </summary>
		public DateTime Purchased
		{
			get
			{
				return (DateTime) GetDataValue("PURCDATE");
			}
			set
			{
				SetDataValue("PURCDATE", value);
			}
		}

		public Int16 ExpectedLife
		{
			get
			{
				return (Int16) GetDataValue("EXPECTLIFE");
			}
			set
			{
				SetDataValue("EXPECTLIFE", value);
			}
		}

		public String ExpectedUOM
		{
			get
			{
				return (String) GetDataValue("EXPECTUOM");
			}
			set
			{
				SetDataValue("EXPECTUOM", value);
			}
		}

		/// <summary>
		/// Add records a reading only when this value is above zero. Update records one whenever
		/// the value differs from what is currently stored.
		/// </summary>
		public double TotalUsage 
		{
			get
			{
				return (double) GetDataValue("USGTOT");
			}
			set
			{
                SetDataValue("USGTOT", value);
			}
		}

		/// <summary>
		/// Write-only; set it before Add or Update so that any usage reading they create is tied to
		/// its source record.
		/// </summary>
		public Int32 TotalUsageSource 
		{
			set
			{
				_totalUsageSource = value;
			}
		}

		/// <summary>
		/// Chooses which link on the usage reading receives _totalUsageSource; the value has no
		/// effect while _totalUsageSource is 1 or less.
		/// </summary>
		public TotalUsageSourceType TotalUsageSourceType
		{
			set
			{
				_totalUsageSourceType = value;
			}
		}

		private TotalUsageSourceType _totalUsageSourceType;

		public String UsageUOM
		{
			get
			{
				return (String) GetDataValue("USGUOM");
			}
			set
			{
				SetDataValue("USGUOM", value);
			}
		}

		public Double AverageMonthlyUsage 
		{
			get
			{
				return (double) GetDataValue("AVGMONUSG");
			}
			set
			{
				SetDataValue("AVGMONUSG", value);
			}
		}

		public int MeanTimeBetweenFailures 
		{
			get
			{
				return (int) GetDataValue("MTBF");
			}
			set
			{
				SetDataValue("MTBF", value);
			}
		}

		/// <summary>
		/// Description:
		/// Gets or sets the Manufacturer of the Asset.
		/// </summary>
		public IManufacturer Manufacturer
		{
			get
			{
				// Loads the row first if it has not been loaded yet, so MFGKEY reflects stored
				// data before it is inspected.
				if (CanAutoLoad("MFGKEY"))
				{
					LoadByKey();
				}
				IComponent manufacturer = null;
				// An unset key is normalised to 1, so the child lookup below always has a key to
				// work with.
				if (Converter.CastToInt(GetDataValue("MFGKEY")) == NullDefault.IntDefault)
				{
					SetDataValue("MFGKEY", 1);
				}
				// Passing true lets GetChild supply a new instance. A new instance takes the row's
				// key; an existing child instead writes its own key back into MFGKEY, keeping the
				// two in step.
				Result retval = GetChild("Welririx.Resources.Manufacturer", "Manufacturer", ref manufacturer, true);
				if (retval[0].Code == ResultCode.NewInstance)
				{
					manufacturer.PrimaryKey = (int) GetDataValue("MFGKEY");
				}
				else if (manufacturer != null)
				{
					SetDataValue("MFGKEY", manufacturer.PrimaryKey);
				}
				return (IManufacturer) manufacturer;
			}
			set
			{
				if (CanAutoLoad("MFGKEY"))
				{
					LoadByKey();
				}
				// A null manufacturer or one with key 0 clears the child and resets MFGKEY to 1,
				// the same value the getter uses for an unset key.
				if (value == null || ((IManufacturerBase) value).ManufacturerKey == 0)
				{
					RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
					SetDataValue("MFGKEY", 1);
				}
				else
				{
					SetChild("Welririx.Resources.Manufacturer", "Manufacturer", (IComponent) value);
					SetDataValue("MFGKEY", ((IComponent) value).PrimaryKey);
				}
			}
		}

        public String ModelNumber
		{
			get
			{
				return (String) GetDataValue("MODELNO");
			}
			set
			{
				SetDataValue("MODELNO", value);
			}
		}

		public String SerialNumber
		{
			get
			{
				return (String) GetDataValue("SERNO");
			}
			set
			{
				SetDataValue("SERNO", value);
			}
		}

		/// <summary>
		/// Validated against the other installations at the same address and asset type by
		/// IsPositionRequired and ValidateSelectedPosition, and copied into location history
		/// records.
		/// </summary>
		public int Position
		{
			get
			{
				return (int) GetDataValue("POSITION");
			}
			set
			{
				SetDataValue("POSITION", value);
			}
		}

		public decimal PurchaseCost
		{
			get
			{
				return (decimal) GetDataValue("PURCCOST");
			}
			set
			{
				SetDataValue("PURCCOST", value);
			}
		}

		// The old meter information for location based reporting
		private OldMeterLocationBasedInformation m_OldMeterLocationBasedInformation;
		public OldMeterLocationBasedInformation LocationBasedInformationForOldMeter
		{
			get { return m_OldMeterLocationBasedInformation; }
			set { m_OldMeterLocationBasedInformation = value; }
		}

		// The new meter information for location based reporting
		private NewMeterLocationBasedInformation m_NewMeterLocationBasedInformation;
		public NewMeterLocationBasedInformation LocationBasedInformationForNewMeter
		{
			get { return m_NewMeterLocationBasedInformation; }
			set { m_NewMeterLocationBasedInformation = value; }
		}
              
		/// <summary>
		/// Lets code that holds the base type tell equipment apart without a type check.
		/// </summary>
		public override Boolean IsEquipmentAsset
		{
			get { return true; }
		}
        #endregion
        public EquipmentAsset() : base() { }
        /// <summary>
        /// Serialization constructor; all state is restored by the base class.
        /// </summary>
        public EquipmentAsset(SerializationInfo info, StreamingContext context) : base(info, context) { }
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override Result Add()
		{
			Result retVal = Result.Success;
			try
			{
				// Histories refer to AssetKey, so the asset must be stored first, and nothing
				// further is written if that fails.
				retVal += base.Add();
				if (retVal.IsSuccess)
				{
					// Address keys of 1 or below count as "no address", so no location history is
					// written for them.
					if (Address.AddressKey > 1)
					{
						retVal += AddLocationHistory(ServerApplication.GetDateToday());
					}
					// Meter registers and meter components skip usage readings and usage-area
					// history; location history above still applies to them.
					if (!(this is Sewer.ISewerMeterRegister) && !(this is Sewer.ISewerMeterComponent)
						&& !(this is Storm.IStormMeterRegister) && !(this is Storm.IStormMeterComponent)
						&& !(this is Water.IWaterMeterRegister) && !(this is Water.IWaterMeterComponent))
					{
						if (retVal.IsSuccess && TotalUsage > 0)
						{
							retVal += AddUsageReading(ServerApplication.GetDateToday());
						}
						// Unlike the usage reading, this step is not gated on retVal.IsSuccess, so
						// it runs even after an earlier history step has failed.
						if (UsageArea.AssetKey > 1)
						{
							retVal += AddUsageAreaHistory(ServerApplication.GetDateToday());
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception replaces the accumulated result, so earlier messages are lost and
				// partial writes are not undone here.
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public Result Add(DateTime EffectiveDate)
		{
			Result retVal = Result.Success;
			try
			{
				retVal += base.Add();
				if (retVal.IsSuccess)
				{
					if (Address.AddressKey > 1)
					{
						retVal += AddLocationHistory(EffectiveDate);
					}
					if (!(this is Sewer.ISewerMeterRegister) && !(this is Sewer.ISewerMeterComponent)
						&& !(this is Storm.IStormMeterRegister) && !(this is Storm.IStormMeterComponent)
						&& !(this is Water.IWaterMeterRegister) && !(this is Water.IWaterMeterComponent))
					{
						if (retVal.IsSuccess && TotalUsage > 0)
						{
							retVal += AddUsageReading(EffectiveDate);
						}
						if(UsageArea.AssetKey > 1)
						{
							retVal += AddUsageAreaHistory(EffectiveDate);
						}
					}
				}
			}
			catch (Exception ex)
			{
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}

        protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Boolean isPositionRequired = false;
			
			// Position is checked only when other installations of the same asset type at this
			// address already use positions; otherwise any Position, including 0, is accepted.
			retVal = IsPositionRequired(Address, out isPositionRequired);
			if (retVal.IsSuccess)
			{
				if (isPositionRequired)
				{
					retVal += ValidateSelectedPosition(Position);
				}
			}
			if (retVal.IsSuccess)
			{
				// Base validation runs only if the position checks passed.
				retVal += base.CheckAllRequired();
			}
			// this causes the property store to trip if not set
			Manufacturer = Manufacturer;
			return retVal;
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override Result Update()
		{
			Result retVal = Result.Success;
			try
			{
				double originalUsage = 0;

				if (!(this is Sewer.ISewerMeterRegister) && !(this is Sewer.ISewerMeterComponent)
					&& !(this is Storm.IStormMeterRegister) && !(this is Storm.IStormMeterComponent)
					&& !(this is Water.IWaterMeterRegister) && !(this is Water.IWaterMeterComponent))
				{
					string asset = BaseClassUtil.GetAssetMonikerFromTypeCode(AssetType.AssetType);
					if (asset != string.Empty)
					{
						// A fresh component of the concrete asset type, looked up by the type
						// code, is loaded by AssetKey so its TotalUsage holds the persisted value
						// rather than this object's edited one.
						IComponent comp = ServerApplication.NewComponent(asset, null, UserInfo);
						if (comp != null)
						{
							comp.SetProperty("AssetKey", AssetKey);
							retVal = comp.LoadByKey();
							// If the load fails or finds nothing, originalUsage stays 0, so any
							// non-zero TotalUsage then produces a reading. The load result itself
							// is discarded when base.Update assigns retVal.
							if (retVal.IsSuccess && !retVal.IsNoDataFound)
							{
                                originalUsage = Converter.CastToDouble(comp.GetProperty("TotalUsage"));
							}
						}
					}
				}
				retVal = base.Update();
				if (retVal.IsSuccess)
				{
					// A move closes the open location history record before opening a new one.
					// Moving to an address key of 1 or below only closes the old record.
					if (IsLocationHistoryChanged())
					{
						retVal += RemoveLocationHistory();
						if (retVal.IsSuccess && Address.AddressKey > 1)
						{
							retVal += AddLocationHistory(ServerApplication.GetDateToday());
						}
					}
					// Now do usage if required ...
					if (retVal.IsSuccess && !(this is Sewer.ISewerMeterRegister) && !(this is Sewer.ISewerMeterComponent)
						&& !(this is Storm.IStormMeterRegister) && !(this is Storm.IStormMeterComponent)
						&& !(this is Water.IWaterMeterRegister) && !(this is Water.IWaterMeterComponent))
					{
						if (originalUsage != TotalUsage)
						{
							retVal += AddUsageReading(ServerApplication.GetDateToday());
						}
						// A change of usage area closes the open usage-area record and adds a new
						// one, but only if closing succeeded.
						if (HasUsageAreaChanged())
						{
							retVal += ExpireUsageAreaHistory();
							if (retVal.IsSuccess)
							{
								retVal += AddUsageAreaHistory(ServerApplication.GetDateToday());
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public Result Update(DateTime EffectiveDate)
		{
			Result retVal = Result.Success;
			try
			{
				double originalUsage = 0;

				if (!(this is Sewer.ISewerMeterRegister) && !(this is Sewer.ISewerMeterComponent)
					&& !(this is Storm.IStormMeterRegister) && !(this is Storm.IStormMeterComponent)
					&& !(this is Water.IWaterMeterRegister) && !(this is Water.IWaterMeterComponent))
				{
					string asset = BaseClassUtil.GetAssetMonikerFromTypeCode(AssetType.AssetType);
					if (asset != string.Empty)
					{
						IComponent comp = ServerApplication.NewComponent(asset, null, UserInfo);
						if (comp != null)
						{
							comp.SetProperty("AssetKey", AssetKey);
							retVal = comp.LoadByKey();
							if (retVal.IsSuccess && !retVal.IsNoDataFound)
							{
                                originalUsage = Converter.CastToDouble(comp.GetProperty("TotalUsage"));
							}
						}
					}
				}
				retVal = base.Update();
				if (retVal.IsSuccess)
				{
					if (IsLocationHistoryChanged())
					{
						retVal += RemoveLocationHistory();
						if (retVal.IsSuccess && Address.AddressKey > 1)
						{
							retVal += AddLocationHistory(EffectiveDate);
						}
					}
					// Now do usage if required ...
					if (retVal.IsSuccess && !(this is Sewer.ISewerMeterRegister) && !(this is Sewer.ISewerMeterComponent)
						&& !(this is Storm.IStormMeterRegister) && !(this is Storm.IStormMeterComponent)
						&& !(this is Water.IWaterMeterRegister) && !(this is Water.IWaterMeterComponent))
					{
						if (originalUsage != TotalUsage)
						{
							retVal += AddUsageReading(EffectiveDate);
						}
						if (HasUsageAreaChanged())
						{
							retVal += ExpireUsageAreaHistory();
							if (retVal.IsSuccess)
							{
								retVal += AddUsageAreaHistory(EffectiveDate);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public Result UpdateAssetOnly()
		{
			Result retVal = Result.Success;
			try
			{
				retVal = base.Update();
			}
			catch (Exception ex)
			{
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}

       /// <summary>
       /// Sets positionRequired to true when at least one asset of this asset type sits at the
       /// given address with a non-zero position. For example, two assets of this type at positions
       /// 1 and 2 make a position mandatory, while only position-0 installations do not.
       /// </summary>
       public Result IsPositionRequired(IAddress selectedAddress, out Boolean positionRequired)
		{
			Result retVal = Result.Success;
			positionRequired = false;
			// Address keys of 1 or below skip the query and leave positionRequired false.
			if (selectedAddress.AddressKey > 1)
			{
				IAssetLocationCollection installedEquipment = ServerApplication.NewComponent<IAssetLocationCollection>();
				DBOperativeCollection filter = new DBOperativeCollection();
				filter.Add(new IDOperativeByCommonID("AssetManagement", "AssetLocation.Address.AddressKey", ComparisonOperator.Equal, selectedAddress.AddressKey));
				filter.Add(new IDOperativeByCommonID("AssetManagement", "AssetLocation.AssetType.AssetType", ComparisonOperator.Equal, AssetType.AssetType));
				filter.Add(new IDOperativeByCommonID("AssetManagement", "AssetLocation.Position", ComparisonOperator.NotEqual, 0));
				retVal = installedEquipment.Load(filter);
				if (retVal.IsSuccess && installedEquipment.Count > 0)
				{
					positionRequired = true;
				}
			}
			return retVal;
		}

		public Result ValidateSelectedPosition(int position)
		{
			Result retVal = Result.Success;
			Boolean hasPassed = true;
			Boolean customerPassed = true;
			int MaxPos = 0;
			// Only an address key of exactly 1 skips validation; other keys, including 0, are
			// validated.
			if (Address.AddressKey != 1)
			{
				// Position 0 is rejected outright whenever a position is required.
				if (position == 0)
				{
					customerPassed = false;
					hasPassed &= customerPassed;
					retVal += new Result(this, 4610006, ResultSeverity.Error, "PositionNotValid");
				}
				else
				{
					ILocationHistory positionExists;

					IAssetLocation MaxPosition = (IAssetLocation) ServerApplication.NewComponent(m_AssetLocationMoniker, UserInfo);
					if (MaxPosition != null)
					{
						MaxPosition.Address.AddressKey = Address.AddressKey;
						MaxPosition.AssetType.AssetType = AssetType.AssetType;
						// GetMaxPosition fills MaxPosition.Position with the highest position
						// configured for this address and asset type; 0 means none was found.
						retVal += MaxPosition.GetMaxPosition();
						if (retVal.IsSuccess && !retVal.IsNoDataFound)
						{
							MaxPos = MaxPosition.Position;
						}
						if (MaxPos == 0)
						{
							customerPassed = false;
							hasPassed &= customerPassed;
							retVal += new Result(this, 4610003, ResultSeverity.Error, "NoPositionFound");
						}
						else
						{
							// With MaxPos 3, positions 1 and 2 pass, 4 fails with
							// MaxPositionExceeded, and 3 raises no error here, so it goes on to
							// the occupancy check.
							if (position < MaxPos)
							{
								customerPassed = true;
								hasPassed &= customerPassed;
							}
							else if (position > MaxPos)
							{
								customerPassed = false;
								hasPassed &= customerPassed;
								retVal += new Result(this, 4610004, ResultSeverity.Error, "MaxPositionExceeded");
							}
						}
						// The occupancy check runs only if every earlier check succeeded.
						if (retVal.IsSuccess)
						{
							positionExists = (ILocationHistory) ServerApplication.NewComponent(m_LocationHistoryMoniker, UserInfo);
							if (positionExists != null)
							{
								if (Address.AddressKey > 1)
								{
									// Looks up which asset is currently installed at this address,
									// position and asset type. A free position, or one held by
									// this same asset, is accepted.
									retVal += positionExists.GetCurrentAsset(Address.AddressKey, position, AssetType.AssetType);
									if (retVal.IsSuccess)
									{
										if (retVal.IsNoDataFound)
										{
											customerPassed = true;
											hasPassed &= customerPassed;
										}
										else if (AssetKey == positionExists.Asset.AssetKey)
										{
											customerPassed = true;
											hasPassed &= customerPassed;
										}
										else
										{
											customerPassed = false;
											hasPassed &= customerPassed;
											retVal += new Result(this, 4610005, ResultSeverity.Error, "AlreadyInstalledAtPosition");
										}
									}
								}
							}
							else
							{
								retVal += new Result(0, ResultSeverity.Error, "Failed while loading Location History Object in ValidateSelectedPosition().");
							}
						}
					}
					else
					{
						retVal += new Result(0, ResultSeverity.Error, "Failed while loading AssetLocation Object in ValidateSelectedPosition().");
					}
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// For every asset group that contains this asset, the group membership moves to
		/// newlyInstalledAssetKey. All changes run in one transaction, which is committed only if
		/// every step succeeded and rolled back otherwise.
		/// </summary>
		protected Result MaintainExchangeAssetGroup(int newlyInstalledAssetKey)
		{
			Result retVal = Result.Success;
			DBOperativeCollection filter = new DBOperativeCollection();
			filter.Add(new IDOperativeByCommonID("AssetManagement", "AssetGroupItem.Asset", ComparisonOperator.Equal, AssetKey));
			IAssetGroupItemCollection assetGrpItemsFilter = ServerApplication.NewComponent<IAssetGroupItemCollection>();
			IAssetGroupItemCollection assetGroupItems = ServerApplication.NewComponent<IAssetGroupItemCollection>();
			IAssetGroup assetGroup = ServerApplication.NewComponent<IAssetGroup>();
			// Without any group memberships, no transaction is started and the load result is
			// returned.
			retVal = assetGroupItems.Load(filter);
			if (retVal.IsSuccess && !retVal.IsNoDataFound)
			{
				retVal = BeginTransaction("UpdateAssetGrpItem");
				if (retVal.IsSuccess)
				{
					try
					{
						foreach(IAssetGroupItem agi in assetGroupItems)
						{
							// The filter and group components are reused on each pass, so Clear is
							// needed to drop the previous group's criteria and data.
							assetGrpItemsFilter.Clear();
							assetGrpItemsFilter.AssetGroup = agi.AssetGroup.GroupKey;
							assetGrpItemsFilter.Asset = newlyInstalledAssetKey;
							Result r = assetGrpItemsFilter.Load();
							if (r.IsSuccess)
							{
								// If the new asset is not yet in the group, this item is repointed
								// at it; if it already is, this item is deleted so the group does
								// not list the new asset twice.
								if (r.IsNoDataFound)
								{
									agi.Asset.AssetKey = newlyInstalledAssetKey;
									retVal += agi.Update();
								}
								else
								{
									retVal += agi.Delete();
								}
								if (retVal.IsSuccess)
								{
									assetGroup.Clear();
									assetGroup.GroupKey = agi.AssetGroup.GroupKey;
									// The group is reloaded and its item order rebuilt after each
									// change, so positions stay contiguous once items are removed.
									retVal += assetGroup.LoadByKey();
									if (retVal.IsSuccess)
									{
										retVal += assetGroup.FixAssetItemComponentOrder();
									}
								}
							}
							else
							{
								// A failed lookup is recorded and the loop moves on to the next
								// group, but the transaction is then rolled back after the loop.
								retVal += r;
							}
						}
						if (retVal.IsSuccess)
						{
							retVal += CommitTransaction("UpdateAssetGrpItem");
						}
						else
						{
							retVal += RollBackTransaction("UpdateAssetGrpItem");
						}
					}
					catch (Exception ex)
					{
						retVal += new Result(1, ResultSeverity.Error, ex.Message, ex);
						retVal += RollBackTransaction("UpdateAssetGrpItem");
					}
				}
			}
			return retVal;
		}

		//Interface IReferenceChangeable
		public Boolean CanChange(Type type, String columnName, int oldFK, int newFK)
		{
			Boolean retVal = true;
			if (String.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
			{
				retVal = false;
			}
			return retVal;
		}

        #region Helper Methods
		/// <summary>
		/// Writes an open usage-area record starting at EffectiveDate, but only when a usage area
		/// key above 1 is set.
		/// </summary>
		private Result AddUsageAreaHistory(DateTime EffectiveDate)
		{
			Result retVal = Result.Success;
			try
			{
				if (UsageArea.AssetKey > 1)
				{
					IUsageAreaHistory usageAreaHist;
					usageAreaHist = (IUsageAreaHistory) ServerApplication.NewComponent("Welririx.AssetManagement.UsageAreaHistory", null, UserInfo);
					if (usageAreaHist != null)
					{
						usageAreaHist.Asset.AssetKey = AssetKey;
						usageAreaHist.UsageArea.AssetKey = UsageArea.AssetKey;
						usageAreaHist.InstalledDate = EffectiveDate;
						retVal += usageAreaHist.Add();
					}
				}
			}
			catch (Exception ex)
			{
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}

		/// <summary>
		/// Closes the first usage-area record for this asset that has no removed date by stamping
		/// today's date on it.
		/// </summary>
		private Result ExpireUsageAreaHistory()
		{
			Result retVal = Result.Success;
			// Starts at 1 so that, if no open record is found, the key > 1 test below skips the
			// update.
			int key = 1;
			// load the usage area histories
			IUsageAreaHistoryCollection UsageAreas = (IUsageAreaHistoryCollection) ServerApplication.NewComponent("Welririx.AssetManagement.UsageAreaHistoryCollection", null, UserInfo);
			IUsageAreaHistory tempUsageAreaHist = (IUsageAreaHistory) ServerApplication.NewComponent("Welririx.AssetManagement.UsageAreaHistory", null, UserInfo);
			if (UsageAreas != null && tempUsageAreaHist != null)
			{
				UsageAreas.Asset = AssetKey;
				// The load result is appended to retVal, but the Count test below runs whether or
				// not the load succeeded.
				retVal += UsageAreas.Load();
				// if found, do
				if (UsageAreas.Count > 0)
				{
					foreach (IUsageAreaHistory ua in UsageAreas)
					{
						// look for the usage area history record without an RemovedDate
						if (ua.RemovedDate == NullDefault.DateTimeDefault)
						{
							key = ua.AreaHistoryKey;
							break;
						}
					}
					if (key > 1)
					{
						// get the usage area history record
						tempUsageAreaHist.AreaHistoryKey = key;
						retVal += tempUsageAreaHist.LoadByKey();
						if (retVal.IsSuccess)
						{
							// set its RemovedDate
                            tempUsageAreaHist.RemovedDate = ServerApplication.GetDateToday();
							// update it
							retVal += tempUsageAreaHist.Update();
						}
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Returns false when an open usage-area record for this asset already points at the
		/// current usage area, or when there is no history and the key is 1. For example, an open
		/// record for area 7 with a current area of 9 returns true.
		/// </summary>
		private bool HasUsageAreaChanged()
		{
			Boolean retVal = true;
			// load the usage area histories
			IUsageAreaHistoryCollection UsageAreas = (IUsageAreaHistoryCollection) ServerApplication.NewComponent("Welririx.AssetManagement.UsageAreaHistoryCollection", null, UserInfo);
			if (UsageAreas != null)
			{
				UsageAreas.Asset = AssetKey;
				// The load result is ignored; a failed load gives an empty collection and is
				// handled as no history.
				UsageAreas.Load();
				// if found, do
				if (UsageAreas.Count > 0)
				{
					foreach (IUsageAreaHistory ua in UsageAreas)
					{
						// look for the usage area history record without an RemovedDate, with the
						// same area key
						if (ua.RemovedDate == NullDefault.DateTimeDefault &&
							ua.UsageArea.AssetKey == UsageArea.AssetKey)
						{
							retVal = false;
							break;
						}
					}
				}
				else if (UsageAreas.Count == 0 && UsageArea.AssetKey == 1)
				{
					retVal = false;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Opens a location history record from this asset's current address and position, starting
		/// at EffectiveDate.
		/// </summary>
		private Result AddLocationHistory(DateTime EffectiveDate)
		{
			Result retVal = Result.Success;
			try
			{
				ILocationHistory locHist = (ILocationHistory) ServerApplication.NewComponent(m_LocationHistoryMoniker, null, UserInfo);
				if (locHist != null)
				{
					locHist.Asset.AssetKey = AssetKey;
					locHist.Address.AddressKey = Address.AddressKey;
					locHist.InstalledDate = EffectiveDate ;
					locHist.Position = Position;
					retVal += locHist.Add();
				}
			}
			catch (Exception ex)
			{
				retVal = new Result(2714999, ResultSeverity.Error, ex);
			}
			return retVal;
		}

		/// <summary>
		/// Reports no change when an open location record matches both the current position and the
		/// current address. With no history at all, it reports no change only for position 0 and an
		/// address key of 1 or below, so a first install counts as a change.
		/// </summary>
		private bool IsLocationHistoryChanged()
		{
			Boolean retVal = true;
			Result res = Result.Success;
			// load the location histories
			ILocationHistoryCollection locationHistories = (ILocationHistoryCollection) ServerApplication.NewComponent("Welririx.AssetManagement.LocationHistoryCollection", null, UserInfo);
			if (locationHistories != null)
			{
				locationHistories.Asset = AssetKey;
				res = locationHistories.Load();
				// if found, do
				if (!res.IsNoDataFound)
				{
					foreach (ILocationHistory lh in locationHistories)
					{
						// look for the location history record without an RemovedDate
						if (lh.RemovedDate == NullDefault.DateTimeDefault &&
                            lh.Position == Position &&
							lh.Address.AddressKey == Address.AddressKey)
						{
							retVal = false;
							break;
						}
					}
				}
                else if (res.IsNoDataFound && Position == 0 && Address.AddressKey <= 1)
				{
					retVal = false;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Closes the first open location history record for this asset by stamping today's date on
		/// its removed date.
		/// </summary>
		private Result RemoveLocationHistory()
		{
			Result retVal = Result.Success;
			// Only a key above 1 is acted on, so if no open record is found nothing is updated.
			int key = NullDefault.IntDefault;
			// load the location histories
			ILocationHistoryCollection locationHistories = (ILocationHistoryCollection) ServerApplication.NewComponent("Welririx.AssetManagement.LocationHistoryCollection", null, UserInfo);
			ILocationHistory locHist = (ILocationHistory) ServerApplication.NewComponent(m_LocationHistoryMoniker, null, UserInfo);

			if (locationHistories != null && locHist != null)
			{
				locationHistories.Asset = AssetKey;
				retVal += locationHistories.Load();
				// if found, do
				if (locationHistories.Count > 0)
				{
					foreach (ILocationHistory lh in locationHistories)
					{
						// look for the location history record without an RemovedDate
						if (lh.RemovedDate == NullDefault.DateTimeDefault)
						{
							key = lh.LocationKey;
							break;
						}
					}
					if (key > 1)
					{
						// get the location history record
						locHist.LocationKey = key;
						retVal += locHist.LoadByKey();
						if (retVal.IsSuccess)
						{
							// set its RemovedDate
                            locHist.RemovedDate = ServerApplication.GetDateToday();
							// update it
							retVal += locHist.Update();
						}
					}
				}
			}
			return retVal;
		}
		#endregion

		/// <summary>
		/// Writes one usage reading of TotalUsage dated EffectiveDate. The three listed asset type
		/// codes are skipped and return success without writing anything.
		/// </summary>
		private Result AddUsageReading(DateTime EffectiveDate)
		{
			Result retVal = Result.Success;
			if (AssetType.AssetType != 23 
				&& AssetType.AssetType != 88
				&& AssetType.AssetType != 42)
			{
				IUsageReading usageRead = (IUsageReading) ServerApplication.NewComponent("Welririx.AssetManagement.UsageReading", null, UserInfo);
				if (usageRead != null)
				{
					usageRead.ReadingDateTime = EffectiveDate;
					usageRead.Reading = TotalUsage;
					usageRead.Asset.AssetKey = AssetKey;
					// A source key above 1 links the reading to the record chosen by
					// _totalUsageSourceType; enum values not listed leave the reading unlinked.
					if (_totalUsageSource > 1)
					{
						switch (_totalUsageSourceType)
						{
							case TotalUsageSourceType.WorkOrder:
								usageRead.WorkOrder.WorkOrderNumber = _totalUsageSource;
								break;
							case TotalUsageSourceType.Inspection:
								usageRead.Inspection = _totalUsageSource;
								break;
							case TotalUsageSourceType.GroupProject:
								usageRead.GroupProject.GroupProjectKey = _totalUsageSource;
								break;
							case TotalUsageSourceType.ServiceRequest:
								usageRead.ServiceRequest.ServiceRequestNumber = _totalUsageSource;
								break;
						}
					}
					retVal += usageRead.Add();
				}
			}
			return retVal;
		}
	}
}
