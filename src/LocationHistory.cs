using System;
using System.Collections;
using System.Data.Sql;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Util;
using Welririx.Util.DataTransactions;
using Welririx.Remoting;
using Welririx.Services;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.Water;
using Welririx.Billing;
using Welririx.MeterManagement.Water;


namespace Welririx.AssetManagement
{
	/// <summary>This component is used to store installation locations for assets</summary>
	[Serializable()]
	public class LocationHistory : Welririx.AssetManagement.LocationHistoryBase, Welririx.AssetManagement.ILocationHistory
	{
		#region Definitions
		/// <summary> The current product context for the flatFile component </summary>
		public const string sProductFamily = "AssetManagement";

		/// <summary>Moniker string to identify this type</summary>
		public const string m_LOCATIONHISTORYSMoniker = "Welririx.AssetManagement.LocationHistoryCollection";
		public const string m_USAGEESTIMATESETUPSMoniker = "Welririx.MeterManagement.Water.UsageEstimateSetupCollection";
		public const string m_WATERMETERMoniker = "Welririx.AssetManagement.Water.WaterMeter";
		public const string m_METERREADINGMoniker = "Welririx.AssetManagement.Water.MeterReading";
		public const string m_SERVICEPOSITIONMoniker = "Welririx.Billing.AccountServicePosition";
		public const string m_SERVICEPOSITIONSMoniker = "Welririx.Billing.AccountServicePositionCollection";
		public const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
		public const string m_WATERMETERREADINGSMoniker = "Welririx.AssetManagement.Water.MeterReadingCollection";
		public const string m_ROUTEADDRESSESMoniker = "Welririx.MeterManagement.Water.RouteAddressesCollection";
		public const string m_USAGEESTIMATIONSETUPMoniker = "Welririx.MeterManagement.Water.IUsageEstimationSetup";
		public const string m_ACCOUNTSERVICEPOSITIONSMoniker = "Welririx.Billing.AccountServicePositionCollection";
        public const string m_SEWERMETERREADINGSMoniker = "Welririx.AssetManagement.Sewer.MeterReadingCollection";
        public const string m_STORMMETERREADINGSMoniker = "Welririx.AssetManagement.Storm.MeterReadingCollection";

		#endregion Definitions


		#region Constructors

		/// <summary>Default constructor</summary>
		public LocationHistory(): base()
		{
		}


