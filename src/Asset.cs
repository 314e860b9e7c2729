/*
 * Represents one managed asset record as a business component. Add, Update and Delete each run
 * inside a named transaction. Delete first resets every other asset that points at this one as its
 * site, complex, intersection, street segment, service line, main line or usage area, and only
 * then deletes the record. The type-specific detail component and the associated roadway are
 * loaded on demand and cached in fields that Clear resets. The remaining members build read-only
 * views: active schedules, CDR application rows in a DataTable, display IDs built per asset type
 * code, and current condition-index histories. For roadway assets those histories are averaged by
 * the length each inspection covers.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml;
using Welririx.AssetManagement.Roadway;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Use;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Prefs;
using Welririx.Core.Event;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.Building;
using Welririx.GISLib;
using Welririx.WorkManagement;

#endregion

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Marked serializable and given the serialization constructor below, so instances can be
	/// carried whole between processes. The two caches are not restored by that constructor and
	/// start empty after deserialization.
	/// </summary>
	[Serializable()]
	public class Asset : AssetBase, IAsset, IGISComponent
	{
		#region Private Variables
		/// <summary>
		/// Cache for the type-specific detail component built by Detail. It stays null, and is
		/// rebuilt on each access, while no detail can be found. Detail's internal setter can
		/// replace it.
		/// </summary>
		IBaseAsset _detail;
		/// <summary>
		/// Asset key whose associated roadway was last looked up. -1 means none yet;
		/// GetAssociatedRoadway only queries when AssetKey is greater than 1, so -1 can never match
		/// a real lookup. Clear resets it, and setting it to int.MinValue forces a new lookup.
		/// </summary>
		private int _loadedRoadwayAssetKey = -1;
		/// <summary>
		/// Roadway link chosen by GetAssociatedRoadway. It is created once per instance and reused,
		/// and Clear sets it back to null.
		/// </summary>
		private IRoadwayAsset _associatedRoadway;
		#endregion

		#region Constructors
		public Asset()
		{
		}
		/// <summary>
		/// Deserialization entry point. The field initializers still run, so _loadedRoadwayAssetKey
		/// is -1 and both caches are null until first use.
		/// </summary>
		public Asset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{

		}
		#endregion

		#region AddAsset, UpdateAsset
		/// <summary>
		/// Public entry points that forward to the virtual Add and Update. A subclass that
		/// overrides those also changes what these two do.
		/// </summary>
		public virtual Result AddAsset()
		{
			return Add();
		}
		public virtual Result UpdateAsset()
		{
			return Update();
		}
		#endregion

		#region Add, Update
		/// <summary>
		/// Wraps base.AddInternal in a transaction. The same transaction name is passed to begin,
		/// commit and rollback, so all three calls must keep using that exact string.
		/// </summary>
		public override Result Add()
		{
			Result res = Result.Success;
			// The Success value on the line above is replaced at once. If the transaction cannot
			// start, nothing is written and that failure is returned.
			res = BeginTransaction("A_1048_2714");
			if (res.IsSuccess)
			{
				try
				{
					// The insert runs only once the transaction is open. A failed Result is not an
					// exception, so it is handled by the else branch rather than by the catch.
					res = base.AddInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("A_1048_2714");
					}
					else
					{
						// The rollback result is added with += so that the insert's failure stays
						// in the returned Result next to the rollback's own outcome.
						res += RollBackTransaction("A_1048_2714");
					}
				}
				catch (Exception ex)
				{
					// An exception from the insert or the commit also rolls back. The exception is
					// then wrapped in an error Result, so callers always get a Result back and
					// never a thrown exception from this method.
					res += RollBackTransaction("A_1048_2714");
					res += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// Same transaction pattern as Add, but it calls base.UpdateInternal under its own
		/// transaction name and uses its own error code for exceptions.
		/// </summary>
		public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction("U_1048_2714");
			if (res.IsSuccess)
			{
				try
				{
					res = base.UpdateInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("U_1048_2714");
					}
					else
					{
						res += RollBackTransaction("U_1048_2714");
					}
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("U_1048_2714");
					res += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return res;
		}
		#endregion


		#region GIS Implementation

		/// <summary>
		/// Fixed GPS values. The asset reports no coordinates of its own through this interface.
		/// </summary>
		public double GPSXCoordinate { get { return 0; } }
		public double GPSYCoordinate { get { return 0; } }
		public double GPSZCoordinate { get { return 0; } }
		public double GPSFromDistance { get { return Double.MaxValue / 2; } }
		public double GPSToDistance { get { return Double.MinValue / 2; } }
		public double GPSOffset { get { return Double.MinValue / 2; } }

		/// <summary>
		/// Builds label text for the GIS layer, keyed by a format name. Unknown format names fall
		/// through the switch and return an empty string. The icon, SubType and SubTypeDesc formats
		/// also return an empty string.
		/// </summary>
		public string GISToString(string FormatID)
		{
			StringBuilder sbReturn = new StringBuilder();
			switch (FormatID)
			{
				case "GISIcon":
					sbReturn.AppendFormat("");
					break;
				// Both label formats produce the same text. The "{0} " and " {0}" pieces leave two
				// spaces between the type description and the ID, so type description "Valve" with
				// ID "V1" gives "Valve  V1". The extra empty argument on this line is not used by
				// the format string.
				case "GISLabelOneLine":
					sbReturn.AppendFormat("{0} ", this.AssetType.Description.ToString());
					sbReturn.AppendFormat(" {0}", ID, "");
					break;
				case "GISLabelTwoLine":
					sbReturn.AppendFormat("{0} ", this.AssetType.Description.ToString());
					sbReturn.AppendFormat(" {0}", ID);
					break;
				// These two formats are rejected with NotSupportedException instead of returning
				// text, so GIS callers must not ask an Asset for them.
				case "GISSearchStreet":
					throw new NotSupportedException();
				case "PostalCodeNoTrail":
					throw new NotSupportedException();
				case "SubType":
					sbReturn.AppendFormat("");
					break;
				case "SubTypeDesc":
					sbReturn.AppendFormat("");
					break;
			}
			return sbReturn.ToString();
		}

		public string LocateProperty
		{
			get { return null; }
		}

		public string[] LocatingProperties
		{
			get { return null; }
		}

		#endregion
		#region GISLib properties

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public double LinearFromFeet { get; set; }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public double LinearFromMeters { get; set; }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public double LinearToFeet { get; set; }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public double LinearToMeters { get; set; }
		#endregion
		#region Properties

		/// <summary>
		/// Returns and instance of the associated Roadway.
		/// </summary>
		public Welririx.AssetManagement.Roadway.IRoadwayAsset AssociatedRoadway
		{
			get { return GetAssociatedRoadway(); }
		}

		/// <summary>
		/// Plain assets report false. Subclasses can override this to mark equipment assets.
		/// </summary>
		public virtual bool IsEquipmentAsset
		{
			get { return false; }
		}

		/// <summary>
		/// Loads the type-specific detail on first access and caches it. When the parent is already
		/// an IBaseAsset, that parent is the detail. Otherwise the COMPTYPE column selects which
		/// child component to fetch. While the cache is null the lookup runs again on each access,
		/// so a failed lookup is retried later.
		/// </summary>
		public virtual IBaseAsset Detail
		{
			get
			{
				if (_detail == null)
				{
					IBaseAsset Detail = null;
					if (Parent is IBaseAsset)
					{
						Detail = (IBaseAsset)Parent;
					}
					else
					{
						// A COMPTYPE of 1 or less never yields a detail, and Detail then returns
						// null. The direct cast to int throws if the column holds something other
						// than a boxed int.
						int iCompType = (int)GetDataValue("COMPTYPE");
						if (iCompType > 1)
						{
							IComponent Obj = null;
							// The moniker comes from the type code. The last argument is true
							// except while validating, so during validation no child is requested
							// with it set.
							Result res = this.GetChild(BaseClassUtil.GetAssetMonikerFromTypeCode(iCompType), "Detail", ref Obj, !IsValidating);
							if (res.IsSuccess && (Obj != null))
							{
								Detail = Obj as IBaseAsset;
								// A freshly created child does not yet carry the key, so COMPKEY
								// is copied from this asset to tie the new detail record to it.
								if (Detail != null && res.Code == ResultCode.NewInstance)
									((IBaseAsset)Detail).SetDataValue("COMPKEY", (int)GetDataValue("COMPKEY"));
							}
						}
					}
					_detail = Detail;
				}
				return _detail;
			}
			// Internal setter for code in the same assembly. Setting null makes the next read look
			// the detail up again.
			internal set { _detail = value; }
		}

		/// <summary>
		/// Returns a collection of only ACTIVE Unit Maintenance Schedules. 
		/// Active is defined as UnitMaintenanceSchedule where ExpireDate is null.
		/// For all Unit maintenance schedules, use this.UnitMaintenanceSchedules.
		/// </summary>
		public IUnitMaintenanceScheduleCollection ActiveUnitMaintenanceSchedules
		{
			// Query is AssetKey equal to this asset AND (ExpireDate is null OR ExpireDate later
			// than today). Schedules expiring in the future therefore count as active, not only
			// those with no expiry date. A new collection and query are built on each read, so
			// repeated reads hit the database again.
			get
			{
				IUnitMaintenanceScheduleCollection cActiveUMSs = Welririx.Core.ServerApplication.NewComponent<IUnitMaintenanceScheduleCollection>();

				DBOperativeCollection cWhereAsset = new DBOperativeCollection();
				DBOperativeCollection cWhereExpire = new DBOperativeCollection();

				cWhereAsset.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.Asset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, this.AssetKey));
				cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ExpireDate", Welririx.Core.Data.ComparisonOperator.Is, null));
				// The date is compared strictly: a schedule whose ExpireDate is today is already
				// excluded.
				cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "UnitMaintenanceSchedule.ExpireDate", Welririx.Core.Data.ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
				// The two expiry tests are wrapped in a nested collection joined with Or, so the
				// Or is grouped apart from the AssetKey condition rather than applying to the
				// whole where clause.
				cWhereAsset.Add(new IDOpNestCollection(cWhereExpire, Concatinator.Or, Concatinator.None));
				cActiveUMSs.Load(cWhereAsset);
				return cActiveUMSs;
			}
		}


		/// <summary>
		/// Returns a collection of only ACTIVE Group Scheduled Maintenances. 
		/// Active is defined as GroupScheduledMaintenance where ExpireDate is null.
		/// For all Group maintenance schedules, use this.GroupMaintenanceSchedules.
		/// </summary>
		public IGroupScheduledMaintenanceCollection ActiveGroupMaintenanceSchedules
		{

			// Works from the asset's group memberships: each group in GroupAssets is queried on
			// its own with the same null-or-later-than-today expiry rule, and the results are
			// merged into one collection. An asset in N groups costs N queries per read.
			get
			{
				IGroupScheduledMaintenanceCollection cActiveGMSs = Welririx.Core.ServerApplication.NewComponent<IGroupScheduledMaintenanceCollection>();
				// With no group memberships the loop does not run and the returned collection is
				// empty.
				foreach (IAssetGroupItem item in this.GroupAssets)
				{
					IGroupScheduledMaintenanceCollection cGSMCol = Welririx.Core.ServerApplication.NewComponent<IGroupScheduledMaintenanceCollection>();
					DBOperativeCollection cWhereGroup = new DBOperativeCollection();
					DBOperativeCollection cWhereExpire = new DBOperativeCollection();

					cWhereGroup.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.AssetGroup.GroupKey", Welririx.Core.Data.ComparisonOperator.Equal, item.AssetGroup.GroupKey));
					cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.ExpireDate", Welririx.Core.Data.ComparisonOperator.Is, null));
					cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "GroupScheduledMaintenance.ExpireDate", Welririx.Core.Data.ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
					cWhereGroup.Add(new IDOpNestCollection(cWhereExpire, Concatinator.Or, Concatinator.None));
					cGSMCol.Load(cWhereGroup);
					foreach (IGroupScheduledMaintenance item2 in cGSMCol)
					{
						cActiveGMSs.Add(item2);
					}
				}
				return cActiveGMSs;
			}
		}

		/// <summary>
		/// Returns a collection of only ACTIVE Inspection Schedules. 
		/// Active is defined as InspectionSchedule where ExpireDate is null.
		/// For all Inspection maintenance schedules, use this.InspectionMaintenanceSchedules.
		/// </summary>
		public IInspectionScheduleCollection ActiveInspectionSchedules
		{
			// Same active rule and same query shape as ActiveUnitMaintenanceSchedules, applied to
			// inspection schedules tied directly to this asset.
			get
			{
				IInspectionScheduleCollection cActiveInspectionSchedules = Welririx.Core.ServerApplication.NewComponent<IInspectionScheduleCollection>();

				DBOperativeCollection cWhereAsset = new DBOperativeCollection();
				DBOperativeCollection cWhereExpire = new DBOperativeCollection();

				cWhereAsset.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.Asset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, this.AssetKey));
				cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.ExpireDate", Welririx.Core.Data.ComparisonOperator.Is, null));
				cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.ExpireDate", Welririx.Core.Data.ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
				cWhereAsset.Add(new IDOpNestCollection(cWhereExpire, Concatinator.Or, Concatinator.None));
				cActiveInspectionSchedules.Load(cWhereAsset);
				return cActiveInspectionSchedules;
			}
		}

		/// <summary>
		/// Returns a collection of only ACTIVE Group Inspection Schedules. 
		/// Active is defined as GroupInspectionSchedule where ExpireDate is null.
		/// For all Group inspection schedules, use this.GroupInspectionSchedules.
		/// </summary>
		public IGroupInspectionScheduleCollection ActiveGroupInspectionSchedules
		{
			// Group counterpart of ActiveInspectionSchedules. It makes one query per group
			// membership and merges the results, just like ActiveGroupMaintenanceSchedules.
			get
			{
				IGroupInspectionScheduleCollection cActiveGroupInspectionScheds = Welririx.Core.ServerApplication.NewComponent<IGroupInspectionScheduleCollection>();
				foreach (IAssetGroupItem item in this.GroupAssets)
				{
					IGroupInspectionScheduleCollection cGroupISCol = Welririx.Core.ServerApplication.NewComponent<IGroupInspectionScheduleCollection>();
					DBOperativeCollection cWhereGroup = new DBOperativeCollection();
					DBOperativeCollection cWhereExpire = new DBOperativeCollection();

					cWhereGroup.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.AssetGroup.GroupKey", Welririx.Core.Data.ComparisonOperator.Equal, item.AssetGroup.GroupKey));
					cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.ExpireDate", Welririx.Core.Data.ComparisonOperator.Is, null));
					cWhereExpire.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.ExpireDate", Welririx.Core.Data.ComparisonOperator.GreaterThan, ServerApplication.GetDateToday()));
					cWhereGroup.Add(new IDOpNestCollection(cWhereExpire, Concatinator.Or, Concatinator.None));
					cGroupISCol.Load(cWhereGroup);
					foreach (IGroupInspectionSchedule item2 in cGroupISCol)
					{
						cActiveGroupInspectionScheds.Add(item2);
					}
				}
				return cActiveGroupInspectionScheds;
			}
		}

		#endregion


		#region Methods
		/// <summary>
		/// Mirrors a changed property onto the detail component, so edits made through Asset also
		/// reach the type-specific record. Changes made while loading are ignored.
		/// </summary>
		public override void OnPropertyChanged(object source, string propertyName, object newValue)
		{
			if (!IsLoading)
			{
				IBaseAsset ibaseasset = Detail;

				// Three guards apply: a detail exists, the detail points back at this exact
				// instance, and the detail's data store has a column with the same name. Reading
				// Detail here can itself trigger the lazy child lookup.
				if (ibaseasset != null && ibaseasset.Asset == this && ((IComponent)ibaseasset).UnderlyingDataStore.ColumnExists(propertyName))
					SynchronizePropertyWith(ibaseasset, propertyName, newValue);
			}
		}


		/// <summary>
		/// Prefixes the namespace to a type name, so "Asset" becomes
		/// "Welririx.AssetManagement.Asset".
		/// </summary>
		static public string GetMonikerFromCompType(string type)
		{
			return "Welririx.AssetManagement." + type;
		}

		/// <summary>
		/// Loads this asset from its ID and type code instead of its key. Type 100 is resolved
		/// through a roadway record first. All other types use a where clause on ID and type. The
		/// caller must set ID and AssetType before calling.
		/// </summary>
		public Result LoadAssetByIDandType()
		{
			Result res = Result.Success;
			// For type 100 the ID belongs to the roadway component. The roadway is loaded by ID,
			// its linked asset key is taken, and then this asset is loaded by that key.
			if (this.AssetType.AssetType == 100)
			{
				IRoadway iroadway = Welririx.Core.ServerApplication.NewComponent<IRoadway>();
				iroadway.ID = this.ID;
				res = iroadway.LoadByID();
				// When no roadway matches, the roadway's result is returned and this asset is left
				// unloaded. Check IsNoDataFound on the returned Result.
				if (res.IsSuccess && !res.IsNoDataFound)
				{
					this.AssetKey = iroadway.Asset.AssetKey;
					res = this.LoadByKey();
				}
			}
			else
			{
				// The where clause has two conditions, ID and type code. If several assets share
				// that pair, the outcome depends on how Load handles multiple rows.
				DBOperativeCollection cWhere = new DBOperativeCollection();
				cWhere.Add(new IDOperativeByCommonID("AssetManagement", "Asset.ID", Welririx.Core.Data.ComparisonOperator.Equal, this.ID));
				cWhere.Add(new IDOperativeByCommonID("AssetManagement", "Asset.AssetType", Welririx.Core.Data.ComparisonOperator.Equal, this.AssetType.AssetType));
				res += this.Load(null, cWhere, false);
			}
			return res;
		}
		/// <summary>
		/// Drops the roadway cache before the base clear, so a reused instance never returns the
		/// previous asset's roadway.
		/// </summary>
		public override Result Clear()
		{
			_associatedRoadway = null;
			_loadedRoadwayAssetKey = -1;

			return base.Clear();
		}

		/// <summary>
		/// Returns an instance of the associated roadway. If asset is a roadway, returns itself.
		/// You can enforce a refresh by setting the _loadedRoadwayAssetKey to int.MinValue.
		/// </summary>
		/// <returns>An instance of the associated Roadway object.</returns>
		private IRoadwayAsset GetAssociatedRoadway()
		{
			// The roadway is only looked up when a user with the roadway license is attached.
			// Without one, the method returns whatever the field holds, which can be null if it
			// was never created.
			Result res = Result.Success;

			if (UserInfo != null && UserInfo.HasLicense("Asset Roadway"))
			{
				// The roadway instance is created once and then reused. Later lookups overwrite or
				// clear it in place.
				if (_associatedRoadway == null)
					_associatedRoadway = Welririx.Core.ServerApplication.NewComponent<IRoadwayAsset>(UserInfo);

				// A lookup runs only when the key changed since the last one and is greater than
				// 1. For an unsaved or null-key asset the empty or previous instance is returned.
				if (AssetKey != _loadedRoadwayAssetKey && AssetKey > 1)
				{
					IRoadwayAssetCollection cRoadwayAssetCol = (IRoadwayAssetCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", UserInfo);
					DBOperativeCollection cWhereRoadway = new DBOperativeCollection();
					cWhereRoadway.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RoadwayAsset.AssociatedAsset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, this.AssetKey));
					res = cRoadwayAssetCol.Load(cWhereRoadway);

					// A failed load throws instead of returning a Result, because a property
					// getter has no Result to return. Callers of AssociatedRoadway must expect
					// ResultException.
					if (res.HasFailed)
						throw new ResultException("Unable to load the associated roadway component", res);

					// The key is cached before the loop, so an asset with no roadway is not
					// queried again on each access. The previous asset's roadway is emptied first,
					// so that it is not kept for this one.
					_loadedRoadwayAssetKey = AssetKey;
					_associatedRoadway.Clear();

					// A roadway link counts only if it has no expiry (the null default date) or
					// expires after now. Among those, a link whose roadway detail reports
					// IsCurrent wins and ends the search.
					if (cRoadwayAssetCol.Count > 0)
					{
						foreach (IRoadwayAsset roadway in cRoadwayAssetCol)
						{
							if (roadway.ExpireDateTime == NullDefault.DateTimeDefault
								|| roadway.ExpireDateTime > ServerApplication.GetDateNow())
							{
								if (roadway.Roadway.Detail.GetProperty<bool>("IsCurrent"))
								{
									_associatedRoadway = roadway;
									break;
								}
								else if (_associatedRoadway.AttachedAssetKey <= 1)
								{
									// If no current link is found, an unexpired link is taken only
									// while the held instance's AttachedAssetKey is 1 or less.
									// Once a link with a larger attached key has been taken, later
									// non-current links no longer replace it.
									_associatedRoadway = roadway;
								}
							}
						}
					}
					else
					{
						_associatedRoadway.Clear();
					}
				}
			}

			// The returned instance can be a member of the loaded collection rather than the one
			// created above, and the next key change clears that object through the Clear call
			// earlier in this method.
			return _associatedRoadway;
		}

		/// <summary>
		/// After the base check, empty strings in five text columns are replaced by a single space,
		/// so these fields are stored as " " rather than as empty strings. Null values are not
		/// equal to string.Empty and stay unchanged. The base check ran before the swap and saw the
		/// empty values.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result res = base.CheckAllRequired();

			if (Area == string.Empty)
				Area = " ";
			if (SubArea == string.Empty)
				SubArea = " ";
			if (District == string.Empty)
				District = " ";
			if (Location == string.Empty)
				Location = " ";
			if (UnitType == string.Empty)
				UnitType = " ";

			return res;
		}

		#endregion

		#region IParallelLineEntity implementation
		/// <summary>
		/// Return the ParallelLineNumber of the asset.
		/// </summary>
		public override string ParallelLineNumber
		{
			get { return base.ParallelLineNumber; }
			// Uses the same single-space rule as CheckAllRequired: both null and "" are stored as
			// " ", so the getter never returns an empty value after an assignment.
			set
			{
				if (string.IsNullOrEmpty(value))
					base.ParallelLineNumber = " ";
				else
					base.ParallelLineNumber = value;
			}
		}
		#endregion


		#region CDR Asset Associations (Roadway)
		/// <summary>
		/// Lists the CDR applications whose primary asset is this one. A product family is queried
		/// only when its server license is purchased and the filter equals "All" or that family's
		/// name. The filter is compared by exact string, so any other text returns the empty table
		/// with Success. Each helper appends its rows to the same table.
		/// </summary>
		public Result GetCDRInfoForPrimaryAsset(bool OnlyOpen, string FamilyFilter, out DataTable dtResults)
		{
			Result rReturn = Result.Success;
			dtResults = InitializeCDRDataSet();

			if (this.UserInfo.HasPurchasedServerLicense("CDR Use"))
			{
				// The filter is compared with the enum's ToString output. The case must match, for
				// example "Building", and "all" in lower case would match nothing.
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Land.ToString())
				{
					rReturn += GetCDRUseForPrimaryAsset(OnlyOpen, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Building Permits"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Building.ToString())
				{
					rReturn += GetCDRBldgForPrimaryAsset(OnlyOpen, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Code Enforcement"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.CodeEnforcement.ToString())
				{
					rReturn += GetCDRCaseForPrimaryAsset(OnlyOpen, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Licensing"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Licensing.ToString())
				{
					rReturn += GetCDRLicForPrimaryAsset(OnlyOpen, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Planning"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Planning.ToString())
				{
					rReturn += GetCDRPlanForPrimaryAsset(OnlyOpen, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Project"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Project.ToString())
				{
					rReturn += GetCDRProjForPrimaryAsset(OnlyOpen, ref dtResults);
				}
			}
			return rReturn;
		}

		/// <summary>
		/// Creates the fixed 15-column schema shared by every CDR helper. The primary and
		/// associated methods both start from this, so their tables can be merged or bound the same
		/// way.
		/// </summary>
		private DataTable InitializeCDRDataSet()
		{
			DataTable dtResults = new DataTable();
			dtResults.Columns.Add("CDRFamily", typeof(string));
			dtResults.Columns.Add("CDRModule", typeof(string));
			dtResults.Columns.Add("ApplicationKey", typeof(int));
			dtResults.Columns.Add("CDRProductApplicationKey", typeof(int));
			dtResults.Columns.Add("ApplicationNumber", typeof(string));
			dtResults.Columns.Add("ApplicationType", typeof(string));
			dtResults.Columns.Add("ApplicationTypeDesc", typeof(string));
			dtResults.Columns.Add("AddedDateTime", typeof(DateTime));
			dtResults.Columns.Add("LastActivityDateTime", typeof(DateTime));
			dtResults.Columns.Add("ApplicationStatus", typeof(string));
			dtResults.Columns.Add("ProcessState", typeof(string));
			dtResults.Columns.Add("Description", typeof(string));
			dtResults.Columns.Add("IsPrimarySite", typeof(Boolean));
			dtResults.Columns.Add("UseStartDate", typeof(DateTime));
			dtResults.Columns.Add("UseEndDate", typeof(DateTime));
			return dtResults;
		}

		/// <summary>
		/// Loads use applications whose asset key is this asset. With OnlyOpen it also requires
		/// IsCompletedProcessState = "N", which excludes finished applications. Each application
		/// becomes one row with IsPrimarySite true. Of the CDR products, only use applications fill
		/// UseStartDate and UseEndDate with real dates.
		/// </summary>
		private Result GetCDRUseForPrimaryAsset(bool OnlyOpen, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			IUseApplicationCollection col = Welririx.Core.ServerApplication.NewComponent<IUseApplicationCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			// The load result is returned as it is. The loop still runs over whatever the
			// collection holds, so a failed load usually adds no rows but is reported through the
			// Result.
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			// The family and module strings are localized again for every row. They are display
			// labels, so they follow the user's language rather than being fixed keys.
			foreach (IUseApplication item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("UsePermits_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("UsePermits_Module", this);
				dr["ApplicationKey"] = item.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.UseApplicationKey;
				dr["ApplicationNumber"] = item.ApplicationNumber;
				dr["ApplicationType"] = item.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.ApplicationType.Description;
				dr["AddedDateTime"] = item.AddedDateTime;
				dr["LastActivityDateTime"] = item.LastActivityDateTime;
				dr["ApplicationStatus"] = item.UseApplicationStatus.Code;
				dr["ProcessState"] = item.ProcessState.Code;
				dr["Description"] = item.Comments;
				dr["IsPrimarySite"] = true;
				dr["UseStartDate"] = item.StartDate;
				dr["UseEndDate"] = item.EndDate;
				dtResults.Rows.Add(dr);
			}
			return rReturn;
		}

		/// <summary>
		/// Building permits follow the same row layout as use applications. Only the key, number,
		/// type and status properties differ, and both date columns get NullDefault.DateTimeDefault
		/// instead of real dates.
		/// </summary>
		private Result GetCDRBldgForPrimaryAsset(bool OnlyOpen, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			IBuildingApplicationCollection col = Welririx.Core.ServerApplication.NewComponent<IBuildingApplicationCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (IBuildingApplication item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("BuildingPermits_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("BuildingPermits_Module", this);
				dr["ApplicationKey"] = item.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.BuildingApplicationKey;
				dr["ApplicationNumber"] = item.ApplicationNumber;
				dr["ApplicationType"] = item.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.ApplicationType.Description;
				dr["AddedDateTime"] = item.AddedDateTime;
				dr["LastActivityDateTime"] = item.LastActivityDateTime;
				dr["ApplicationStatus"] = item.BuildingApplicationStatus.Code;
				dr["ProcessState"] = item.ProcessState.Code;
				dr["Description"] = item.Comments;
				dr["IsPrimarySite"] = true;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}
			return rReturn;
		}

		/// <summary>
		/// Code-enforcement cases fill ApplicationNumber and ApplicationType from CaseNumber and
		/// CaseType, so the table has one shape across products with differently named source
		/// fields.
		/// </summary>
		private Result GetCDRCaseForPrimaryAsset(bool OnlyOpen, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			ICaseCollection col = Welririx.Core.ServerApplication.NewComponent<ICaseCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "Case.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "Case.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (ICase item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("CodeEnforcement_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("CodeEnforcement_Module", this);
				dr["ApplicationKey"] = item.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.CaseKey;
				dr["ApplicationNumber"] = item.CaseNumber;
				dr["ApplicationType"] = item.CaseType.CaseType;
				dr["ApplicationTypeDesc"] = item.CaseType.Description;
				dr["AddedDateTime"] = item.AddedDateTime;
				dr["LastActivityDateTime"] = item.LastActivityDateTime;
				dr["ApplicationStatus"] = item.CaseInfoStatus.Code;
				dr["ProcessState"] = item.ProcessState.Code;
				dr["Description"] = item.Comments;
				dr["IsPrimarySite"] = true;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Licenses use LicenseKey, LicenseNumber and LicenseType in the shared columns. Otherwise
		/// they match the other non-use helpers.
		/// </summary>
		private Result GetCDRLicForPrimaryAsset(bool OnlyOpen, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			ILicenseApplicationCollection col = Welririx.Core.ServerApplication.NewComponent<ILicenseApplicationCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (ILicenseApplication item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("License_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("License_Module", this);
				dr["ApplicationKey"] = item.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.LicenseKey;
				dr["ApplicationNumber"] = item.LicenseNumber;
				dr["ApplicationType"] = item.LicenseType.LicenseType;
				dr["ApplicationTypeDesc"] = item.LicenseType.Description;
				dr["AddedDateTime"] = item.AddedDateTime;
				dr["LastActivityDateTime"] = item.LastActivityDateTime;
				dr["ApplicationStatus"] = item.BusinessLicenseStatus.Code;
				dr["ProcessState"] = item.ProcessState.Code;
				dr["Description"] = item.Comments;
				dr["IsPrimarySite"] = true;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Planning applications use PlanApplicationStatus for the status column. The rest of the
		/// row layout matches the building helper.
		/// </summary>
		private Result GetCDRPlanForPrimaryAsset(bool OnlyOpen, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			IPlanningApplicationCollection col = Welririx.Core.ServerApplication.NewComponent<IPlanningApplicationCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (IPlanningApplication item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Planning_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Planning_Module", this);
				dr["ApplicationKey"] = item.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.PlanningApplicationKey;
				dr["ApplicationNumber"] = item.ApplicationNumber;
				dr["ApplicationType"] = item.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.ApplicationType.Description;
				dr["AddedDateTime"] = item.AddedDateTime;
				dr["LastActivityDateTime"] = item.LastActivityDateTime;
				dr["ApplicationStatus"] = item.PlanApplicationStatus.Code;
				dr["ProcessState"] = item.ProcessState.Code;
				dr["Description"] = item.Comments;
				dr["IsPrimarySite"] = true;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Project applications, in the same layout as the other non-use helpers.
		/// </summary>
		private Result GetCDRProjForPrimaryAsset(bool OnlyOpen, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			IProjectApplicationCollection col = Welririx.Core.ServerApplication.NewComponent<IProjectApplicationCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (IProjectApplication item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Project_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Project_Module", this);
				dr["ApplicationKey"] = item.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.ProjectApplicationKey;
				dr["ApplicationNumber"] = item.ApplicationNumber;
				dr["ApplicationType"] = item.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.ApplicationType.Description;
				dr["AddedDateTime"] = item.AddedDateTime;
				dr["LastActivityDateTime"] = item.LastActivityDateTime;
				dr["ApplicationStatus"] = item.ProjectApplicationStatus.Code;
				dr["ProcessState"] = item.ProcessState.Code;
				dr["Description"] = item.Comments;
				dr["IsPrimarySite"] = true;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Counterpart of GetCDRInfoForPrimaryAsset for applications that list this asset as an
		/// associated property rather than as their own asset. It uses the same license and filter
		/// gates, and LinkedSites is passed down to every product query.
		/// </summary>
		public Result GetCDRInfoForAssociatedAsset(bool OnlyOpen, bool LinkedSites, string FamilyFilter, out DataTable dtResults)
		{
			Result rReturn = Result.Success;
			dtResults = InitializeCDRDataSet();

			if (this.UserInfo.HasPurchasedServerLicense("CDR Use"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Land.ToString())
				{
					rReturn += GetCDRUseForAssociatedAsset(OnlyOpen, LinkedSites, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Building Permits"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Building.ToString())
				{
					rReturn += GetCDRBldgForAssociatedAsset(OnlyOpen, LinkedSites, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Code Enforcement"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.CodeEnforcement.ToString())
				{
					rReturn += GetCDRCaseForAssociatedAsset(OnlyOpen, LinkedSites, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Licensing"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Licensing.ToString())
				{
					rReturn += GetCDRLicForAssociatedAsset(OnlyOpen, LinkedSites, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Planning"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Planning.ToString())
				{
					rReturn += GetCDRPlanForAssociatedAsset(OnlyOpen, LinkedSites, ref dtResults);
				}
			}
			if (this.UserInfo.HasPurchasedServerLicense("CDR Project"))
			{
				if (FamilyFilter == CDRProductFamily.All.ToString() || FamilyFilter == CDRProductFamily.Project.ToString())
				{
					rReturn += GetCDRProjForAssociatedAsset(OnlyOpen, LinkedSites, ref dtResults);
				}
			}
			return rReturn;
		}

		/// <summary>
		/// Queries the use module's associated-property records for this asset and reads each row's
		/// data through the linked UseApplication. The open-state test runs on that linked
		/// application's process state.
		/// </summary>
		private Result GetCDRUseForAssociatedAsset(bool OnlyOpen, bool LinkedSites, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			Welririx.CDR.Use.IAssociatedPropertyCollection col = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.Use.IAssociatedPropertyCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Use", "AssociatedProperty.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Use", "AssociatedProperty.UseApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			// LinkedSites chooses between "Y" and "N" on isLinkedLocation, so one call returns
			// either linked or unlinked associations, never both. A caller that needs both must
			// call twice.
			if (LinkedSites)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Use", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "Y"));
			}
			else
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Use", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (Welririx.CDR.Use.IAssociatedProperty item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("UsePermits_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("UsePermits_Module", this);
				dr["ApplicationKey"] = item.UseApplication.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.UseApplication.UseApplicationKey;
				dr["ApplicationNumber"] = item.UseApplication.ApplicationNumber;
				dr["ApplicationType"] = item.UseApplication.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.UseApplication.ApplicationType.Description;
				dr["AddedDateTime"] = item.UseApplication.AddedDateTime;
				dr["LastActivityDateTime"] = item.UseApplication.LastActivityDateTime;
				dr["ApplicationStatus"] = item.UseApplication.UseApplicationStatus.Code;
				dr["ProcessState"] = item.UseApplication.ProcessState.Code;
				dr["Description"] = item.UseApplication.Comments;
				// Rows from associated properties are marked non-primary. This is how a merged
				// table tells them apart from rows built by the primary-asset helpers.
				dr["IsPrimarySite"] = false;
				dr["UseStartDate"] = item.UseApplication.StartDate;
				dr["UseEndDate"] = item.UseApplication.EndDate;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Same associated-property pattern for building permits. The data comes from
		/// BuildingApplication, and the date columns get the null default.
		/// </summary>
		private Result GetCDRBldgForAssociatedAsset(bool OnlyOpen, bool LinkedSites, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			Welririx.CDR.Building.IAssociatedPropertyCollection col = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.Building.IAssociatedPropertyCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Building", "AssociatedProperty.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Building", "AssociatedProperty.BuildingApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			if (LinkedSites)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Building", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "Y"));
			}
			else
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Building", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (Welririx.CDR.Building.IAssociatedProperty item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("BuildingPermits_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("BuildingPermits_Module", this);
				dr["ApplicationKey"] = item.BuildingApplication.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.BuildingApplication.BuildingApplicationKey;
				dr["ApplicationNumber"] = item.BuildingApplication.ApplicationNumber;
				dr["ApplicationType"] = item.BuildingApplication.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.BuildingApplication.ApplicationType.Description;
				dr["AddedDateTime"] = item.BuildingApplication.AddedDateTime;
				dr["LastActivityDateTime"] = item.BuildingApplication.LastActivityDateTime;
				dr["ApplicationStatus"] = item.BuildingApplication.BuildingApplicationStatus.Code;
				dr["ProcessState"] = item.BuildingApplication.ProcessState.Code;
				dr["Description"] = item.BuildingApplication.Comments;
				dr["IsPrimarySite"] = false;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Code-enforcement version of the associated lookup. The open filter and all columns go
		/// through the linked Case.
		/// </summary>
		private Result GetCDRCaseForAssociatedAsset(bool OnlyOpen, bool LinkedSites, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			Welririx.CDR.CodeEnforcement.IAssociatedPropertyCollection col = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.CodeEnforcement.IAssociatedPropertyCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "AssociatedProperty.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "AssociatedProperty.Case.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			if (LinkedSites)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "Y"));
			}
			else
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (Welririx.CDR.CodeEnforcement.IAssociatedProperty item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("CodeEnforcement_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("CodeEnforcement_Module", this);
				dr["ApplicationKey"] = item.Case.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.Case.CaseKey;
				dr["ApplicationNumber"] = item.Case.CaseNumber;
				dr["ApplicationType"] = item.Case.CaseType.CaseType;
				dr["ApplicationTypeDesc"] = item.Case.CaseType.Description;
				dr["AddedDateTime"] = item.Case.AddedDateTime;
				dr["LastActivityDateTime"] = item.Case.LastActivityDateTime;
				dr["ApplicationStatus"] = item.Case.CaseInfoStatus.Code;
				dr["ProcessState"] = item.Case.ProcessState.Code;
				dr["Description"] = item.Case.Comments;
				dr["IsPrimarySite"] = false;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Business-license version of the associated lookup. The data comes from the linked
		/// LicenseApplication.
		/// </summary>
		private Result GetCDRLicForAssociatedAsset(bool OnlyOpen, bool LinkedSites, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			Welririx.CDR.BusinessLicense.IAssociatedPropertyCollection col = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.BusinessLicense.IAssociatedPropertyCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "AssociatedProperty.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "AssociatedProperty.LicenseApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			if (LinkedSites)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "Y"));
			}
			else
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (Welririx.CDR.BusinessLicense.IAssociatedProperty item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("License_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("License_Module", this);
				dr["ApplicationKey"] = item.LicenseApplication.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.LicenseApplication.LicenseKey;
				dr["ApplicationNumber"] = item.LicenseApplication.LicenseNumber;
				dr["ApplicationType"] = item.LicenseApplication.LicenseType.LicenseType;
				dr["ApplicationTypeDesc"] = item.LicenseApplication.LicenseType.Description;
				dr["AddedDateTime"] = item.LicenseApplication.AddedDateTime;
				dr["LastActivityDateTime"] = item.LicenseApplication.LastActivityDateTime;
				dr["ApplicationStatus"] = item.LicenseApplication.BusinessLicenseStatus.Code;
				dr["ProcessState"] = item.LicenseApplication.ProcessState.Code;
				dr["Description"] = item.LicenseApplication.Comments;
				dr["IsPrimarySite"] = false;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Planning version of the associated lookup. The data comes from the linked
		/// PlanningApplication.
		/// </summary>
		private Result GetCDRPlanForAssociatedAsset(bool OnlyOpen, bool LinkedSites, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			Welririx.CDR.Planning.IAssociatedPropertyCollection col = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.Planning.IAssociatedPropertyCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Planning", "AssociatedProperty.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Planning", "AssociatedProperty.PlanningApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			if (LinkedSites)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Planning", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "Y"));
			}
			else
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Planning", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (Welririx.CDR.Planning.IAssociatedProperty item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Planning_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Planning_Module", this);
				dr["ApplicationKey"] = item.PlanningApplication.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.PlanningApplication.PlanningApplicationKey;
				dr["ApplicationNumber"] = item.PlanningApplication.ApplicationNumber;
				dr["ApplicationType"] = item.PlanningApplication.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.PlanningApplication.ApplicationType.Description;
				dr["AddedDateTime"] = item.PlanningApplication.AddedDateTime;
				dr["LastActivityDateTime"] = item.PlanningApplication.LastActivityDateTime;
				dr["ApplicationStatus"] = item.PlanningApplication.PlanApplicationStatus.Code;
				dr["ProcessState"] = item.PlanningApplication.ProcessState.Code;
				dr["Description"] = item.PlanningApplication.Comments;
				dr["IsPrimarySite"] = false;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}

		/// <summary>
		/// Project version of the associated lookup. The data comes from the linked
		/// ProjectApplication.
		/// </summary>
		private Result GetCDRProjForAssociatedAsset(bool OnlyOpen, bool LinkedSites, ref DataTable dtResults)
		{
			Result rReturn = Result.Success;
			DBOperativeCollection cWhere = new DBOperativeCollection();
			Welririx.CDR.Project.IAssociatedPropertyCollection col = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.Project.IAssociatedPropertyCollection>();
			cWhere.Add(new IDOperativeByCommonID("CDR.Project", "AssociatedProperty.Asset.AssetKey", ComparisonOperator.Equal, this.AssetKey));
			if (OnlyOpen)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Project", "AssociatedProperty.ProjectApplication.ProcessState.IsCompletedProcessState", ComparisonOperator.Equal, "N"));
			}
			if (LinkedSites)
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Project", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "Y"));
			}
			else
			{
				cWhere.Add(new IDOperativeByCommonID("CDR.Project", "AssociatedProperty.isLinkedLocation", ComparisonOperator.Equal, "N"));
			}
			rReturn = col.Load(cWhere, true);
			DataRow dr;
			foreach (Welririx.CDR.Project.IAssociatedProperty item in col)
			{
				dr = dtResults.NewRow();
				dr["CDRFamily"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Project_Family", this);
				dr["CDRModule"] = Welririx.Core.ServerApplication.Strings.LoadLocalString("Project_Module", this);
				dr["ApplicationKey"] = item.ProjectApplication.Application.ApplicationKey;
				dr["CDRProductApplicationKey"] = item.ProjectApplication.ProjectApplicationKey;
				dr["ApplicationNumber"] = item.ProjectApplication.ApplicationNumber;
				dr["ApplicationType"] = item.ProjectApplication.ApplicationType.ApplicationType;
				dr["ApplicationTypeDesc"] = item.ProjectApplication.ApplicationType.Description;
				dr["AddedDateTime"] = item.ProjectApplication.AddedDateTime;
				dr["LastActivityDateTime"] = item.ProjectApplication.LastActivityDateTime;
				dr["ApplicationStatus"] = item.ProjectApplication.ProjectApplicationStatus.Code;
				dr["ProcessState"] = item.ProjectApplication.ProcessState.Code;
				dr["Description"] = item.ProjectApplication.Comments;
				dr["IsPrimarySite"] = false;
				dr["UseStartDate"] = NullDefault.DateTimeDefault;
				dr["UseEndDate"] = NullDefault.DateTimeDefault;
				dtResults.Rows.Add(dr);
			}

			return rReturn;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Does Cleanup before Deleting Asset.
		/// This method is logically wraped inside BeginTransaction/CommitTransaction.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Result Delete()
		{
			// Every reset step and the final delete share one transaction, so a failure in any of
			// them rolls back the whole delete, including references already reset.
			Result res = Result.Success;
			res = BeginTransaction("D_1048_2714");
			if (res.IsSuccess)
			{
				try
				{
					// Reset all asset associations to this asset back to the default record, e.g. DeletableAsset.SiteAssetKey
					res += DeleteSiteAssoc();
					// Each later step runs only while the accumulated Result is still successful,
					// so the first failing step stops the chain and the rollback below runs.
					if (res.IsSuccess)
					{
						res += DeleteComplexAssoc();
					}
					// Only some type codes carry extra reference kinds. Type 13 resets
					// intersection references, type 68 street-segment references, types 85, 33, 26
					// and 45 service-line references, type 109 usage-area references, and types
					// 81, 31, 21 and 41 main-line references. Site and complex references are
					// reset for every type.
					if (this.AssetType.AssetType == 13 && res.IsSuccess)
					{
						res += DeleteIntersectionAssoc();
					}
					if (this.AssetType.AssetType == 68 && res.IsSuccess)
					{
						res += DeleteStSegmentAssoc();
					}
					if (this.AssetType.AssetType == 85 || this.AssetType.AssetType == 33 || this.AssetType.AssetType == 26 || this.AssetType.AssetType == 45)
					{
						if (res.IsSuccess)
						{
							res += DeleteServiceLineAssoc();
						}
					}
					if (this.AssetType.AssetType == 109 && res.IsSuccess)
					{
						res += DeleteUsageAreaAssoc();
					}
					if (this.AssetType.AssetType == 81 || this.AssetType.AssetType == 31 || this.AssetType.AssetType == 21 || this.AssetType.AssetType == 41)
					{
						if (res.IsSuccess)
						{
							res += DeleteMainLineAssoc();
						}
					}
					// The record itself is deleted last. Running it before the resets could leave
					// other assets pointing at a key that no longer exists.
					if (res.IsSuccess)
					{
						res += base.DeleteInternal();
					}
					if (res.IsSuccess)
					{
						res += CommitTransaction("D_1048_2714");
					}
					else
					{
						res += RollBackTransaction("D_1048_2714");
					}
				}
				catch (Exception ex)
				{
					// An exception anywhere in the chain is caught here, rolled back and turned
					// into an error Result, as in Add and Update.
					res += RollBackTransaction("D_1048_2714");
					res += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return res;
		}


		/// <summary>
		/// Reset the DeletableAsset.SiteAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteSiteAssoc()
		{
			// Finds all assets whose Site is this asset, loads each one as its concrete type, and
			// sets its site reference to the null asset key. The other Delete…Assoc methods repeat
			// this pattern with a different reference column.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				// Setting Site on the collection makes its parameterless Load return only assets
				// whose site is this key. An empty result leaves Success and changes nothing.
				cAssetCol.Site = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						// Each referencing asset is re-created from its own type code. The update
						// then goes through that type's own Update logic rather than through this
						// generic Asset.
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							// This IsSuccess check reads the Result accumulated across all items
							// so far, not only this item's load.
							if (res.IsSuccess)
							{
								comp.SetProperty(("Site.AssetKey"), NullDefault.AssetKeyNull);
								// When the asset being deleted is type 96, its floor and room
								// references are cleared too, since those keys come from the same
								// asset.
								if (this.AssetType.AssetType == 96) // building
								{
									comp.SetProperty(("BuildingFloor.FloorDetailKey"), NullDefault.AssetKeyNull);
									comp.SetProperty(("BuildingRoom.RoomDetailKey"), NullDefault.AssetKeyNull);
								}
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Reset the DeletableAsset.ComplexAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteComplexAssoc()
		{
			// Complex counterpart of DeleteSiteAssoc: it clears Complex.AssetKey on every asset
			// that names this one as its complex.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				cAssetCol.Complex = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							if (res.IsSuccess)
							{
								comp.SetProperty(("Complex.AssetKey"), NullDefault.AssetKeyNull);
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Reset the DeletableAsset.IntersectionAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteIntersectionAssoc()
		{
			// Clears Intersection.AssetKey on assets referencing this one. Delete calls it only
			// for type 13, though it is public and can be called directly.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				cAssetCol.Intersection = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							if (res.IsSuccess)
							{
								comp.SetProperty(("Intersection.AssetKey"), NullDefault.AssetKeyNull);
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Reset the DeletableAsset.StreetSegmentAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteStSegmentAssoc()
		{
			// Clears StreetSegment.AssetKey on referencing assets. Delete calls it only for type
			// 68.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				cAssetCol.StreetSegment = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							if (res.IsSuccess)
							{
								comp.SetProperty(("StreetSegment.AssetKey"), NullDefault.AssetKeyNull);
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Reset the DeletableAsset.ServiceLineAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteServiceLineAssoc()
		{
			// Clears ServiceLine.AssetKey on referencing assets. Delete calls it for types 85, 33,
			// 26 and 45.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				cAssetCol.ServiceLine = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							if (res.IsSuccess)
							{
								comp.SetProperty(("ServiceLine.AssetKey"), NullDefault.AssetKeyNull);
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Reset the DeletableAsset.MainLineAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteMainLineAssoc()
		{
			// Clears MainLine.AssetKey on referencing assets. Delete calls it for types 81, 31, 21
			// and 41.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				cAssetCol.MainLine = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							if (res.IsSuccess)
							{
								comp.SetProperty(("MainLine.AssetKey"), NullDefault.AssetKeyNull);
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Reset the DeletableAsset.UsageAreaAssetKey column to default if the associations is currently cited.
		/// </summary>
		/// <returns>Result object </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result DeleteUsageAreaAssoc()
		{
			// Clears UsageArea.AssetKey on referencing assets. Delete calls it only for type 109.
			Result res = Result.Success;
			IAssetCollection cAssetCol = (IAssetCollection)
					Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetCollection", null, this.UserInfo);

			if (cAssetCol != null)
			{
				cAssetCol.UsageArea = this.AssetKey;
				res = cAssetCol.Load();
				if (res.IsSuccess && cAssetCol.Count > 0)
				{
					string key;
					IComponent comp;
					foreach (IAsset item in cAssetCol)
					{
						key = BaseClassUtil.GetAssetMonikerFromTypeCode(item.AssetType.AssetType);
						comp = ServerApplication.NewComponent(key, null, this.UserInfo);
						if (comp != null)
						{
							comp.SetProperty(("AssetKey"), item.AssetKey);
							res += comp.LoadByKey();
							if (res.IsSuccess)
							{
								comp.SetProperty(("UsageArea.AssetKey"), NullDefault.AssetKeyNull);
								res += comp.Update();
							}
						}
					}
				}
			}
			return res;
		}
		#endregion

		#region Adding Utility Methods for Retrieving Asset IDs
		/// <summary>
		/// Property that gets the formatted asset id and asset type descriptor
		/// </summary>
		public string FullFormattedAssetId
		{
			get
			{
				// A saved asset shows as type description, " - ", then the formatted ID. For
				// example, a point asset with description "Hydrant" and ID "H7" gives "Hydrant -
				// H7". A key not above AssetKeyNull gives an empty string.
				if (this.AssetKey > NullDefault.AssetKeyNull)
					return this.AssetType.Description + " - " + GetFormattedAssetID();
				else
					return "";
			}
		}
		public string FormattedAssetId
		{
			get { return GetFormattedAssetID(); }
		}
		/// <summary>
		/// Public overloads that fill unused arguments with 0 feet and empty floor and room. With
		/// zero feet a roadway shows only its ID, and without floor or room a building shows only
		/// its ID.
		/// </summary>
		public string GetFormattedAssetID()
		{
			return GetFormattedAssetID(0, 0, "", "");
		}

		public string GetFormattedAssetID(string Floor, string Room)
		{
			return GetFormattedAssetID(0, 0, Floor, Room);
		}

		public string GetFormattedAssetID(double FromFeet, double ToFeet)
		{
			return GetFormattedAssetID(FromFeet, ToFeet, "", "");
		}
		/// <summary>
		/// Chooses the display format from the type code. Codes not listed fall back to the type's
		/// class: point, linear or intersection. Linear formats read UnitIDType, UnitIDAsset,
		/// UnitID2Type and UnitID2Asset, so those must be loaded for such assets.
		/// </summary>
		private string GetFormattedAssetID(double FromFeet, double ToFeet, string Floor, string Room)
		{
			string formattedAssetId = "";
			switch (this.AssetType.AssetType)
			{
				// Five explicit codes share the linear layout. With both end units described as
				// "Manhole", IDs "A1" and "A2", and parallel line "1", the result is "Manhole A1
				// to Manhole A2 # 1".
				case 21:
					// WW MAINLINE
					formattedAssetId = UnitIDType.Description + " " + UnitIDAsset.ID +
						" to " + UnitID2Type.Description + " " + UnitID2Asset.ID +
						" # " + ParallelLineNumber;
					break;
				case 28:
					// STORM MAINLINE
					formattedAssetId = UnitIDType.Description + " " + UnitIDAsset.ID +
						" to " + UnitID2Type.Description + " " + UnitID2Asset.ID +
						" # " + ParallelLineNumber;
					break;
				case 31:
					// WATER MAINLINE
					formattedAssetId = UnitIDType.Description + " " + UnitIDAsset.ID +
						" to " + UnitID2Type.Description + " " + UnitID2Asset.ID +
						" # " + ParallelLineNumber;
					break;
				case 41:
					// WW INTERCEPTOR MAINLINE
					formattedAssetId = UnitIDType.Description + " " + UnitIDAsset.ID +
						" to " + UnitID2Type.Description + " " + UnitID2Asset.ID +
						" # " + ParallelLineNumber;
					break;
				case 81:
					// Reclaimed Water MAINLINE
					formattedAssetId = UnitIDType.Description + " " + UnitIDAsset.ID +
						" to " + UnitID2Type.Description + " " + UnitID2Asset.ID +
						" # " + ParallelLineNumber;
					break;
				// Type 68 joins ID and ID2 with no parallel-line suffix. Type 89 below adds " # "
				// and the parallel line number.
				case 68:
					// STREET SEGMENT
					formattedAssetId = ID + " - " + ID2;
					break;
				case 89:
					// STREET SEGMENT CONTINUUM
					formattedAssetId = ID + " - " + ID2 + " # " + ParallelLineNumber;
					break;
				// With floor "2" and room "", the result is "B1 Floor: 2 Room: ". The floor and
				// room text is shown when either of the two is non-empty.
				case 96:
					// BUILDING
					if (Room.Length > 0 || Floor.Length > 0)
						formattedAssetId = ID + " Floor: " + Floor + " Room: " + Room;
					else
						formattedAssetId = ID;

					break;
				// Roadway IDs can carry a distance range. The roadway record is loaded to get its
				// ID, and the feet values are converted to the user's display unit. The result of
				// that load is not checked.
				case 100:
					// ROADWAY
					IRoadway roadway = (IRoadway)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", this.UserInfo);
					if (roadway != null)
					{
						roadway.AssetKey = this.AssetKey;
						roadway.LoadByKey();

						string displayUnits = this.GetRoadwayDisplayUnits();

						// The unit's FootMultiplier is the number of feet in one unit, which is
						// why the code divides by it. If the multiplier were 3, a value of 30 feet
						// would show as 10.
						LinearUnit unit = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(displayUnits);
						string unitName = unit.UnitName;
						double unitMultiplier = unit.FootMultiplier;

						// Rounding to 4 decimal places keeps values such as 10.000000001 from
						// showing long tails in the label.
						FromFeet = FromFeet / unitMultiplier;
						FromFeet = System.Math.Round(FromFeet, 4);
						ToFeet = ToFeet / unitMultiplier;
						ToFeet = System.Math.Round(ToFeet, 4);

						// Zero for both ends, which every public overload except the feet one
						// passes, gives just the asset's own ID. Otherwise the range text uses the
						// roadway record's ID.
						if (FromFeet == 0 && ToFeet == 0)
						{
							formattedAssetId = ID;
						}
						else
						{
							formattedAssetId = roadway.ID + " From " + FromFeet.ToString() + " " + unitName + " to " +
															ToFeet.ToString() + " " + unitName;
						}
					}
					else
					{
						formattedAssetId = ID;
					}
					break;
				// For types without a case here, the type's class picks the format. A linear class
				// uses the same text as the explicit main-line codes, and an unknown class shows
				// just the ID.
				default:
					switch (this.AssetType.Class)
					{
						case AssetTypeClass.Point:
							formattedAssetId = ID;
							break;
						case AssetTypeClass.Linear:
							// LINEAR
							// Unit1 to Unit2 With Parallel Line #
							formattedAssetId = UnitIDType.Description + " " + UnitIDAsset.ID +
								" to " + UnitID2Type.Description + " " + UnitID2Asset.ID +
								" # " + ParallelLineNumber;
							break;
						case AssetTypeClass.Intersection:
							// INTERSECTION
							// "[ID] to [ID2] With Parallel Line #"
							formattedAssetId = ID + " - " + ID2 + " # " + ParallelLineNumber;
							break;
						default:
							formattedAssetId = ID;
							break;
					}
					break;
			}
			return formattedAssetId;
		}

		/// <summary>
		/// Returns the roadway display units from the user prefs or from /AssetManagement.config
		/// </summary>
		/// <returns></returns>
		public string GetRoadwayDisplayUnits()
		{
			// Resolution order: the user's preference if it is a string, then the config file's
			// default, then "feet". A preference that is not a string is ignored, just like a
			// missing one.
			string displayUnits = "feet";

			object objUnit = this.UserInfo.Preferences.Get("Welririx8", "AssetPreferences", "RWDisplayUnit");
			if ((objUnit != null) && (objUnit is string))
			{
				displayUnits = (string)objUnit;
			}
			else
			{
				// The path is appended to the server application path. The file is read on every
				// call that has no usable preference, with nothing cached.
				string fileName = @"/AssetManagement.config";
				XmlDocument doc = null;
				Result res = Welririx.Core.XmlUtils.LoadXMLDomFromFile(ServerApplication.Path + fileName, ref doc);
				if (res.IsSuccess)
				{
					XmlNode node = doc.SelectSingleNode(@"//ROADWAY/DEFAULTDISPLAYUNIT");
					string disUnit = node.Attributes["name"].Value;
					// An empty name attribute keeps "feet". If the node or the attribute is
					// missing, an exception is thrown, because the code reads node.Attributes
					// directly.
					if (disUnit != "")
					{
						displayUnits = disUnit;
					}
				}
			}

			return displayUnits;
		}
		#endregion


		#region Index interface methods

		/// <summary>
		/// Computes a length-weighted average index for the stretch from dStart to dEnd. Histories
		/// must be ordered newest first: each one claims only the parts of the stretch that no
		/// earlier history has covered yet. The result is written into oAssetIndexHist only when at
		/// least one history is given.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result RoadwayIndexAverage(double dStart, double dEnd, IAssetIndexHistory[] TempIndexHistories, ref IAssetIndexHistory oAssetIndexHist)
		{
			Result res = Result.Success;

			string sInspTableName = BaseClassUtil.GetAssetInspectionTableMoniker(this.AssetType.AssetType, "Service");
			double dAvgSum = 0;
			double dScore = 0, dLength = 0;
			double dScore_Det = 0, dAvgSum_Det = 0;
			// htStartEnd holds the still-uncovered pieces of the stretch, keyed by start with the
			// end as value. It begins as the single piece from dStart to dEnd, and each history
			// trims or splits these pieces.
			Hashtable htStartEnd = new Hashtable();

			htStartEnd.Add(dStart, dEnd);


			IComponent cmpAssetInsp = ServerApplication.NewComponent(sInspTableName, this.UserInfo);
			if ((int)TempIndexHistories.Length > 0)
			{
				// For each history, the matching inspection record is loaded to get the stretch it
				// covered (LinearFromFeet to LinearToFeet). A history whose inspection fails to
				// load is skipped and covers nothing.
				foreach (IAssetIndexHistory ndxhist in TempIndexHistories)
				{
					cmpAssetInsp.SetProperty("InspectionNumber", ndxhist.Inspection);
					res = cmpAssetInsp.LoadByKey();

					// res is overwritten on each load, so the returned Result reflects only the
					// last inspection loaded.
					if (res.IsSuccess)
					{
						double compstart = Welririx.Core.Converter.CastToDouble(cmpAssetInsp.GetProperty("LinearFromFeet"));
						double compend = Welririx.Core.Converter.CastToDouble(cmpAssetInsp.GetProperty("LinearToFeet"));

						//Get completion percentage
						Hashtable htTemp = new Hashtable();
						if (htStartEnd.Count > 0)
						{
							// Each uncovered piece either lies fully before or after the
							// inspection and is kept, or is fully covered, or is trimmed on one
							// side, or is split around an inner stretch. Worked example: stretch
							// 0–100, first history covers 20–60 with value 80, which adds 40×80
							// and leaves 0–20 and 60–100. A second history covering 0–100 with
							// value 50 adds 20×50 and 40×50, giving 6200/100 = 62.
							foreach (DictionaryEntry start in htStartEnd)
							{
								//If end comp is less than start asset.
								if (((compstart <= (double)start.Key) && (compend <= (double)start.Key)))
								{
									htTemp.Add(start.Key, start.Value);
								}
								//Else if start comp is greater than end of asset.
								else if (((compstart >= (double)start.Value) && (compend >= (double)start.Value)))
								{
									htTemp.Add(start.Key, start.Value);
								}
								//Else if start and end covers asset length.
								else if ((compstart <= (double)start.Key) && (compend >= (double)start.Value))
								{
									// The inspection spans the whole piece, so the full piece
									// length is weighted by this history's value and nothing of
									// the piece is kept.
									dAvgSum += ((double)start.Value - (double)start.Key) * ndxhist.IndexValue;
									dAvgSum_Det += ((double)start.Value - (double)start.Key) * ndxhist.DeterioratedValue;
									dLength += (double)start.Value - (double)start.Key;
								}
								//Else start is equel or less than asset start and end is less than asset. 
								else if ((compstart <= (double)start.Key) && (compend > (double)start.Key) && (compend <= (double)start.Value))
								{
									// The inspection covers the front of the piece up to compend.
									// That part is counted, and the rest, from compend to the
									// piece's end, stays uncovered.
									dAvgSum += (compend - (double)start.Key) * ndxhist.IndexValue;
									dAvgSum_Det += (compend - (double)start.Key) * ndxhist.DeterioratedValue;
									dLength += compend - (double)start.Key;
									htTemp.Add(compend, start.Value);
								}
								//Else start is greater than asst start and end is greater than asset.
								else if ((compend >= (double)start.Value) && (compstart < (double)start.Value) && (compend >= (double)start.Key))
								{
									dAvgSum += ((double)start.Value - compstart) * ndxhist.IndexValue;
									dAvgSum_Det += ((double)start.Value - compstart) * ndxhist.DeterioratedValue;
									dLength += (double)start.Value - compstart;
									// The inspection covers the tail of the piece from compstart.
									// That part is counted, and the front, from the piece's start
									// to compstart, stays uncovered.
									htTemp.Add(start.Key, compstart);
								}
								//Else start and end is with the assets start to end.
								else if ((compstart > (double)start.Key) && (compend < (double)start.Value))
								{
									// A zero-length inspection inside the piece covers nothing, so
									// the piece is kept whole. Otherwise the inner stretch is
									// counted and the piece is split into the two parts on either
									// side of it.
									if (compstart == compend)
									{
										htTemp.Add(start.Key, start.Value);
									}
									else
									{
										dAvgSum += (compend - compstart) * ndxhist.IndexValue;
										dAvgSum_Det += (compend - compstart) * ndxhist.DeterioratedValue;
										dLength += compend - compstart;
										htTemp.Add(start.Key, compstart);
										htTemp.Add(compend, start.Value);
									}
								}
							}
							// The new list of uncovered pieces replaces the old one, so the next,
							// older history can only fill gaps the newer ones left.
							htStartEnd.Clear();
							htStartEnd = htTemp;
						}
					}
				}
				// Dividing by the covered length, not the full stretch, gives the average over the
				// parts that some inspection reached. In the example above this is 6200/100.
				dScore = dAvgSum / dLength;
				dScore_Det = dAvgSum_Det / dLength;
				oAssetIndexHist.IndexValue = dScore;
				oAssetIndexHist.DeterioratedValue = dScore_Det;
				// Date, index and curve come from the first, most recent history. Inspection is
				// set to 1 and WorkOrder to a new unloaded work order, because the averaged value
				// is not tied to one inspection.
				oAssetIndexHist.InspectionDate = TempIndexHistories[0].InspectionDate;
				oAssetIndexHist.Index = TempIndexHistories[0].Index;
				oAssetIndexHist.Curve = TempIndexHistories[0].Curve;
				oAssetIndexHist.WorkOrder = (IWorkOrder)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", this.UserInfo);
				oAssetIndexHist.Inspection = 1;
			}
			return res;
		}

		/// <summary>
		/// Convenience overload that passes -1 for both distances. For roadways this means
		/// averaging over the whole roadway length.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result GetCurrentIndexes(bool bCurve, ref IAssetIndexHistory[] IndexHistories)
		{
			Result rReturn = Result.Success;
			rReturn += GetCurrentIndexes(bCurve, ref IndexHistories, -1, -1);

			return rReturn;
		}

		/// <summary>
		/// Returns one current history per condition index recorded for this asset. Non-roadway
		/// assets take the latest inspection per index. Roadway assets average all inspections per
		/// index along the roadway or the given stretch. With bCurve, each entry also gets a
		/// deteriorated value predicted to the current year.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public Result GetCurrentIndexes(bool bCurve, ref IAssetIndexHistory[] IndexHistories, double dFeetFromEntity, double dFeetToEntity)
		{
			Result rReturn = Result.Success;
			int nAssetType = this.AssetType.AssetType;


			string IndexHistoryTable = BaseClassUtil.GetIndexHistoryTableMoniker(nAssetType);
			string sTableName = GetTableName(nAssetType);

			//Retreive Old List for Comparison and Inclusion in Series
			IComponentCollection cmpCollIndexHist = (IComponentCollection)ServerApplication.NewComponent(IndexHistoryTable + "Collection", this.UserInfo);
			// This collection load is used only as a gate: if the asset has no index history at
			// all, the method returns early and leaves IndexHistories unchanged.
			cmpCollIndexHist.SetProperty("Asset", this.AssetKey);
			rReturn = cmpCollIndexHist.Load();
			if (rReturn.IsSuccess && !rReturn.IsNoDataFound)
			{
				DataSet ds = new DataSet();
				// Groups the asset's history rows by index key, so the row count gives the number
				// of distinct indexes and therefore the array size. The table name comes from
				// GetTableName, and the key is passed as a parameter.
				string sql = @"SELECT COMPKEY, INDEXKEY"
								+ " FROM " + sTableName
								+ " GROUP BY COMPKEY, INDEXKEY"
								+ " HAVING COMPKEY = @compKey";
				DBParameterCollection groupParams = new DBParameterCollection();
				groupParams.Add(new DBParameter("@compKey", this.AssetKey));

				rReturn += DataServices.ExecSQL(base.GetProvider(), sql, groupParams, out ds);
				if (rReturn.IsSuccess && ds.Tables[0].Rows.Count > 0)
				{
					// The array has one slot per distinct index. A slot can stay null when its
					// per-index lookup finds no row or the roadway cannot be loaded, because
					// nIndex advances only when a slot is filled.
					IndexHistories = new IAssetIndexHistory[ds.Tables[0].Rows.Count];
					int nIndex = 0;
					// Type 100 reads every history row from the roadway history table, ordered by
					// index key and then newest date first. That ordering gives the newest-first
					// input RoadwayIndexAverage needs within each index.
					if (this.AssetType.AssetType == 100)
					{
						DataSet dsRWIndex = new DataSet();

						sql = "SELECT COMPKEY, INDEXKEY, ADDDTTM, INSPKEY, INSPDATE, INSPCATEGORY, HISTKEY, INDEXVAL"
								 + " FROM ASSETMANAGEMENT_ROADWAY.CONDINDHIST WHERE COMPKEY = @compKey"
								 + " ORDER BY INDEXKEY, INSPDATE DESC";
						DBParameterCollection rwParams = new DBParameterCollection();
						rwParams.Add(new DBParameter("@compKey", this.AssetKey));
						rReturn += DataServices.ExecSQL(base.GetProvider(), sql, rwParams, out dsRWIndex);

						int IndexKey = 0;
						List<IAssetIndexHistory> TempIndexHistories = new List<IAssetIndexHistory>();

						foreach (DataRow dr in dsRWIndex.Tables[0].Rows)
						{
							// IndexKey 0 marks that no group has started yet. When the index key
							// changes, the finished group is averaged into the next array slot and
							// the buffer is cleared for the new index.
							if (IndexKey == 0)
								IndexKey = Converter.CastToInt(dr["INDEXKEY"]);

							if (IndexKey != Converter.CastToInt(dr["INDEXKEY"]))
							{
								rReturn += AverageAndAddRoadwayIndexHistory(TempIndexHistories, ref IndexHistories, ref nIndex, dFeetFromEntity, dFeetToEntity);
								TempIndexHistories.Clear();

								IndexKey = Converter.CastToInt(dr["INDEXKEY"]);
							}

							
								// A new index component and a new work order are loaded for every
								// row, even for rows that share the same index key.
								IAssetInspectionIndex ndx = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", UserInfo);		
								ndx.InspectionIndexKey = Converter.CastToInt(dr["INDEXKEY"]);
								rReturn += ndx.LoadByKey();

								IWorkOrder w = (IWorkOrder)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", UserInfo);
								w.WorkOrderNumber = Converter.CastToInt(dr["HISTKEY"]);
								rReturn += w.LoadByKey();

								IAssetIndexHistory TempIndexHist = new AssetIndexHistory();

                                // As in the other branch, INSPDATE dates the history where there is one,
                                // else ADDDTTM.
                                TempIndexHist.InspectionDate = (DateTime)dr["ADDDTTM"];
                                if (dr["INSPDATE"] != System.DBNull.Value)
                                    TempIndexHist.InspectionDate = (DateTime)dr["INSPDATE"];

								// Each row becomes a temporary history that records the inspection
								// key. RoadwayIndexAverage later loads that inspection to find the
								// stretch it covered.
								TempIndexHist.IndexValue = Converter.CastToDouble(dr["INDEXVAL"]);
								TempIndexHist.Index = ndx;
								TempIndexHist.Inspection = Converter.CastToInt(dr["INSPKEY"]);
								TempIndexHist.WorkOrder = w;
								TempIndexHist.Curve = "";
								// The curve name comes from an event handler registered under the
								// index's curve formula key, with this asset as the argument. If
								// the handler returns no string or the Result has failed, Curve
								// stays "" and no deteriorated value is set.
								if (bCurve)
								{
									object oCurveKey = null;
									double dPredictedValue = 0.0;
									rReturn += ServerApplication.InvokeSpecificEvent(ndx.CurveFormular.HandlerKey, UserInfo, ref oCurveKey, new object[] { this });
									if (oCurveKey != null && oCurveKey is string && rReturn.IsSuccess)
									{
										TempIndexHist.Curve = oCurveKey.ToString();
										IPredictiveCurve pc = (IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", UserInfo);
										if (pc != null)
										{
											pc.Name = (string)oCurveKey;
											// This assignment replaces the Result accumulated so
											// far, so earlier failures in this method are no
											// longer reported once a curve loads.
											rReturn = pc.LoadByID();
											if (rReturn.IsSuccess && !rReturn.IsNoDataFound)
											{
												// Predicts the value for the current year from the
												// inspection year and measured value. For example,
												// an inspection in 2015 with value 80 asks the curve
												// for its value at today's year starting from 80.
												rReturn += pc.PredictedYValue(TempIndexHist.InspectionDate.Year, TempIndexHist.IndexValue, (double)ServerApplication.GetDateToday().Year, out dPredictedValue);
												TempIndexHist.DeterioratedValue = dPredictedValue;
											}
											else
											{
												// A missing curve replaces rReturn with an error
												// carrying the localized message. The loop
												// continues, and later steps add to that error.
												string msg = ServerApplication.Strings.LoadLocalString("CurveNotFound", this, new string[] { (string)oCurveKey });
												rReturn = new Result(8925003, ResultSeverity.Error, msg);
											}
										}
									}
								}

								TempIndexHistories.Add(TempIndexHist);
							
						}
						
						// The last index group never meets a key change inside the loop, so it is
						// averaged here. With no rows at all, an empty buffer is passed and
						// RoadwayIndexAverage writes nothing into its result.
						rReturn += AverageAndAddRoadwayIndexHistory(TempIndexHistories, ref IndexHistories, ref nIndex, dFeetFromEntity, dFeetToEntity);
					}
					else
					{
						DataSet dsDataSet = new DataSet();
						// One query per distinct index. Ordering by INSPDATE descending makes the
						// first returned row the latest inspection for that index, and only that
						// row is used.
						sql = @"SELECT COMPKEY, INDEXKEY, ADDDTTM, INSPKEY, INSPDATE, INSPCATEGORY, HISTKEY, INDEXVAL"
								+ " FROM " + sTableName
								+ " WHERE COMPKEY = @compKey"
								+ " AND INDEXKEY = @indexKey"
								+ " ORDER BY INSPDATE DESC";
						foreach (DataRow dr in ds.Tables[0].Rows)
						{
							dsDataSet = new DataSet();
							DBParameterCollection dbParams = new DBParameterCollection();
							dbParams.Add(new DBParameter("@compKey", dr["COMPKEY"]));  //SqlServer
							dbParams.Add(new DBParameter("@indexKey", dr["INDEXKEY"]));  //SqlServer

							// The extra argument 1 is passed to ExecSQL alongside the parameters.
							// Either way, only the first row is read below.
							rReturn += DataServices.ExecSQL(base.GetProvider(), sql, 1, dbParams, out dsDataSet);
							if (rReturn.IsSuccess && dsDataSet.Tables[0].Rows.Count> 0)
							{
								DataRow drHist = dsDataSet.Tables[0].Rows[0];

								IAssetInspectionIndex ndx = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", this.UserInfo);
								ndx.InspectionIndexKey = Converter.CastToInt(drHist["INDEXKEY"]);
								rReturn += ndx.LoadByKey();

								IWorkOrder w = (IWorkOrder)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", this.UserInfo);
								// Unlike the roadway branch, this one checks the work order
								// component for null before loading it. A null work order is still
								// stored in the history.
								if (w != null)
								{
									w.WorkOrderNumber = Converter.CastToInt(drHist["HISTKEY"]);
									rReturn += w.LoadByKey();
								}
								IAssetIndexHistory TempIndexHist = new AssetIndexHistory();
								
								// INSPDATE may be null (e.g. for received data collections); fall back to ADDDTTM.
								if ( drHist["INSPDATE"] != System.DBNull.Value )
									TempIndexHist.InspectionDate = (DateTime)drHist["INSPDATE"];
								else
									TempIndexHist.InspectionDate = (DateTime)drHist["ADDDTTM"];

								TempIndexHist.IndexValue = Converter.CastToDouble(drHist["INDEXVAL"]);
								TempIndexHist.Index = ndx;
								TempIndexHist.Inspection = Converter.CastToInt(drHist["INSPKEY"]);
								TempIndexHist.WorkOrder = w;
								TempIndexHist.Curve = ""; //default
								if (bCurve)
								{
									object oCurveKey = null;
									double dPredictedValue = 0.0;
									rReturn += ServerApplication.InvokeSpecificEvent(ndx.CurveFormular.HandlerKey, this.UserInfo, ref oCurveKey, new object[] { this });
									if (oCurveKey != null && oCurveKey is string && rReturn.IsSuccess)
									{
										TempIndexHist.Curve = oCurveKey.ToString();
										IPredictiveCurve pc = (IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", this.UserInfo);
										if (pc != null)
										{
											pc.Name = (string)oCurveKey;
											rReturn = pc.LoadByID();
											if (rReturn.IsSuccess && !rReturn.IsNoDataFound)
											{
												rReturn += pc.PredictedYValue(TempIndexHist.InspectionDate.Year, TempIndexHist.IndexValue, (double)ServerApplication.GetDateToday().Year, out dPredictedValue);
												TempIndexHist.DeterioratedValue = dPredictedValue;
											}
											else
											{
												string msg = ServerApplication.Strings.LoadLocalString("CurveNotFound", this, new string[] { (string)oCurveKey });
												rReturn = new Result(8925003, ResultSeverity.Error, msg);
											}
										}
									}
								}
								// Filled slots are packed from the start of the array in the order
								// of the grouped rows, not by index key.
								IndexHistories[nIndex++] = TempIndexHist;
							}
						}
					}
				}
			}
			return rReturn;
		}

		/// <summary>
		/// Turns one index's buffered roadway histories into a single averaged entry in the next
		/// array slot. The roadway is loaded to get its full length for the default range.
		/// </summary>
		private Result AverageAndAddRoadwayIndexHistory(IList<IAssetIndexHistory> tmpNdxHist, ref IAssetIndexHistory[] IndexHistories, ref int indexer, double dFeetFromEntity, double dFeetToEntity)
		{
			Result rReturn = Result.Success;
			// The list is copied to an array because the caller clears and reuses the same list
			// right after this call returns.
			IAssetIndexHistory[] TempIndexHistories = new IAssetIndexHistory[tmpNdxHist.Count];
			tmpNdxHist.CopyTo(TempIndexHistories, 0);
			IAssetIndexHistory TempIndexHist = new AssetIndexHistory();

			//Average Index Values from Start to End
			IRoadway rw = (IRoadway)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", this.UserInfo);
			rw.AssetKey = this.AssetKey;
			rReturn += rw.LoadByKey();
			if (rReturn.IsSuccess && !rReturn.IsNoDataFound)
			{
				// -1 for both distances means the whole roadway, from 0 to RoadwayLengthInFeet.
				// Any other pair is used as the stretch in feet. If the roadway fails to load, no
				// slot is filled and the indexer does not move.
				if (dFeetFromEntity == -1 && dFeetToEntity == -1)
				{
					rReturn += RoadwayIndexAverage(0, rw.RoadwayLengthInFeet, TempIndexHistories, ref TempIndexHist);
					IndexHistories[indexer++] = TempIndexHist;
				}
				else
				{
					rReturn += RoadwayIndexAverage(dFeetFromEntity, dFeetToEntity, TempIndexHistories, ref TempIndexHist);
					IndexHistories[indexer++] = TempIndexHist;
				}
			}
			return rReturn;
		}

        /// <summary>
        /// Maps an asset type code to the table holding its index history, which GetCurrentIndexes
        /// queries directly with SQL. Codes without a case fall through to the agency-defined
        /// table.
        /// </summary>
        private string GetTableName(int iAssetType)
        {
            string sTableName = "";
            switch (iAssetType)
            {
                case 96: //building
                    sTableName = "ASSETMANAGEMENT_BUILDING.BLDGINDHIST";
                    break;
                case 110: //fleet equip
                    sTableName = "ASSETMANAGEMENT_FLEETMGMT.FEQINDHIST";
                    break;
                case 37: //Vehicle
                    sTableName = "ASSETMANAGEMENT_FLEETMGMT.VEHINDHIST";
                    break;
                case 79: //IW Leachfield
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWBFINDHIST";
                    break;
                case 80: //IW Lift station
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWLSINDHIST";
                    break;
                case 81: //IW MainLine
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWMNINDHIST";
                    break;
                case 82: //IW Manhole
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWMHINDHIST";
                    break;
                case 83: //IW ServiceLine
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWMSINDHIST";
                    break;
                case 84: //IW valve
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWNDINDHIST";
                    break;
                case 85: //IW Structure
                    sTableName = "ASSETMANAGEMENT_INDWASTE.IWSLINDHIST";
                    break;
                case 121: //Waste Container
                    sTableName = "AssetManagement_SolidWaste.WCINDHIST";
                    break;
                case 18: //Park
                    sTableName = "ASSETMANAGEMENT_PARK.PARKINDHIST";
                    break;
                case 3: //Plant Equipment
                    sTableName = "ASSETMANAGEMENT_PLANT.PEQINDHIST";
                    break;
                case 4: //Facility
                    sTableName = "ASSETMANAGEMENT_PLANT.FACINDHIST";
                    break;
                case 34: //FacilitySubUnit
                    sTableName = "ASSETMANAGEMENT_PLANT.FSUINDHIST";
                    break;
                case 75: //PlantManholeSection
                    sTableName = "ASSETMANAGEMENT_PLANT.PMSINDHIST";
                    break;
                case 90: //Railway Appurtenance
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RAPPINDHIST";
                    break;
                case 91: //Railway Crossing
                    sTableName = "ASSETMANAGEMENT_RAILWAY.XINGINDHIST";
                    break;
                case 89: //Railway Segment
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RSEGINDHIST";
                    break;
                case 92: //Railway Signal
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RSGNINDHIST";
                    break;
                case 93: //Railway Signal Location
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RSGLINDHIST";
                    break;
                case 94: //Railway Station
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RSTNINDHIST";
                    break;
                case 95: //Railway Yard
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RYRDINDHIST";
                    break;
                case 120: //Railway Bridge
                    sTableName = "ASSETMANAGEMENT_RAILWAY.RBRINDHIST";
                    break;
                case 102: //Reservoir
                    sTableName = "ASSETMANAGEMENT_RESERVOIR.RESINDHIST";
                    break;
                case 106: //Reservoir Inspection
                    sTableName = "ASSETMANAGEMENT_RESERVOIR.RINSINDHIST";
                    break;
                case 107: //Reservoir Maintenance
                    sTableName = "ASSETMANAGEMENT_RESERVOIR.RMSINDHIST";
                    break;
                case 105: //Reservoir Member
                    sTableName = "ASSETMANAGEMENT_RESERVOIR.REMBINDHIST";
                    break;
                case 104: //Reservoir Spillway
                    sTableName = "ASSETMANAGEMENT_RESERVOIR.RSPLINDHIST";
                    break;
                case 103: //Reservoir Structural Bay
                    sTableName = "ASSETMANAGEMENT_RESERVOIR.RSBINDHIST";
                    break;
                case 21: //Sewer MainLine
                    sTableName = "ASSETMANAGEMENT_SEWER.SMNINDHIST";
                    break;
                case 26: //Sewer ServiceLine
                    sTableName = "ASSETMANAGEMENT_SEWER.SSLINDHIST";
                    break;
                case 19: //Sewer Leach Field
                    sTableName = "ASSETMANAGEMENT_SEWER.SBFINDHIST";
                    break;
                case 15: //Sewer Lift Station
                    sTableName = "ASSETMANAGEMENT_SEWER.SLSINDHIST"; break;
                case 22: //Sewer ManHole
                    sTableName = "ASSETMANAGEMENT_SEWER.SMHINDHIST";
                    break;
                case 23: //Sewer ManHole Section
                    sTableName = "ASSETMANAGEMENT_SEWER.SMTRINDHIST";
                    break;
                case 115: //Sewer MS 4 Structural CoveredChannel
                    sTableName = "ASSETMANAGEMENT_SEWER.SMCINDHIST";
                    break;
                case 114: //Sewer MS 4 Structural OpenChannel
                    sTableName = "ASSETMANAGEMENT_SEWER.SMRINDHIST";
                    break;
                case 69: //Sewer MS 4 Structural Special
                    sTableName = "ASSETMANAGEMENT_SEWER.SMSINDHIST";
                    break;
                case 24: //Sewer Network
                    sTableName = "ASSETMANAGEMENT_SEWER.SNDINDHIST";
                    break;
                case 25: //Sewer Pump
                    sTableName = "ASSETMANAGEMENT_SEWER.SPINDHIST";
                    break;
                case 98: //Sewer Pump Station
                    sTableName = "ASSETMANAGEMENT_SEWER.SPLINDHIST";
                    break;
                case 35: //Sewer Valve
                    sTableName = "ASSETMANAGEMENT_SEWER.SVINDHIST";
                    break;
                case 87: //Storm Leach Field 
                    sTableName = "ASSETMANAGEMENT_STORM.STBFINDHIST";
                    break;
                case 28: //Storm Catch Basin Structure
                    sTableName = "ASSETMANAGEMENT_STORM.STCHINDHIST";
                    break;
                case 29: //Storm InfiLtration Basin
                    sTableName = "ASSETMANAGEMENT_STORM.STININDHIST";
                    break;
                case 111: //Storm Low Vegetation Structure
                    sTableName = "ASSETMANAGEMENT_STORM.STLVINDHIST";
                    break;
                case 77: //Storm Lift Station
                    sTableName = "ASSETMANAGEMENT_STORM.STLSINDHIST";
                    break;
                case 31: //Storm MainLine
                    sTableName = "ASSETMANAGEMENT_STORM.STMNINDHIST";
                    break;
                case 30: //Storm Manhole Structure
                    sTableName = "ASSETMANAGEMENT_STORM.STMHINDHIST";
                    break;
                case 88: //Storm Manhole Subsection
                    sTableName = "ASSETMANAGEMENT_STORM.STMTINDHIST";
                    break;
                case 117: //Storm MS 4 Structural CoveredChannel
                    sTableName = "ASSETMANAGEMENT_STORM.STMCINDHIST";
                    break;
                case 116: //Storm MS 4 Structural OpenChannel Structure
                    sTableName = "ASSETMANAGEMENT_STORM.STMRINDHIST";
                    break;
                case 72: //Storm MS 4 Structural Special
                    sTableName = "ASSETMANAGEMENT_STORM.STMSINDHIST";
                    break;
                case 32: //Storm Network
                    sTableName = "ASSETMANAGEMENT_STORM.STNDINDHIST";
                    break;
                case 48: //Storm Pond
                    sTableName = "ASSETMANAGEMENT_STORM.STPINDHIST";
                    break;
                case 33: //Storm ServiceLine
                    sTableName = "ASSETMANAGEMENT_STORM.STSLINDHIST";
                    break;
                case 108: //Stormwater Service Basin
                    sTableName = "ASSETMANAGEMENT_STORM.STSBINDHIST"; break;
                case 49: //Storm Vegetative Diversion
                    sTableName = "ASSETMANAGEMENT_STORM.STVINDHIST";
                    break;
                case 16: //Street Approach
                    sTableName = "ASSETMANAGEMENT_STREET.APPINDHIST";
                    break;
                case 66: //Street Bridge
                    sTableName = "ASSETMANAGEMENT_STREET.BRINDHIST";
                    break;
                case 113: //Street Culvert
                    sTableName = "ASSETMANAGEMENT_STREET.CULINDHIST";
                    break;
                case 13: //Street Intersection
                    sTableName = "ASSETMANAGEMENT_STREET.ININDHIST";
                    break;
                case 14: //Street Landscape
                    sTableName = "ASSETMANAGEMENT_STREET.LANDINDHIST";
                    break;
                case 73: //Street Light
                    sTableName = "ASSETMANAGEMENT_STREET.LGHTINDHIST";
                    break;
                case 97: //Street Pole
                    sTableName = "ASSETMANAGEMENT_STREET.SWINDHIST";
                    break;
                case 20: //Street Sign
                    sTableName = "ASSETMANAGEMENT_STREET.SIGNINDHIST";
                    break;
                case 74: //Street Signal
                    sTableName = "ASSETMANAGEMENT_STREET.SGNLINDHIST";
                    break;
                case 68: //Street Siretsegment
                    sTableName = "ASSETMANAGEMENT_STREET.SEGINDHIST";
                    break;
                case 112: //Street Support
                    sTableName = "ASSETMANAGEMENT_STREET.SUPINDHIST";
                    break;
                case 36: //Street Tree
                    sTableName = "ASSETMANAGEMENT_STREET.TRINDHIST";
                    break;
                case 109: //UsageArea
                    sTableName = "ASSETMANAGEMENT_USAGEAREA.AREAINDHIST";
                    break;
                case 86: //UsageAreaComplex
                    sTableName = "ASSETMANAGEMENT_USAGEAREA.CPLXINDHIST";
                    break;
                case 38: //Water Backflow
                    sTableName = "ASSETMANAGEMENT_WATER.WBFINDHIST";
                    break;
                case 12: //Water Hydrant
                    sTableName = "ASSETMANAGEMENT_WATER.WHYINDHIST";
                    break;
                case 41: //Water MainLine
                    sTableName = "ASSETMANAGEMENT_WATER.WMNINDHIST";
                    break;
                case 42: //Water Meter
                    sTableName = "ASSETMANAGEMENT_WATER.WMTRINDHIST";
                    break;
                case 119: //Water MS 4 Structural covered Channel
                    sTableName = "ASSETMANAGEMENT_WATER.WMCINDHIST";
                    break;
                case 118: //Water MS 4 Structural Open Channel
                    sTableName = "ASSETMANAGEMENT_WATER.WMRINDHIST";
                    break;
                case 70: //Water MS 4 Structural Special
                    sTableName = "ASSETMANAGEMENT_WATER.WMSINDHIST";
                    break;
                case 43: //Water Network
                    sTableName = "ASSETMANAGEMENT_WATER.WNDINDHIST"; break;
                case 44: //Water Pump
                    sTableName = "ASSETMANAGEMENT_WATER.WPINDHIST";
                    break;
                case 78: //water Pump Station
                    sTableName = "ASSETMANAGEMENT_WATER.WPSINDHIST";
                    break;
                case 45: //Water ServiceLine
                    sTableName = "ASSETMANAGEMENT_WATER.WSLINDHIST";
                    break;
                case 67: //Water Supply
                    sTableName = "ASSETMANAGEMENT_WATER.WSUINDHIST";
                    break;
                case 99: //Water Treatment Plant
                    sTableName = "ASSETMANAGEMENT_WATER.WPLINDHIST";
                    break;
                case 46: //Water Valve
                    sTableName = "ASSETMANAGEMENT_WATER.WVINDHIST";
                    break;
                case 40: //Water Well
                    sTableName = "ASSETMANAGEMENT_WATER.WELLINDHIST";
                    break;
                case 100://RoadWay
                    sTableName = "ASSETMANAGEMENT_ROADWAY.CONDINDHIST";
                    break;
                // Any code not listed, including new asset types, reads from the agency-defined
                // history table. A new built-in type with its own table needs a case added here.
                default:
                    sTableName = "ASSETMANAGEMENT_AGENCYDEFINED.INDEXHISTORY";
                    break;
            }

            return sTableName;
        }
		#endregion
	}
}