		/// <summary>Serialization constructor</summary>
		public LocationHistory(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		#endregion Constructors


		#region Methods

		/// <summary>Gets current asset status at certain location</summary>
		/// <returns>Success/Failure result</returns>
		/// <param name="iAddressKey">Address Key where the Asset location has (AddressKey)</param>
		/// <param name="iPosition">Address Asset Position (Psition)</param>
		/// <param name="iAssetType">Asset Type (AssetType)</param>
		public Result GetCurrentAsset(int iAddressKey, int iPosition, int iAssetType)
		{
			Result res = Result.Success;
			
			DBOperativeCollection op = new DBOperativeCollection();
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.Address.AddressKey", ComparisonOperator.Equal, iAddressKey));
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.Position", ComparisonOperator.Equal, iPosition));
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.Asset.AssetType",ComparisonOperator.Equal, iAssetType));
			// Selects the current installation (installed, not removed) for the given address,
			// position and asset type.
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate",ComparisonOperator.IsNot, "null"));
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate",ComparisonOperator.Is, "null"));
			res += Load(op);
			
			return res;
		}

		/// <summary>
		/// This method has been deprecated, use the Update method 
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateLocationHistory()
		{
			// Kept for existing callers; it runs inside the Update transaction.
			return Update();
		}
		/// <summary>Calculates Mirror Image Water Meter usage as the monthly average of the 3 months starting 13 months before the usage date</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dUsageDate">Usage Date of the reading for which the Mirror Image Usage is needed</param>
		/// <param name="p_dblUsage">Reference to a double holding the Mirror Image Usage</param>		
		public Result GetMirrorImageWaterMeterUsage(int p_iAddressKey, int p_iPosition, DateTime p_dUsageDate, out double p_dblUsage)
		{
			Result res = Result.Success;
			p_dblUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			ILocationHistoryCollection locationHistory = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
			if (locationHistory != null)
			{
				// The window covers three whole calendar months starting 13 months back; e.g. a
				// usage date of 2024-03-15 gives 2023-02-01 to 2023-04-30.
				DateTime dtFirstOfMonth13MonthsAgo = p_dUsageDate.AddMonths(-13);
				dtFirstOfMonth13MonthsAgo = new DateTime(dtFirstOfMonth13MonthsAgo.Year, dtFirstOfMonth13MonthsAgo.Month, 1);
				DateTime dtEndOfMonth3MonthsAgo = dtFirstOfMonth13MonthsAgo.AddMonths(3).AddDays(-1);
	
				res += locationHistory.GetWaterMeterUsageAtLocation(dtFirstOfMonth13MonthsAgo, dtEndOfMonth3MonthsAgo, p_iAddressKey, p_iPosition, out dUsage);
			}
			else 
			{
				res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in MirrorImageWaterMeterUsage().");
			}
			
			if (res.IsSuccess)
			{
				// The three-month total is divided by 3 to give a monthly figure.
				p_dblUsage = (dUsage / 3);
			}
			
			return res;
		}
		/// <summary>Calculates Mirror Image Water Meter high usage as the monthly average of the 3 months starting 13 months before the usage date</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dUsageDate">Usage Date of the reading for which the Mirror Image Usage is needed</param>
		/// <param name="p_dblUsage">Reference to a double holding the Mirror Image Usage</param>		
		public Result GetMirrorImageWaterMeterHighUsage(int p_iAddressKey, int p_iPosition, DateTime p_dUsageDate, out double p_dblUsage)
		{
			Result res = Result.Success;
			p_dblUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			ILocationHistoryCollection locationHistory = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
			if (locationHistory != null)
			{
				// Same window as GetMirrorImageWaterMeterUsage: 13 months back to the first of
				// that month, then three whole months.
				DateTime dtFirstOfMonth13MonthsAgo = p_dUsageDate.AddMonths(-13);
				dtFirstOfMonth13MonthsAgo = new DateTime(dtFirstOfMonth13MonthsAgo.Year, dtFirstOfMonth13MonthsAgo.Month, 1);
				DateTime dtEndOfMonth3MonthsAgo = dtFirstOfMonth13MonthsAgo.AddMonths(3).AddDays(-1);
	
				res += locationHistory.GetWaterMeterHighUsageAtLocation(dtFirstOfMonth13MonthsAgo, dtEndOfMonth3MonthsAgo, p_iAddressKey, p_iPosition, out dUsage);
			}
			else 
			{
				res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in MirrorImageWaterMeterUsage().");
			}
			
			if (res.IsSuccess)
			{
				p_dblUsage = (dUsage / 3);
			}
			
			return res;
		}

		/// <summary>Calculates Mirror Image Water Meter Usage using the 'n'th Months Ago reading</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dUsageDate">Usage Date of the reading for which the Mirror Image Usage is needed</param>
		/// <param name="p_iMonthsAgo">Months Ago from the Usage Date</param>
		/// <param name="p_dblUsage">Reference to a double holding the Mirror Image Usage</param>		
		public Result GetWaterMeterUsageNthMonthsAgo(int p_iAddressKey, int p_iPosition, DateTime p_dUsageDate, int p_iMonthsAgo, out double p_dblUsage)
		{
			Result res = Result.Success;
			p_dblUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			ILocationHistoryCollection locationHistory = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
			if (locationHistory != null)
			{
				// Covers the single calendar month N months before the usage date; e.g. N = 2 and
				// 2024-03-15 give 2024-01-01 to 2024-01-31.
				DateTime dtFirstOfMonthNthMonthsAgo = p_dUsageDate.AddMonths(-p_iMonthsAgo);
				dtFirstOfMonthNthMonthsAgo = new DateTime(dtFirstOfMonthNthMonthsAgo.Year, dtFirstOfMonthNthMonthsAgo.Month, 1);
				DateTime dtEndOfMonthNthMonthAgo = dtFirstOfMonthNthMonthsAgo.AddMonths(1).AddDays(-1);
	
				res += locationHistory.GetWaterMeterUsageAtLocation(dtFirstOfMonthNthMonthsAgo, dtEndOfMonthNthMonthAgo, p_iAddressKey, p_iPosition, out dUsage);
			}
			else 
			{
				res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in WaterMeterUsageNthMonthsAgo().");
			}
			
			if (res.IsSuccess)
			{
				p_dblUsage = dUsage;
			}
			
			return res;
		}
		/// <summary>Calculates Mirror Image Water Meter Usage using the 'n'th Months Ago reading</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dUsageDate">Usage Date of the reading for which the Mirror Image Usage is needed</param>
		/// <param name="p_iMonthsAgo">Months Ago from the Usage Date</param>
		/// <param name="p_dblUsage">Reference to a double holding the Mirror Image Usage</param>		
		public Result GetWaterMeterHighUsageNthMonthsAgo(int p_iAddressKey, int p_iPosition, DateTime p_dUsageDate, int p_iMonthsAgo, out double p_dblUsage)
		{
			Result res = Result.Success;
			p_dblUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			ILocationHistoryCollection locationHistory = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
			if (locationHistory != null)
			{
				// Same single-month window as GetWaterMeterUsageNthMonthsAgo, passed to the
				// high-usage lookup.
				DateTime dtFirstOfMonthNthMonthsAgo = p_dUsageDate.AddMonths(-p_iMonthsAgo);
				dtFirstOfMonthNthMonthsAgo = new DateTime(dtFirstOfMonthNthMonthsAgo.Year, dtFirstOfMonthNthMonthsAgo.Month, 1);
				DateTime dtEndOfMonthNthMonthAgo = dtFirstOfMonthNthMonthsAgo.AddMonths(1).AddDays(-1);
	
				res += locationHistory.GetWaterMeterHighUsageAtLocation(dtFirstOfMonthNthMonthsAgo, dtEndOfMonthNthMonthAgo, p_iAddressKey, p_iPosition, out dUsage);
			}
			else 
			{
				res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in WaterMeterUsageNthMonthsAgo().");
			}
			
			if (res.IsSuccess)
			{
				p_dblUsage = dUsage;
			}
			
			return res;
		}
		/// <summary>Gets Water Meter id at the given location on the given date</summary>
		/// <param name="p_dServicenDate">Service Date</param>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_iMeterKey">Reference to a int to hold the Meter Key</param>		
		public Result GetWaterMeterAtLocation(DateTime p_dServicenDate, int p_iAddressKey, int p_iPosition,  out int p_iMeterKey)
		{
			Result res = Result.Success;
			p_iMeterKey = NullDefault.IntDefault;
			int iMeterKey = NullDefault.IntDefault;
			DBOperativeCollection op = new DBOperativeCollection();
			DBOperativeCollection op2 = new DBOperativeCollection();
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.Address", ComparisonOperator.Equal, p_iAddressKey));
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.Position", ComparisonOperator.Equal, p_iPosition));
			// Matches the installation active on the service date: installed on or before it, and
			// either not yet removed or removed after it.
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.InstalledDate", ComparisonOperator.LessThanOrEqual, p_dServicenDate));
			op2.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate", ComparisonOperator.GreaterThan, p_dServicenDate));
			op2.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.RemovedDate", ComparisonOperator.Is, "null"));
			// op2 is nested as an OR group, so the two RemovedDate terms are combined with OR and
			// the group as a whole is ANDed with the other terms.
			op.Add(new Welririx.Core.Data.IDOpNestCollection(op2, Welririx.Core.Data.Concatinator.Or, Welririx.Core.Data.Concatinator.None));
			op.Add(new Welririx.Core.Data.IDOperativeByCommonID(sProductFamily, "LocationHistory.Asset.AssetType",ComparisonOperator.Equal, Welririx.Billing.ServiceAssetType.Water));
			res += Load(op);
			// On no data the meter key stays at the int default even though the result is a
			// success.
			if (res.IsSuccess && !res.IsNoDataFound )
			{
			   iMeterKey = Asset.AssetKey;
			}
			p_iMeterKey = iMeterKey;			
			return res;
		}
		/// <summary>Gets Estimated Water Meter Reading for a given Address and Position</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dReadingDate">Reading Date for which the estimated reading is needed</param>
		/// <param name="p_dblReading">Reference to a double holding the Estimated Reading</param>
		public Result GetEstimatedWaterMeterReading(int p_iAddressKey, int p_iPosition, DateTime p_dReadingDate, out double p_dblReading)
		{
			Result res = Result.Success;
			p_dblReading = NullDefault.DoubleDefault;
			double dblUsage = NullDefault.DoubleDefault;
			int iAssetKey = NullDefault.IntDefault;

			// A failed meter lookup stops the estimate; if no meter is found the key stays at the
			// int default and the meter load runs with that key.
			res += GetWaterMeterAtLocation(p_dReadingDate, p_iAddressKey, p_iPosition, out iAssetKey);
			if ( res.IsSuccess )
			{
				// Load the Water Meter Component
				IWaterMeter oWaterMeter = ServerApplication.NewComponent(m_WATERMETERMoniker, UserInfo) as IWaterMeter;
				if ( oWaterMeter != null )
				{
					oWaterMeter.AssetKey = iAssetKey;
					res += oWaterMeter.LoadByKey();

					if ( res.IsSuccess )
					{
						// Create a Reading structure with the info
						IMeterReading oMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
						if ( oMeterReading != null )
						{
							oMeterReading.ReadingDateTime = p_dReadingDate;
							oMeterReading.WaterMeter.AssetKey = iAssetKey;
						
							// Load the Service Position Component 
							IAccountServicePosition oServicePosition = null;
							// The service position is only looked up under the Billing licence;
							// without the licence null is passed on to the estimation formulas.
							if(UserInfo.HasLicense("Billing"))
							{
								oServicePosition = ServerApplication.NewComponent(m_SERVICEPOSITIONMoniker, UserInfo) as IAccountServicePosition;
								if ( oServicePosition == null )
								{
									res += new Result(this, 1657999, ResultSeverity.Error, "ServicePosition component is null in GetEstimatedWaterMeterReading().");
								}
						
								// Get the ServicePosition
								if ( res.IsSuccess )
								{
									Result resServicePosition = Result.Success;
									IAccountServicePositionCollection oSvcPosCol = ServerApplication.NewComponent(m_SERVICEPOSITIONSMoniker, UserInfo) as IAccountServicePositionCollection;
									if ( oSvcPosCol != null )
									{
										resServicePosition += oSvcPosCol.LoadServicePositions(p_iAddressKey, p_iPosition, (ServiceAssetType)Welririx.Billing.ServiceAssetType.Water);
										if ( resServicePosition.IsSuccess )
										{
											if (!resServicePosition.IsNoDataFound)
											{
												// Only the first service position returned for this
												// address, position and water type is used.
												oServicePosition = oSvcPosCol[0] as IAccountServicePosition;
											}
										}
										else 
										{
											resServicePosition += new Result(this, 1657997, ResultSeverity.Error, "ServicePositionCollection could not be loaded in GetEstimatedWaterMeterReading().");
										}
									}
									else 
									{
										resServicePosition += new Result(this, 1657999, ResultSeverity.Error, "ServicePositionCollection component is null in GetEstimatedWaterMeterReading().");
									}
									res += resServicePosition;
								}
							}
							
							// Get the Estimated Usage
							if ( res.IsSuccess )
							{
								res += GetEstimatedWaterUsage(ref oWaterMeter, ref oMeterReading,ref oServicePosition, out dblUsage);
								if ( res.IsSuccess )
								{
									// An estimated reading is produced only when the estimate is
									// above the double default; otherwise p_dblReading stays at
									// its default and the result can still be a success.
									if (dblUsage > NullDefault.DoubleDefault)
									{
										Result resGetEstimatedReading = Result.Success;
										// GetPreviousReading loads the last reading before
										// ReadingDateTime into the same object, so Reading then
										// holds that earlier value and the estimate is added onto
										// it; e.g. previous 1200 plus usage 35 gives 1235.
										resGetEstimatedReading += oMeterReading.GetPreviousReading(true);
										if (resGetEstimatedReading.IsSuccess && !resGetEstimatedReading.IsNoDataFound )
										{
											p_dblReading = oMeterReading.Reading + dblUsage;
										}
										res += resGetEstimatedReading;
									}
								}
							}
						}
						else 
						{
							res += new Result(this, 1657999, ResultSeverity.Error, "MeterReading component is null in EstimateWaterMeterUsage().");
						}
					}
				}
				else 
				{
					res += new Result(this, 1657999, ResultSeverity.Error, "WaterMeter component is null in EstimateWaterMeterUsage().");
				}
			}

			return res;
		}
		/// <summary>Gets Average Usage for Last 'n' Cycle Reads for a given Address and Position</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Average is needed</param>
		/// <param name="p_iNoCycleReads">No. of Cycle Reads for which the Average is needed</param>
		/// <param name="p_dUsage">Reference to a double to hold the Average Usage</param>
		public Result GetAVGLastNCycleReads(int p_iAddressKey , int p_iPosition , DateTime p_dtReadingDate , 
			int p_iNoCycleReads , out double p_dUsage )
		{
			Result res = Result.Success;

			int iReadingCounter = NullDefault.IntDefault ;
			int iCurrentAssetKey;

			double dUsage = NullDefault.DoubleDefault;

			
			// Get CurrentAsset

			res += GetCurrentAsset(p_iAddressKey, p_iPosition, (int) Welririx.Billing.ServiceAssetType.Water);
			if ( res.IsSuccess )
			{
				iCurrentAssetKey = Asset.AssetKey;

				// Calculate Meter Usage For Last N Cycle Reads
				res += CalculateLastNCycleMeterUsage(  iCurrentAssetKey ,  p_iAddressKey ,  p_iPosition ,  p_iNoCycleReads , ref iReadingCounter , ref dUsage ) ;

				// When the current meter gives fewer than N cycle reads, meters that were
				// installed earlier at the address fill the shortfall. The counter and the sum
				// carry across all meters through the ref arguments.
				if ( iReadingCounter < p_iNoCycleReads ) // we don't have enough meters
				{
					ILocationHistoryCollection oLHColl = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
					
					if ( oLHColl != null )
					{
						// let's check if there is historical meters
						res += oLHColl.GetHistoricalAssets( p_iAddressKey);
						if ( res.IsSuccess )
						{
							foreach (ILocationHistory itemOLH in oLHColl)
							{
								// Stops before the next historical meter once N reads are counted;
								// CalculateLastNCycleMeterUsage checks the same limit per reading,
								// so no more than N reads are added in all.
								if ( iReadingCounter >= p_iNoCycleReads )
									break;
								// The current meter's reads are already counted above.
								if ( itemOLH.Asset.AssetKey == iCurrentAssetKey )
									continue;

								res += this.CalculateLastNCycleMeterUsage( itemOLH .Asset .AssetKey ,  p_iAddressKey ,  p_iPosition ,  p_iNoCycleReads , ref iReadingCounter , ref dUsage ) ;
									
							}
						}
					}
					else
					{
						res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in GetAVGLastNCycleReads().");
					}
				}
			
				// The sum is divided by the count, and a single read counts as no average; e.g.
				// three reads summing 90 give 90 / 3 = 30, and one read of 40 gives 0.
				if ( iReadingCounter > 1)
				{
					dUsage =  dUsage / iReadingCounter;
				}
				else 
					dUsage = 0 ;
	
			}

			p_dUsage = dUsage ;

			return res;
		}
		/// <summary>Gets Average High Register Usage for Last 'n' Cycle Reads for a given Address and Position</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Average is needed</param>
		/// <param name="p_iNoCycleReads">No. of Cycle Reads for which the Average is needed</param>
		/// <param name="p_dUsage">Reference to a double to hold the Average Usage</param>
		public Result GetAVGLastNCycleHighRegisterReads(int p_iAddressKey , int p_iPosition , DateTime p_dtReadingDate , 
			int p_iNoCycleReads , out double p_dUsage )
		{
			Result res = Result.Success;

			int iReadingCounter = NullDefault.IntDefault ;
			int iCurrentAssetKey;

			double dUsage = NullDefault.DoubleDefault;

			
			// Get CurrentAsset

			res += GetCurrentAsset(p_iAddressKey, p_iPosition, (int) Welririx.Billing.ServiceAssetType.Water);
			if ( res.IsSuccess )
			{
				iCurrentAssetKey = Asset.AssetKey;

				// Calculate Meter Usage For Last N Cycle Reads
				res += CalculateLastNCycleMeterHighUsage(  iCurrentAssetKey ,  p_iAddressKey ,  p_iPosition ,  p_iNoCycleReads , ref iReadingCounter , ref dUsage ) ;

				if ( iReadingCounter < p_iNoCycleReads ) // we don't have enough meters
				{
					ILocationHistoryCollection oLHColl = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
					
					if ( oLHColl != null )
					{
						// let's check if there is historical meters
						res += oLHColl.GetHistoricalAssets( p_iAddressKey);
						if ( res.IsSuccess )
						{
							foreach (ILocationHistory itemOLH in oLHColl)
							{
								if ( iReadingCounter >= p_iNoCycleReads )
									break;
								// The current meter's reads are already counted above.
								if ( itemOLH.Asset.AssetKey == iCurrentAssetKey )
									continue;

								res += this.CalculateLastNCycleMeterHighUsage( itemOLH .Asset .AssetKey ,  p_iAddressKey ,  p_iPosition ,  p_iNoCycleReads , ref iReadingCounter , ref dUsage ) ;
									
							}
						}
					
					}
					else
					{
						res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in GetAVGLastNCycleReads().");
					}
				}
			
				// Same divisor as in GetAVGLastNCycleReads: the count, and zero unless more than
				// one read was counted.
				if ( iReadingCounter > 1)
				{
					dUsage =  dUsage / iReadingCounter;
				}
				else 
					dUsage = 0 ;
	
			}

			p_dUsage = dUsage ;

			return res;
		}
		/// <summary>Sums usage for Last 'n' Cycle Reads for a given Address and Position</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_iNoCycleReads">No. of Cycle Reads for which the Average is needed</param>
		/// <param name="p_iReadingCounter">Reference to a int to hold the Reading count</param>
		/// <param name="p_dUsage">Reference to a double to hold the summed Usage</param>
		/// <param name="p_iAssetKey">Asset Identifier</param>
		public Result CalculateLastNCycleMeterUsage(int p_iAssetKey , int p_iAddressKey , int p_iPosition , int p_iNoCycleReads , ref int p_iReadingCounter , ref double  p_dUsage)
		{
			Result res = Result.Success;
			
			
			IMeterReadingCollection oWaterMRCol = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
			if ( oWaterMRCol  != null )
			{
				res += oWaterMRCol .GetCycleMeterReadings(p_iAssetKey, p_iAddressKey, p_iPosition , true );
				// An empty reading list leaves the counter and the sum unchanged and is not an
				// error.
				if ( res.IsSuccess && ((ICollection)oWaterMRCol).Count > 0 )
				{
					foreach ( IMeterReading itemMR in oWaterMRCol)
					{
						// The counter is shared with earlier calls, so this limit covers the total
						// over every meter passed in, not just this one's readings.
						if ( p_iReadingCounter >= p_iNoCycleReads )
							break;
					
						p_dUsage = p_dUsage + itemMR.Usage ;

						p_iReadingCounter = p_iReadingCounter + 1;
					}

				}
			}
			else
			{
				res += new Result(this, 1948999, ResultSeverity.Error, "MeterReadingCollection component is null in CalculateLastNCycleMeterUsage().");
			}


			return res;
		}

		/// <summary>Sums high register usage for Last 'n' Cycle Reads for a given Address and Position</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_iNoCycleReads">No. of Cycle Reads for which the Average is needed</param>
		/// <param name="p_iReadingCounter">Reference to a int to hold the Reading count</param>
		/// <param name="p_dUsage">Reference to a double to hold the summed Usage</param>
		/// <param name="p_iAssetKey">Asset Identifier</param>
		public Result CalculateLastNCycleMeterHighUsage(int p_iAssetKey , int p_iAddressKey , int p_iPosition , int p_iNoCycleReads , ref int p_iReadingCounter , ref double  p_dUsage)
		{
			Result res = Result.Success;
			
			
			IMeterReadingCollection oWaterMRCol = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
			if ( oWaterMRCol  != null )
			{
				res += oWaterMRCol .GetCycleMeterReadings(p_iAssetKey, p_iAddressKey, p_iPosition , true );
				if ( res.IsSuccess && ((ICollection)oWaterMRCol).Count > 0 )
				{
					foreach ( IMeterReading itemMR in oWaterMRCol)
					{
						if ( p_iReadingCounter >= p_iNoCycleReads )
							break;
					
						p_dUsage = p_dUsage + itemMR.HighUsage ;

						p_iReadingCounter = p_iReadingCounter + 1;
					}

				}
			}
			else
			{
				res += new Result(this, 1948999, ResultSeverity.Error, "MeterReadingCollection component is null in CalculateLastNCycleMeterUsage().");
			}


			return res;
		}


		/// <summary>Gets Average Usage for Last 'n' years for given address and position for the same month as the reading date</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Average Usage is needed</param>
		/// <param name="p_iN">No. of Years for which the Average Usage is needed</param>
		/// <param name="p_dUsage">Reference to a double to hold the Average Usage</param>
		public Result GetSameMonthAVGLastNYears(int p_iAddressKey , int p_iPosition , DateTime p_dtReadingDate , 
			int p_iN , out double p_dUsage )
		{
			Result res = Result.Success;
			
			p_dUsage = NullDefault.DoubleDefault;
			
			double dUsage = NullDefault.DoubleDefault;
			double dTotalUsage = NullDefault.DoubleDefault;

			ILocationHistoryCollection oWaterLHCol = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
			
			if (oWaterLHCol != null)
			{
				// The loop runs from the oldest year to the most recent; e.g. N = 3 for a reading
				// in 2023-05 sums May 2020, May 2021 and May 2022.
				for ( int i = p_iN ; i > 0 ; i--)
				{

					// AddYears keeps the month, and the day is then reset to 1, so each window
					// covers the whole calendar month.
					DateTime dtFirstOfMonthNYearsAgo = p_dtReadingDate.AddYears(-i);
					dtFirstOfMonthNYearsAgo = new DateTime(dtFirstOfMonthNYearsAgo.Year, dtFirstOfMonthNYearsAgo.Month, 1);
					DateTime dtEndOfMonthNYearsAgo = dtFirstOfMonthNYearsAgo.AddMonths(1).AddDays(-1);

					res += oWaterLHCol .GetWaterMeterUsageAtLocation(dtFirstOfMonthNYearsAgo, dtEndOfMonthNYearsAgo, p_iAddressKey, p_iPosition, out dUsage);

					// Once one year fails, res stays failed, later years are not added, and the
					// result is left as an undivided partial total.
					if ( res.IsSuccess )
					{
						dTotalUsage += dUsage ;
					}

				}

			}
			else 
			{
				res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in GetSameMonthAVGLastNYears().");
			}
			
			if (res.IsSuccess)
			{
				// Divides by N even for years whose lookup added nothing, and p_iN of zero divides
				// by zero, which for a double gives NaN or infinity rather than an exception.
				dTotalUsage = dTotalUsage /  p_iN ;
			}

			p_dUsage = dTotalUsage ;
		
			return res;
		}
		/// <summary>Gets Average Usage for Last 'n' years for given address and position for the same month as the reading date</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Average Usage is needed</param>
		/// <param name="p_iN">No. of Years for which the Average Usage is needed</param>
		/// <param name="p_dUsage">Reference to a double to hold the Average Usage</param>
		public Result GetSameMonthHighUsageAVGLastNYears(int p_iAddressKey , int p_iPosition , DateTime p_dtReadingDate , 
			int p_iN , out double p_dUsage )
		{
			Result res = Result.Success;
			
			p_dUsage = NullDefault.DoubleDefault;
			
			double dUsage = NullDefault.DoubleDefault;
			double dTotalUsage = NullDefault.DoubleDefault;

			ILocationHistoryCollection oWaterLHCol = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
			
			if (oWaterLHCol != null)
			{
				for ( int i = p_iN ; i > 0 ; i--)
				{

					DateTime dtFirstOfMonthNYearsAgo = p_dtReadingDate.AddYears(-i);
					dtFirstOfMonthNYearsAgo = new DateTime(dtFirstOfMonthNYearsAgo.Year, dtFirstOfMonthNYearsAgo.Month, 1);
					DateTime dtEndOfMonthNYearsAgo = dtFirstOfMonthNYearsAgo.AddMonths(1).AddDays(-1);

					res += oWaterLHCol .GetWaterMeterHighUsageAtLocation(dtFirstOfMonthNYearsAgo, dtEndOfMonthNYearsAgo, p_iAddressKey, p_iPosition, out dUsage);

					if ( res.IsSuccess )
					{
						dTotalUsage += dUsage ;
					}

				}

			}
			else 
			{
				res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in GetSameMonthAVGLastNYears().");
			}
			
			if (res.IsSuccess)
			{
				// Same averaging as GetSameMonthAVGLastNYears: every one of the N years is in the
				// divisor, whether or not it added usage.
				dTotalUsage = dTotalUsage /  p_iN ;
			}

			p_dUsage = dTotalUsage ;
		
			return res;
		}


		/// <summary>Gets average usage by route for a give reading date</summary>
		/// <param name="p_iRouteKey">Route Key</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Average Usage is needed</param>
		/// <param name="p_dUsage">Reference to a double to hold the Average Usage</param>
		public Result GetCurrentUsageAVGByRoute(int p_iRouteKey , DateTime p_dtReadingDate , out double p_dUsage )
		{
			Result res = Result.Success;

			double dWaterMeterUsage = NullDefault.DoubleDefault;
			int iCount = NullDefault.IntDefault;
			
			IRouteAddressesCollection oRA = ServerApplication.NewComponent(m_ROUTEADDRESSESMoniker, UserInfo) as IRouteAddressesCollection;

			if ( oRA != null )
			{
				oRA.Route = p_iRouteKey;
				res += oRA.LoadByID();
				if ( res.IsSuccess )
				{
					ILocationHistoryCollection oLHC = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
					if ( oLHC != null )
					{
						IMeterReadingCollection oMRC = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
						if ( oMRC != null )
						{

							DateTime dtCurrRead = NullDefault.DateTimeDefault;
							DateTime dtPrevRead = NullDefault.DateTimeDefault;
						
							foreach( IRouteAddresses itemRA in oRA)
							{	
								// The same collections are reused for every address and meter, so
								// they are cleared first to stop rows from the previous address
								// being counted again.
								res += oLHC.Clear();
								if ( res.IsSuccess )
								{
									res += oLHC .GetMeters( p_dtReadingDate , itemRA .Address .AddressKey , itemRA .Position );
									if ( res.IsSuccess )
									{
										dtCurrRead = NullDefault.DateTimeDefault;
										dtPrevRead = NullDefault.DateTimeDefault;

										foreach( ILocationHistory itemLH in oLHC )
										{
										
											res += oMRC.Clear();
											if ( res.IsSuccess )
											{
												res += oMRC .GetCycleMeterReadings(itemLH.Asset.AssetKey , itemLH.Address.AddressKey , itemLH.Position , true );
												if ( res.IsSuccess  && ((ICollection)oMRC).Count != 0)
												{
													if ( ((ICollection)oMRC).Count == 1 )
													{
														IMeterReading oMR = oMRC [0] as IMeterReading;

														// With one reading on a meter, the first meter
														// supplies the current date and the next meter with
														// data supplies the previous one.
														if ( dtCurrRead == NullDefault.DateTimeDefault)
														{
															dtCurrRead = oMR .ReadingDateTime ;
															continue;
														}
														else if ( dtPrevRead == NullDefault.DateTimeDefault )
														{
															dtPrevRead = oMR.ReadingDateTime  ;
															break;
														}
													}
													else if ( ((ICollection)oMRC).Count > 1 )
													{
														IMeterReading oMR1 = oMRC [0] as IMeterReading;

														// With two or more readings, the two newest readings
														// of the first meter give both dates; on a later
														// meter only its newest gives the previous date.
														if ( dtCurrRead == NullDefault.DateTimeDefault)
														{
															dtCurrRead = oMR1 .ReadingDateTime ;
															 
															IMeterReading oMR2 = oMRC [1] as IMeterReading;

															dtPrevRead = oMR2.ReadingDateTime  ;
															break;
														}
														else
														{
															dtPrevRead = oMR1.ReadingDateTime  ;
															break;
														}
													}
												}
											}
											
										}
										
										// Only addresses with both dates add to the sum and the
										// count; e.g. usages 30, 50 and 40 over three addresses
										// average to 40.
										if ( dtCurrRead != NullDefault.DateTimeDefault && dtPrevRead != NullDefault.DateTimeDefault )
										{
											double dUsage;
											// The range starts the day after the previous read and
											// ends at the current read.
											res += oLHC .GetWaterMeterUsageAtLocation( dtPrevRead.AddDays(1) , dtCurrRead , itemRA .Address .AddressKey , itemRA .Position ,  out dUsage );
										
											dWaterMeterUsage += dUsage ;
											
											iCount++;
										}
									}
								}
							}
						}
						else 
						{
							res += new Result(this, 1948999, ResultSeverity.Error, "MeterReadingCollection component is null in GetCurrentUsageAVGByRoute().");
						}
					}
					else 
					{
						res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in GetCurrentUsageAVGByRoute().");
					}
				}
				else 
				{
					res += new Result(this, 4527995, ResultSeverity.Error, "RouteAddresses component load failed in GetCurrentUsageAVGByRoute().");
				}
			}
			else 
			{
				res += new Result(this, 4527999, ResultSeverity.Error, "RouteAddresses component load failed in GetCurrentUsageAVGByRoute().");
			}

			// With no address counted the average is set to zero, and no division happens.
			if ( iCount == NullDefault.IntDefault )
			{
				dWaterMeterUsage = NullDefault.IntDefault;
			}
			else 
			{
				dWaterMeterUsage = dWaterMeterUsage  / iCount ;	
			}

			
			p_dUsage = dWaterMeterUsage ;

			return res;
		}

		/// <summary>Gets average usage by route for a give reading date</summary>
		/// <param name="p_iRouteKey">Route Key</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Average Usage is needed</param>
		/// <param name="p_dUsage">Reference to a double to hold the Average Usage</param>
		public Result GetCurrentHighUsageAVGByRoute(int p_iRouteKey , DateTime p_dtReadingDate , out double p_dUsage )
		{
			Result res = Result.Success;

			double dWaterMeterUsage = NullDefault.DoubleDefault;
			int iCount = NullDefault.IntDefault;
			
			IRouteAddressesCollection oRA = ServerApplication.NewComponent(m_ROUTEADDRESSESMoniker, UserInfo) as IRouteAddressesCollection;

			if ( oRA != null )
			{
				oRA.Route = p_iRouteKey;
				res += oRA.LoadByID();
				if ( res.IsSuccess )
				{
					ILocationHistoryCollection oLHC = ServerApplication.NewComponent(m_LOCATIONHISTORYSMoniker, UserInfo) as ILocationHistoryCollection;
					if ( oLHC != null )
					{
						IMeterReadingCollection oMRC = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
						if ( oMRC != null )
						{

							DateTime dtCurrRead = NullDefault.DateTimeDefault;
							DateTime dtPrevRead = NullDefault.DateTimeDefault;
						
							foreach( IRouteAddresses itemRA in oRA)
							{	
								res += oLHC.Clear();
								if ( res.IsSuccess )
								{
									res += oLHC .GetMeters( p_dtReadingDate , itemRA .Address .AddressKey , itemRA .Position );
									if ( res.IsSuccess )
									{
										dtCurrRead = NullDefault.DateTimeDefault;
										dtPrevRead = NullDefault.DateTimeDefault;

										foreach( ILocationHistory itemLH in oLHC )
										{
										
											res += oMRC.Clear();
											if ( res.IsSuccess )
											{
												res += oMRC .GetCycleMeterReadings(itemLH.Asset.AssetKey , itemLH.Address.AddressKey , itemLH.Position , true );
												if ( res.IsSuccess  && ((ICollection)oMRC).Count != 0)
												{
													if ( ((ICollection)oMRC).Count == 1 )
													{
														IMeterReading oMR = oMRC [0] as IMeterReading;

														if ( dtCurrRead == NullDefault.DateTimeDefault)
														{
															dtCurrRead = oMR .ReadingDateTime ;
															continue;
														}
														else if ( dtPrevRead == NullDefault.DateTimeDefault )
														{
															dtPrevRead = oMR.ReadingDateTime  ;
															break;
														}
													}
													else if ( ((ICollection)oMRC).Count > 1 )
													{
														IMeterReading oMR1 = oMRC [0] as IMeterReading;

														if ( dtCurrRead == NullDefault.DateTimeDefault)
														{
															dtCurrRead = oMR1 .ReadingDateTime ;
															 
															IMeterReading oMR2 = oMRC [1] as IMeterReading;

															dtPrevRead = oMR2.ReadingDateTime  ;
															break;
														}
														else
														{
															dtPrevRead = oMR1.ReadingDateTime  ;
															break;
														}
													}
												}
											}
											
										}
										
										// Same pairing and averaging as GetCurrentUsageAVGByRoute,
										// passed to the high-usage lookup.
										if ( dtCurrRead != NullDefault.DateTimeDefault && dtPrevRead != NullDefault.DateTimeDefault )
										{
											double dUsage;
											res += oLHC .GetWaterMeterHighUsageAtLocation( dtPrevRead.AddDays(1) , dtCurrRead , itemRA .Address .AddressKey , itemRA .Position ,  out dUsage );
										
											dWaterMeterUsage += dUsage ;
											
											iCount++;
										}
									}
								}
							}
						}
						else 
						{
							res += new Result(this, 1948999, ResultSeverity.Error, "MeterReadingCollection component is null in GetCurrentUsageAVGByRoute().");
						}
					}
					else 
					{
						res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistoryCollection component is null in GetCurrentUsageAVGByRoute().");
					}
				}
				else 
				{
					res += new Result(this, 4527995, ResultSeverity.Error, "RouteAddresses component load failed in GetCurrentUsageAVGByRoute().");
				}
			}
			else 
			{
				res += new Result(this, 4527999, ResultSeverity.Error, "RouteAddresses component load failed in GetCurrentUsageAVGByRoute().");
			}

			if ( iCount == NullDefault.IntDefault )
			{
				dWaterMeterUsage = NullDefault.IntDefault;
			}
			else 
			{
				dWaterMeterUsage = dWaterMeterUsage  / iCount ;	
			}

			
			p_dUsage = dWaterMeterUsage ;

			return res;
		}

		/// <summary>Get Average Daily Water Usage for a given location for a reading date using the previous reading's date to calculate days</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Daily Water Usage is needed</param>
		/// <param name="p_dAvgDailyUsage">Reference to a double holding the Average Daily Usage</param> 
		/// <param name="p_iDays">Number of days for Average</param>
		/// <param name="p_iAssetType">Asset Type for which the avg daily usage is calculated</param>
		public Result GetAverageDailyUsage(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage,int p_iAssetType)
		{
			Result res = Result.Success;
			double dAvgDailyUsage = NullDefault.DoubleDefault;
			
			// Any asset type other than water, sewer or storm leaves the average at the double
			// default; the result is still a success and is rounded to 4 places.
			switch (p_iAssetType)
			{
				case  (int)Welririx.Billing.ServiceAssetType.Water:
					res += CalculateWaterMeterAverageDailyUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
					break;	
				case  (int)Welririx.Billing.ServiceAssetType.Sewer:
					res += CalculateSewerMeterAverageDailyUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
					break;
                case (int)Welririx.Billing.ServiceAssetType.Storm:
                    res += CalculateStormMeterAverageDailyUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
                    break;
			}

			p_dAvgDailyUsage = Math.Round(dAvgDailyUsage,4);
			return res;
		}

		/// <summary>Get Average Daily Water Usage for a given location for a reading date using the previous reading's date to calculate days</summary>
		/// <param name="p_iAddressKey">Address Key</param>
		/// <param name="p_iPosition">Position</param>
		/// <param name="p_dtReadingDate">Reading Date for which the Daily Water Usage is needed</param>
		/// <param name="p_dAvgDailyUsage">Reference to a double holding the Average Daily Usage</param>
		/// <param name="p_iDays">Number of days for Average</param>
		/// <param name="p_UsageType">Water Usage Type</param>
		public Result GetAverageDailyUsageForWaterMeter(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage, UsageType p_UsageType)
		{
			Result res = Result.Success;
			double dAvgDailyUsage = NullDefault.DoubleDefault;
			// Address keys of 1 or below return 0 right away without any lookup.
			if (p_iAddressKey <= 1)
			{
				p_dAvgDailyUsage = 0.0;
				return res;
			}

			switch (p_UsageType)
			{
			    case UsageType.Standard:
				    res += CalculateWaterMeterAverageDailyUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
				    break;	
			    case UsageType.High:
				    res += CalculateWaterMeterAverageDailyHighUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
				    break;
			    case UsageType.Compounded:
				    res += CalculateWaterMeterAverageDailyCompoundUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
				    break;
                // An unknown usage type falls back to the compounded calculation.
                default:
                    res += CalculateWaterMeterAverageDailyCompoundUsage(p_iAddressKey, p_iPosition, p_dtReadingDate, p_iDays, out dAvgDailyUsage);
                    break;
            }

			p_dAvgDailyUsage = Math.Round(dAvgDailyUsage,4);
			return res;
		}
		
		/// <summary>Gets asset installation history</summary>
		/// <param name="p_iAssetKey">AssetKey</param>
		public Result GetInstalledAssetHistory(int p_iAssetKey)
		{
			Result res = Result.Success;

			DBOperativeCollection dbOpc = new DBOperativeCollection();
			dbOpc.Add(new IDOperativeByCommonID(sProductFamily,"LocationHistory.Asset.AssetKey",ComparisonOperator.Equal,p_iAssetKey));
			// Filters by DBNull.Value, whereas GetCurrentAsset passes the string "null" for the
			// same kind of check: the installation that is in place (installed, not removed).
			dbOpc.Add(new IDOperativeByCommonID(sProductFamily,"LocationHistory.InstalledDate",ComparisonOperator.IsNot,DBNull.Value));
			dbOpc.Add(new IDOperativeByCommonID(sProductFamily,"LocationHistory.RemovedDate",ComparisonOperator.Is,DBNull.Value));
			
			res += Load(dbOpc);

			return res;
		}


		private Result GetEstimatedWaterUsage(ref IWaterMeter objWaterMeter, ref IMeterReading objMeterReading, out double p_dblUsage
			, out bool p_bIsException, out string p_sExceptionMsg)
		{
			Result res = Result.Success;
			IUsageEstimationSetup oUsageEstimationSetup = ServerApplication.NewComponent(m_USAGEESTIMATIONSETUPMoniker, UserInfo) as IUsageEstimationSetup;
			p_dblUsage = NullDefault.DoubleDefault;
			double dblUsage = NullDefault.DoubleDefault;
			bool isException = NullDefault.BoolDefault;
			string strExceptionMsg = NullDefault.StringDefault;

			if(oUsageEstimationSetup != null)
			{
				if(objMeterReading.IsCycle)
				{
					res += oUsageEstimationSetup.DefaultSingleCycleReadEstimation(false, objWaterMeter.Address.AddressKey, objWaterMeter.Position, objMeterReading, out dblUsage, out isException,out strExceptionMsg);
				}
				else
				{
					res += oUsageEstimationSetup.DefaultSingleNonCycleReadEstimation(false, objWaterMeter.Address.AddressKey, objWaterMeter.Position, objMeterReading, out dblUsage, out isException,out strExceptionMsg);
				}
			}
			else
			{
				res += new Result(this, 7460999, ResultSeverity.Error, "UsageEstimationSetup component is null in GetEstimatedWaterUsage().");
			}

			p_dblUsage = dblUsage;
			p_bIsException = isException;
			p_sExceptionMsg = strExceptionMsg;

			return res;
		}

		private Result GetEstimatedWaterHighUsage(ref IWaterMeter objWaterMeter, ref IMeterReading objMeterReading, out double p_dblUsage
			, out bool p_bIsException, out string p_sExceptionMsg)
		{
			Result res = Result.Success;
			IUsageEstimationSetup oUsageEstimationSetup = ServerApplication.NewComponent(m_USAGEESTIMATIONSETUPMoniker, UserInfo) as IUsageEstimationSetup;
			p_dblUsage = NullDefault.DoubleDefault;
			double dblUsage = NullDefault.DoubleDefault;
			bool isException = NullDefault.BoolDefault;
			string strExceptionMsg = NullDefault.StringDefault;

			if(oUsageEstimationSetup != null)
			{
				if(objMeterReading.IsCycle)
				{
					res += oUsageEstimationSetup.DefaultSingleCycleReadEstimation(true, objWaterMeter.Address.AddressKey, objWaterMeter.Position, objMeterReading, out dblUsage, out isException,out strExceptionMsg);
				}
				else
				{
					res += oUsageEstimationSetup.DefaultSingleNonCycleReadEstimation(true, objWaterMeter.Address.AddressKey, objWaterMeter.Position, objMeterReading, out dblUsage, out isException,out strExceptionMsg);
				}
			}
			else
			{
				res += new Result(this, 7460999, ResultSeverity.Error, "UsageEstimationSetup component is null in GetEstimatedWaterUsage().");
			}

			p_dblUsage = dblUsage;
			p_bIsException = isException;
			p_sExceptionMsg = strExceptionMsg;

			return res;
		}

		/// <summary>
		/// Runs each loaded estimate setup in turn and returns the usage from the first one whose
		/// condition holds and whose formula gives a value above the double default; later setups
		/// are not tried once one succeeds.
		/// </summary>
		private Result GetEstimatedWaterUsage(ref IWaterMeter objWaterMeter, ref IMeterReading objMeterReading, ref IAccountServicePosition objServicePosition ,  out double p_dblUsage)
		{
			Result res = Result.Success;
			p_dblUsage = NullDefault.DoubleDefault;
			double dblUsage = NullDefault.DoubleDefault;
			IWaterMeter oWaterMeterClone = null;
			IMeterReading oMeterReadingClone = null;
			ILocationHistory oLocHistoryClone = null;
			IAccountServicePosition objServicePositionClone = null;
			
			IUsageEstimateSetupCollection oUosageEstimateSetup = ServerApplication.NewComponent(m_USAGEESTIMATESETUPSMoniker,  UserInfo) as IUsageEstimateSetupCollection ;
			if ( oUosageEstimateSetup != null )
			{
				res += oUosageEstimateSetup.LoadUsageEstimateSetups();
			}else
				res += new Result(this, 1657999, ResultSeverity.Error, "UsageEstimateSetupCollection  component is null in GetEstimatedUsage().");
				
				
			if ( res.IsSuccess )
			{
				oWaterMeterClone = ServerApplication.NewComponent(m_WATERMETERMoniker, UserInfo) as IWaterMeter;
				oMeterReadingClone = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
				oLocHistoryClone = ServerApplication.NewComponent(m_LOCATIONHISTORYMoniker, UserInfo) as ILocationHistory;
				objServicePositionClone = ServerApplication.NewComponent(m_SERVICEPOSITIONMoniker, UserInfo) as IAccountServicePosition;
				
				// Check the return Value of Account Position
				if ( oWaterMeterClone == null )
				{
					res += new Result(this, 1657999, ResultSeverity.Error, "WaterMeter component is null in GetEstimatedUsage().");
				}
				else if ( oMeterReadingClone == null )
				{
					res += new Result(this, 1657999, ResultSeverity.Error, "MeterReading component is null in GetEstimatedUsage().");
				}
				else if ( oLocHistoryClone == null )
				{
					res += new Result(this, 1657999, ResultSeverity.Error, "LocationHistory component is null in GetEstimatedUsage().");
				}
				else if (objServicePositionClone == null )
				{
					res += new Result(this, 1657999, ResultSeverity.Error, "ServicePosition component is null in GetEstimatedUsage().");
				}
			}
							
			if ( res.IsSuccess )
			{
				// Move all the Components to the Waterused as the components that will be used in the 
				// expression
				res += oWaterMeterClone.CopyFrom(objWaterMeter);
				res += oMeterReadingClone .CopyFrom(objMeterReading);
				res += oLocHistoryClone.CopyFrom(this);
				// The service position may be null when the user has no Billing licence, so it is
				// only snapshotted and restored when present.
				if (objServicePosition != null) res += objServicePositionClone.CopyFrom(objServicePosition);
				foreach ( IUsageEstimateSetup itemUES in oUosageEstimateSetup)
				{
					bool blnIsMet = true ;
					object objResult = null;
					
					// validate its condition;
					res += ServerApplication.InvokeSpecificEvent(itemUES.ConditionFormula.HandlerKey,  UserInfo, ref objResult, new object[] { objMeterReading, objWaterMeter, this, objServicePosition});
					res += objWaterMeter.CopyFrom(oWaterMeterClone);
					res += objMeterReading .CopyFrom(oMeterReadingClone) ;
					res += this.CopyFrom(oLocHistoryClone);
					if (objServicePosition != null) res += objServicePosition.CopyFrom(objServicePositionClone);
					
					// A setup whose condition handler returns null, or whose result is not a
					// success, counts as met, so its usage formula still runs.
					if ( res.IsSuccess && objResult != null ) 
						blnIsMet = (bool)objResult;
						
					if ( blnIsMet )
					{
						object objUsage = null;

						// calculate the usage
						res += ServerApplication.InvokeSpecificEvent(itemUES.UsageEstimateFormula.HandlerKey ,  UserInfo, ref objUsage, new object[] { objMeterReading, objWaterMeter, this, objServicePosition});
						res += objWaterMeter.CopyFrom(oWaterMeterClone);
						res += objMeterReading .CopyFrom(oMeterReadingClone) ;
						res += this.CopyFrom(oLocHistoryClone);
						if ( objServicePosition != null ) res += objServicePosition.CopyFrom(objServicePositionClone);
	
						if ( objUsage != null )
						{
							dblUsage = Converter.CastToDouble(objUsage);
							// A usage at or below the double default is treated as no estimate,
							// and the loop moves on to the next setup.
							if ( dblUsage > NullDefault.DoubleDefault)
							{
								p_dblUsage = dblUsage;
								break;
							}
						}
					}
					// Any failed step ends the search, and p_dblUsage keeps the last value set,
					// which is the default unless a formula has already succeeded.
					if ( !res.IsSuccess)
						break ;
				}
			}
			return res;
		}

		private Result CalculateWaterMeterAverageDailyUsage(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage)
		{
			Result res = Result.Success;
			double dAvgDailyUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			int iReadingCount = NullDefault.IntDefault;
			int iDaysSum = NullDefault.IntDefault;
			
			IMeterReadingCollection oWaterMeterReadingCollection = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
			IMeterReading oCurrMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
			IMeterReading oPrevMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
			
			if (oWaterMeterReadingCollection != null)
			{
				// MaxRecords is set to 0 before loading so the whole date range can be read.
				oWaterMeterReadingCollection.MaxRecords = 0;
				//Loading the water meter readings for the given date range
				res += oWaterMeterReadingCollection.GetReadings(p_iAddressKey, p_iPosition , p_dtReadingDate.AddDays(-p_iDays) , p_dtReadingDate , true);
				if (oWaterMeterReadingCollection.Count > 0)
				{
					DateTime dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
					DateTime dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
				
					// This value is overwritten straight away by the loop start.
					iReadingCount = oWaterMeterReadingCollection.Count;
					
					//Looping through the loaded meter readings in order to calculate the avg usage in a day and summing it up
					for (iReadingCount = 0 ; (res.IsSuccess) && (iReadingCount < oWaterMeterReadingCollection.Count) ; iReadingCount++)
					{
						dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
						dtPrevMeterReadingDt = NullDefault.DateTimeDefault;

						oCurrMeterReading.CopyFrom(oWaterMeterReadingCollection[iReadingCount]);
						//Save the current meter readings date so that we could use it to calculate the number of days
						dtCurrMeterReadingDt = oCurrMeterReading.ReadingDateTime;
						// The readings are walked newest first: each one is paired with the next
						// entry, and the oldest one is paired with the reading stored before the
						// range.
						if (iReadingCount == (oWaterMeterReadingCollection.Count - 1) )
						{
							res += oPrevMeterReading.CopyFrom(oCurrMeterReading);
							if (res.IsSuccess)
							{
								// GetPreviousReading loads the prior reading into
								// oPrevMeterReading itself, which is why it is first filled from
								// the current reading.
								res += oPrevMeterReading.GetPreviousReading(true);
							}
							// When no earlier reading exists, the oldest reading in the range is
							// skipped.
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								//Saving the previous meter reading date 
								dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
							}
							else
							{
								//Assigning this to default value if there are no more previous Meter Readings
								dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
							}
						}
						else
						{
							oPrevMeterReading.CopyFrom(oWaterMeterReadingCollection[(iReadingCount + 1)]);
							//Saving the previous meter reading date 
							dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
						}
					
						if (res.IsSuccess && dtPrevMeterReadingDt != NullDefault.DateTimeDefault)
						{
							dUsage += oCurrMeterReading.Usage;
							//Difference between the meter reading dates
							TimeSpan oTimeSpan = dtCurrMeterReadingDt.Subtract(dtPrevMeterReadingDt);
							// Usage from a pair with zero or negative elapsed time is kept and
							// carried into the next pair with a positive gap, so it is not lost.
							if (oTimeSpan.TotalDays > 0)
							{
								//Calculating and summing up the avg usage in a day
								dAvgDailyUsage += (dUsage / (oTimeSpan.Days > 0 ? oTimeSpan.Days : 1));
								//Calculating total number of readings
								iDaysSum++;
								dUsage = 0;
							}
						}
					}
				}
			}
			else 
			{
				res += new Result(this, 1948999, ResultSeverity.Error, "Water MeterReadingCollection component load failed in CalculateWaterMeterAverageDailyUsage().");
			}
			//Dividing the usage with total number of readings in order to get the avg usage in a day for the given number of days
			if (iDaysSum > 0)
			{
				// The result is the mean of the per-interval daily rates, not total usage over
				// total days; e.g. rates of 2 and 4 give 3.
				dAvgDailyUsage =  dAvgDailyUsage / iDaysSum;
			}
				
			
			p_dAvgDailyUsage = dAvgDailyUsage;
			
			return res;
		}
		private Result CalculateWaterMeterAverageDailyHighUsage(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage)
		{
			Result res = Result.Success;
			double dAvgDailyUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			int iReadingCount = NullDefault.IntDefault;
			int iDaysSum = NullDefault.IntDefault;
			
			IMeterReadingCollection oWaterMeterReadingCollection = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
			IMeterReading oCurrMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
			IMeterReading oPrevMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
			
			if (oWaterMeterReadingCollection != null)
			{
				oWaterMeterReadingCollection.MaxRecords = 0;
				//Loading the water meter readings for the given date range
				res += oWaterMeterReadingCollection.GetReadings(p_iAddressKey, p_iPosition , p_dtReadingDate.AddDays(-p_iDays) , p_dtReadingDate , true);
				if (oWaterMeterReadingCollection.Count > 0)
				{
					DateTime dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
					DateTime dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
				
					iReadingCount = oWaterMeterReadingCollection.Count;
					
					//Looping through the loaded meter readings in order to calculate the avg usage in a day and summing it up
					for (iReadingCount = 0 ; (res.IsSuccess) && (iReadingCount < oWaterMeterReadingCollection.Count) ; iReadingCount++)
					{
						dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
						dtPrevMeterReadingDt = NullDefault.DateTimeDefault;

						oCurrMeterReading.CopyFrom(oWaterMeterReadingCollection[iReadingCount]);
						//Save the current meter readings date so that we could use it to calculate the number of days
						dtCurrMeterReadingDt = oCurrMeterReading.ReadingDateTime;
						if (iReadingCount == (oWaterMeterReadingCollection.Count - 1) )
						{
							res += oPrevMeterReading.CopyFrom(oCurrMeterReading);
							if (res.IsSuccess)
							{
								res += oPrevMeterReading.GetPreviousReading(true);
							}
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								//Saving the previous meter reading date 
								dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
							}
							else
							{
								//Assigning this to default value if there are no more previous Meter Readings
								dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
							}
						}
						else
						{
							oPrevMeterReading.CopyFrom(oWaterMeterReadingCollection[(iReadingCount + 1)]);
							//Saving the previous meter reading date 
							dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
						}
					
						if (res.IsSuccess && dtPrevMeterReadingDt != NullDefault.DateTimeDefault)
						{
							// Same interval averaging as CalculateWaterMeterAverageDailyUsage,
							// using HighUsage.
							dUsage += oCurrMeterReading.HighUsage;
							//Difference between the meter reading dates
							TimeSpan oTimeSpan = dtCurrMeterReadingDt.Subtract(dtPrevMeterReadingDt);
							if (oTimeSpan.TotalDays > 0)
							{
								//Calculating and summing up the avg usage in a day
								dAvgDailyUsage += (dUsage / (oTimeSpan.Days > 0 ? oTimeSpan.Days : 1));
								//Calculating total number of readings
								iDaysSum++;
								dUsage = 0;
							}
						}
					}
				}
			}
			else 
			{
				res += new Result(this, 1948999, ResultSeverity.Error, "Water MeterReadingCollection component load failed in CalculateWaterMeterAverageDailyUsage().");
			}
			//Dividing the usage with total number of readings in order to get the avg usage in a day for the given number of days
			if (iDaysSum > 0)
			{
				dAvgDailyUsage =  dAvgDailyUsage / iDaysSum;
			}
				
			
			p_dAvgDailyUsage = dAvgDailyUsage;
			
			return res;
		}

		private Result CalculateWaterMeterAverageDailyCompoundUsage(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage)
		{
			Result res = Result.Success;
			double dAvgDailyUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			int iReadingCount = NullDefault.IntDefault;
			int iDaysSum = NullDefault.IntDefault;
			
			IMeterReadingCollection oWaterMeterReadingCollection = ServerApplication.NewComponent(m_WATERMETERREADINGSMoniker, UserInfo) as IMeterReadingCollection;
			IMeterReading oCurrMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
			IMeterReading oPrevMeterReading = ServerApplication.NewComponent(m_METERREADINGMoniker, UserInfo) as IMeterReading;
			
			if (oWaterMeterReadingCollection != null)
			{
				oWaterMeterReadingCollection.MaxRecords = 0;
				//Loading the water meter readings for the given date range
				res += oWaterMeterReadingCollection.GetReadings(p_iAddressKey, p_iPosition , p_dtReadingDate.AddDays(-p_iDays) , p_dtReadingDate , true);
				if (oWaterMeterReadingCollection.Count > 0)
				{
					DateTime dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
					DateTime dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
				
					iReadingCount = oWaterMeterReadingCollection.Count;
					
					//Looping through the loaded meter readings in order to calculate the avg usage in a day and summing it up
					for (iReadingCount = 0 ; (res.IsSuccess) && (iReadingCount < oWaterMeterReadingCollection.Count) ; iReadingCount++)
					{
						dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
						dtPrevMeterReadingDt = NullDefault.DateTimeDefault;

						oCurrMeterReading.CopyFrom(oWaterMeterReadingCollection[iReadingCount]);
						//Save the current meter readings date so that we could use it to calculate the number of days
						dtCurrMeterReadingDt = oCurrMeterReading.ReadingDateTime;
						if (iReadingCount == (oWaterMeterReadingCollection.Count - 1) )
						{
							res += oPrevMeterReading.CopyFrom(oCurrMeterReading);
							if (res.IsSuccess)
							{
								res += oPrevMeterReading.GetPreviousReading(true);
							}
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								//Saving the previous meter reading date 
								dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
							}
							else
							{
								//Assigning this to default value if there are no more previous Meter Readings
								dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
							}
						}
						else
						{
							oPrevMeterReading.CopyFrom(oWaterMeterReadingCollection[(iReadingCount + 1)]);
							//Saving the previous meter reading date 
							dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
						}
					
						if (res.IsSuccess && dtPrevMeterReadingDt != NullDefault.DateTimeDefault)
						{
							// Same interval averaging as CalculateWaterMeterAverageDailyUsage,
							// using CompoundUsage.
							dUsage += oCurrMeterReading.CompoundUsage;
							//Difference between the meter reading dates
							TimeSpan oTimeSpan = dtCurrMeterReadingDt.Subtract(dtPrevMeterReadingDt);
							if (oTimeSpan.TotalDays > 0)
							{
								//Calculating and summing up the avg usage in a day
								dAvgDailyUsage += (dUsage / (oTimeSpan.Days > 0 ? oTimeSpan.Days : 1));
								//Calculating total number of readings
								iDaysSum++;
								dUsage = 0;
							}
						}
					}
				}
			}
			else 
			{
				res += new Result(this, 1948999, ResultSeverity.Error, "Water MeterReadingCollection component load failed in CalculateWaterMeterAverageDailyUsage().");
			}
			//Dividing the usage with total number of readings in order to get the avg usage in a day for the given number of days
			if (iDaysSum > 0)
			{
				dAvgDailyUsage =  dAvgDailyUsage / iDaysSum;
			}
				
			
			p_dAvgDailyUsage = dAvgDailyUsage;
			
			return res;
		}
		
		private Result CalculateSewerMeterAverageDailyUsage(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage)
		{
			Result res = Result.Success;
			double dAvgDailyUsage = NullDefault.DoubleDefault;
			double dUsage = NullDefault.DoubleDefault;
			int iReadingCount = NullDefault.IntDefault;
			int iDaysSum = NullDefault.IntDefault;
			
			Sewer.IMeterReadingCollection oSewerMeterReadingCollection = ServerApplication.NewComponent(m_SEWERMETERREADINGSMoniker, UserInfo) as Sewer.IMeterReadingCollection;
			Sewer.IMeterReading oCurrMeterReading = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.MeterReading", UserInfo) as Sewer.IMeterReading;
			Sewer.IMeterReading oPrevMeterReading = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.MeterReading", UserInfo) as Sewer.IMeterReading;
			
			if (oSewerMeterReadingCollection != null)
			{
				oSewerMeterReadingCollection.MaxRecords = 0;
				//Loading the sewer meter readings for the given date range
				res += oSewerMeterReadingCollection.GetReadings(p_iAddressKey, p_iPosition , p_dtReadingDate.AddDays(-p_iDays) , p_dtReadingDate);
				if (oSewerMeterReadingCollection.Count > 0)
				{
					DateTime dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
					DateTime dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
				
					iReadingCount = oSewerMeterReadingCollection.Count;
					
					//Looping through the loaded meter readings in order to calculate the avg usage in a day and summing it up
					for (iReadingCount = 0 ; (res.IsSuccess) && (iReadingCount < oSewerMeterReadingCollection.Count) ; iReadingCount++)
					{
						dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
						dtPrevMeterReadingDt = NullDefault.DateTimeDefault;

						oCurrMeterReading.CopyFrom(oSewerMeterReadingCollection[iReadingCount]);
						//Save the current meter readings date so that we could use it to calculate the number of days
						dtCurrMeterReadingDt = oCurrMeterReading.ReadingDateTime;
						if (iReadingCount == (oSewerMeterReadingCollection.Count - 1) )
						{
							res += oPrevMeterReading.CopyFrom(oCurrMeterReading);
							if (res.IsSuccess)
							{
								res += oPrevMeterReading.GetPreviousReading();
							}
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								//Saving the previous meter reading date 
								dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
							}
							else
							{
								//Assigning this to default value if there are no more previous Meter Readings
								dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
							}
						}
						else
						{
							oPrevMeterReading.CopyFrom(oSewerMeterReadingCollection[(iReadingCount + 1)]);
							//Saving the previous meter reading date 
							dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
						}
					
						if (res.IsSuccess && dtPrevMeterReadingDt != NullDefault.DateTimeDefault)
						{
							dUsage += oCurrMeterReading.Usage;
							//Difference between the meter reading dates
							TimeSpan oTimeSpan = dtCurrMeterReadingDt.Subtract(dtPrevMeterReadingDt);
							if (oTimeSpan.TotalDays > 0)
							{
								//Calculating and summing up the avg usage in a day
								dAvgDailyUsage += (dUsage / (oTimeSpan.Days > 0 ? oTimeSpan.Days : 1));
								//Calculating total number of readings
								iDaysSum++;
								dUsage = 0;
							}
						}
					}
				}
			}
			else 
			{
				res += new Result(this, 6567999, ResultSeverity.Error, "Sewer MeterReadingCollection component load failed in CalculateSewerMeterAverageDailyUsage().");
			}

			//Dividing the usage with total number of readings in order to get the avg usage in a day for the given number of days

			if (iDaysSum > 0)
			{
				dAvgDailyUsage =  dAvgDailyUsage / iDaysSum;
			}

			p_dAvgDailyUsage = dAvgDailyUsage;

			return res;
		}

        private Result CalculateStormMeterAverageDailyUsage(int p_iAddressKey, int p_iPosition, DateTime p_dtReadingDate, int p_iDays, out double p_dAvgDailyUsage)
        {
            Result res = Result.Success;
            double dAvgDailyUsage = NullDefault.DoubleDefault;
            double dUsage = NullDefault.DoubleDefault;
            int iReadingCount = NullDefault.IntDefault;
            int iDaysSum = NullDefault.IntDefault;

            Storm.IMeterReadingCollection oStormMeterReadingCollection = ServerApplication.NewComponent(m_STORMMETERREADINGSMoniker, UserInfo) as Storm.IMeterReadingCollection;
            Storm.IMeterReading oCurrMeterReading = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.MeterReading", UserInfo) as Storm.IMeterReading;
            Storm.IMeterReading oPrevMeterReading = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.MeterReading", UserInfo) as Storm.IMeterReading;

            if (oStormMeterReadingCollection != null)
            {
                oStormMeterReadingCollection.MaxRecords = 0;
                //Loading the storm meter readings for the given date range
                res += oStormMeterReadingCollection.GetReadings(p_iAddressKey, p_iPosition, p_dtReadingDate.AddDays(-p_iDays), p_dtReadingDate);
                if (oStormMeterReadingCollection.Count > 0)
                {
                    DateTime dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
                    DateTime dtPrevMeterReadingDt = NullDefault.DateTimeDefault;

                    iReadingCount = oStormMeterReadingCollection.Count;

                    //Looping through the loaded meter readings in order to calculate the avg usage in a day and summing it up
                    for (iReadingCount = 0; (res.IsSuccess) && (iReadingCount < oStormMeterReadingCollection.Count); iReadingCount++)
                    {
                        dtCurrMeterReadingDt = NullDefault.DateTimeDefault;
                        dtPrevMeterReadingDt = NullDefault.DateTimeDefault;

                        oCurrMeterReading.CopyFrom(oStormMeterReadingCollection[iReadingCount]);
                        //Save the current meter readings date so that we could use it to calculate the number of days
                        dtCurrMeterReadingDt = oCurrMeterReading.ReadingDateTime;
                        if (iReadingCount == (oStormMeterReadingCollection.Count - 1))
                        {
                            res += oPrevMeterReading.CopyFrom(oCurrMeterReading);
                            if (res.IsSuccess)
                            {
                                res += oPrevMeterReading.GetPreviousReading();
                            }
                            if (res.IsSuccess && !res.IsNoDataFound)
                            {
                                //Saving the previous meter reading date 
                                dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
                            }
                            else
                            {
                                //Assigning this to default value if there are no more previous Meter Readings
                                dtPrevMeterReadingDt = NullDefault.DateTimeDefault;
                            }
                        }
                        else
                        {
                            oPrevMeterReading.CopyFrom(oStormMeterReadingCollection[(iReadingCount + 1)]);
                            //Saving the previous meter reading date 
                            dtPrevMeterReadingDt = oPrevMeterReading.ReadingDateTime;
                        }

                        if (res.IsSuccess && dtPrevMeterReadingDt != NullDefault.DateTimeDefault)
                        {
                            dUsage += oCurrMeterReading.Usage;
                            //Difference between the meter reading dates
                            TimeSpan oTimeSpan = dtCurrMeterReadingDt.Subtract(dtPrevMeterReadingDt);
                            if (oTimeSpan.TotalDays > 0)
                            {
                                //Calculating and summing up the avg usage in a day
                                dAvgDailyUsage += (dUsage / (oTimeSpan.Days > 0 ? oTimeSpan.Days : 1));
                                //Calculating total number of readings
                                iDaysSum++;
                                dUsage = 0;
                            }
                        }
                    }
                }
            }
            else
            {
                res += new Result(this, 6575999, ResultSeverity.Error, "Storm MeterReadingCollection component load failed in CalculateStormMeterAverageDailyUsage().");
            }

            //Dividing the usage with total number of readings in order to get the avg usage in a day for the given number of days

            if (iDaysSum > 0)
            {
                dAvgDailyUsage = dAvgDailyUsage / iDaysSum;
            }

            p_dAvgDailyUsage = dAvgDailyUsage;

            return res;
        }

		#endregion Methods
		
		
		#region Transactional Support Methods

		/// <summary> Add the object into underlying database. </summary>
		/// <returns>AS_Result. Result object of the operation. </returns>
		/// <REMARKS>This method overrides the Add() method in DBComponentBase</REMARKS>
		public override Result Add() 
		{
			Result res = Result.Success;
			// The same transaction name is used for begin, commit and rollback, so it must match
			// in all three places.
			res = this.BeginTransaction("A_1048_1657");

			if (res.IsSuccess)
			{
				try 
				{
					// Plain assignment here replaces the begin result, and the commit result then
					// replaces this one on success.
					res = this.AddInternal();
					if (res.IsSuccess) 
					{
						res = this.CommitTransaction("A_1048_1657");
					}
					else 
						res += this.RollBackTransaction("A_1048_1657");

				}
				catch (Exception e)
				{
					res += this.RollBackTransaction("A_1048_1657");
					// An exception rolls back and adds error 2031 to the result; it does not
					// rethrow.
					res += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return res;						
		}

		/// <summary> Update existing object in underlying database. </summary>
		/// <return>AS_Result. Result object of the operation. </return>
		/// <REMARKS>This method overrides the Update() method in DBComponentBase</REMARKS>
		public override Result Update() 
		{
			Result res = Result.Success;
			res = this.BeginTransaction("U_1048_1657");

			if (res.IsSuccess)
			{
				try 
				{
					res = this.UpdateInternal();
					if (res.IsSuccess) 
					{
						res = this.CommitTransaction("U_1048_1657");
					}
					else 
						res += this.RollBackTransaction("U_1048_1657");

				}
				catch (Exception e)
				{
					res += this.RollBackTransaction("U_1048_1657");
					// An exception rolls back and adds error 2032 to the result; it does not
					// rethrow.
					res += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return res;						
		}
	
			
		/// <summary> Delete existing object from the underlying database.</summary>
		/// <return>AS_Result. Result object of the operation. </return>
		/// <REMARKS>This method overrides the Delete() method in DBComponentBase</REMARKS>		
		public override Result Delete() 
		{
			Result res = Result.Success;
			res = this.BeginTransaction("D_1048_1657");
			if (res.IsSuccess)
			{
				try 
				{
					res = this.DeleteInternal();	
					if (res.IsSuccess) 
					{
						res = this.CommitTransaction("D_1048_1657");
					}
					else 
						res += this.RollBackTransaction("D_1048_1657");

				}
				catch (Exception e)
				{
					res += this.RollBackTransaction("D_1048_1657");
					// An exception rolls back and adds error 2033 to the result; it does not
					// rethrow.
					res += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return res;						
		}

	
		#endregion Transactional Support Methods
	}
}
