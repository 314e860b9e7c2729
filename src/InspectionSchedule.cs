/*
 * Creates inspection records for assets from inspection schedules, either for one schedule or as a
 * batch task. Run reads an XML task condition, loads the schedules that match its filters, and
 * calls GenerateInspections for each one with a window ending DaysInAdvance days from today.
 * GenerateInspections reloads the schedule and gets a start date from GetInspectionStartDate. It
 * then steps dates by the time interval, moves each date onto an allowed day and into the cycle
 * window, and creates one inspection per date through CreateNewInspection, adding a row to a
 * shared DataTable. Afterwards it writes the next raw date back to ScheduledDateTime; Add and
 * Update refresh InspectionTypeCode before saving, inside a named transaction.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.AccessControl;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement.Water;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Business Component Class
	/// </summary>
	[Serializable()]	public class InspectionSchedule : InspectionScheduleBase, IInspectionSchedule, IBatchProcess
	{
		#region Constructors

		/// <summary>
		/// Method
		/// </summary>
		public InspectionSchedule() : base() { }

		/// <summary>
		/// Constructor for serialization only.
		/// </summary>
		/// <param name="info">Serializaton information.</param>
		/// <param name="context">Streaming context.</param>
		public InspectionSchedule(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// do nothing, its here to handled the serialization
			// and the action of calling base(info, context) is
			// makes sure that the business components internal
			// serialization is called.
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// Method
		/// </summary>		
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionSchedule()
		{
			// Goes through Add, so callers of the old name still get the type code refresh and the
			// transaction that Add wraps around the insert.
			return Add();
		}

		/// <summary>
		/// Method
		/// </summary>		
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionSchedule()
		{
			// Goes through Update, so the type code refresh and the transaction wrapping still
			// apply.
			return Update();
		}

		/// <summary>
		/// Copies the display code of the schedule's inspection type into InspectionTypeCode. The
		/// type table is chosen from the asset's type and the name of the inspection source. When
		/// no table name comes back, or the component cannot be created, the code is left as it was
		/// and Success is returned.
		/// </summary>
		private Result SetInspectionTypeCode()
		{
			Result result = Result.Success;
			// The source enum is turned into its name with ToString, so the lookup depends on the
			// enum member names.
			string strInspType = BaseClassUtil.GetAssetInspectionTypeTableMoniker(((IAsset)this.Asset).AssetType.AssetType, this.InspectionSource.ToString());
			if (strInspType != null && strInspType.Length > 0)
			{
				IComponent iInspType = ServerApplication.NewComponent(strInspType, base.UserInfo);
				if (iInspType != null)
				{
					iInspType.SetProperty("InspectionTypeKey", this.InspectionType);
					result = iInspType.LoadByKey();
					// The method returns the result of LoadByKey; the code is read from the
					// component's InspectionType property either way.
					this.InspectionTypeCode = iInspType.GetProperty("InspectionType").ToString();
				}
			}
			return result;
		}

		/// <summary>
		/// Generate Inspections From the InspectionSchedule
		/// </summary>
		public Result GenerateInspections(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt)
		{
			// Works on the schedule loaded from scheduleKey, not on this instance. Every
			// inspection due up to endOfDateRange gets one row appended to dt, and the caller may
			// pass one table across many schedules. An expired schedule, a schedule on hold, or
			// one whose cycle starts and ends on the same month and day returns Success and
			// creates nothing.
			Result result = Result.Success;
			bool bActiveSchedDate = false;
			//variable set when a new inspection was created
			bool createNewInspection = false;

			// Columns are added only when the table is empty, so a table reused across schedules
			// keeps one layout. The order must match the object array that CreateNewInspection
			// passes to Rows.Add.
			if (dt.Columns.Count == 0)
			{
				dt.Columns.Add("gcAssetType", typeof(System.Int32));
				dt.Columns.Add("gcInspNo", typeof(System.Int32));
				dt.Columns.Add("gcAssetID", typeof(System.String));
				dt.Columns.Add("gcInspSource", typeof(System.String));
				dt.Columns.Add("gcInspType", typeof(System.String));
				dt.Columns.Add("gcNextSchedDate", typeof(System.DateTime));
			}

			//Refetch the Schedule to make sure it hasn't recently expired.
			IInspectionSchedule isched = (IInspectionSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.InspectionSchedule", null, user);
			((IInspectionScheduleBase)isched).InspectionScheduleKey = scheduleKey;
			// The result is accumulated, so a failed load makes IsSuccess false and the generation
			// block below is skipped.
			result += isched.LoadByKey();

			//Allowing a Schedule to expire today, otherwise Schedule was being set to
			//Expire today before all inspections could be created.				
			if ((((IInspectionScheduleBase)isched).ExpireDate > ServerApplication.GetDateToday())
				|| (((IInspectionScheduleBase)isched).ExpireDate == NullDefault.DateTimeDefault))
			{
				// The schedule counts as active when its expire date lies after
				// ServerApplication.GetDateToday(), or when the expire date was never set (the
				// default date).
				bActiveSchedDate = true;
			}

			//Schedules whose cycle from and to dates fall on the same month and day are not processed.
			bool bProcessCycleDates = true;
			// Only month and day are compared, so a cycle from March 5 to March 5 of any years
			// stops all generation. The check runs only when a cycle start is set.
			if (((IInspectionScheduleBase)isched).CycleFromMonthDay != NullDefault.DateTimeDefault)
			{
				if (((IInspectionScheduleBase)isched).CycleToMonthDay.Month == ((IInspectionScheduleBase)isched).CycleFromMonthDay.Month)
				{
					if (((IInspectionScheduleBase)isched).CycleToMonthDay.Day == ((IInspectionScheduleBase)isched).CycleFromMonthDay.Day)
					{
						bProcessCycleDates = false;
					}
				}
			}

			if (result.IsSuccess != false)
			{
				if (bActiveSchedDate == true)
				{
					if (bProcessCycleDates == true && (!((IInspectionScheduleBase)isched).OnHold))
					{
						bool createNextInspection = true;
						bool createSingleInspection = false;
						bool bNonEmptyInspNeeded = false;

						// The first out flag is true when a usage inspection is due, and the start
						// date is then today. The second flag is false when the schedule
						// reschedules by completion date and some existing inspection is still
						// open; the time loop below then creates nothing.
						DateTime nextInspectionDate = GetInspectionStartDate(isched, user, out createSingleInspection, out createNextInspection);
						// Kept fixed as the lower bound that the retry checks below compare
						// against.
						DateTime inspectionStartDate = nextInspectionDate;
						DateTime nextAdjustedInspectionDate = NullDefault.DateTimeDefault;

						// Reports a fatal result instead of generating anything.
						if ((((IInspectionScheduleBase)isched).UsageInterval == 0) && (((IInspectionScheduleBase)isched).TimeInterval == 0))
						{
							result += new Result(68000, ResultSeverity.Fatal, "Both usage and time interval cannot be 0");
						}
						else
						{
							//time based schedule without a usage inspection due
							if (((IInspectionScheduleBase)isched).TimeInterval != 0 && createSingleInspection == false && nextInspectionDate != NullDefault.DateTimeDefault)
							{
								//adjust the endOfDateRange to the end of the day
								endOfDateRange = new DateTime(endOfDateRange.Year, endOfDateRange.Month, endOfDateRange.Day, 23, 59, 59);
								// The first candidate is the start date moved forward to an
								// allowed day. For a monthly schedule set to the last day of the
								// month, it is the month end moved backward instead.
								nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(isched, user, inspectionStartDate);

								// When the adjusted date falls outside the cycle window, both
								// dates can be replaced by the start of the next cycle.
								AdjustDatesForCycleBounds(isched, user, endOfDateRange, ref nextInspectionDate, ref nextAdjustedInspectionDate);
								
								// Moving backward from month end can land before the start.
								// Example: monthly, last day of month, weekdays only, start Sunday
								// March 31: the adjusted date is Friday March 29, so the schedule
								// skips one interval to April 30.
								if (nextAdjustedInspectionDate < inspectionStartDate)
								{
									nextInspectionDate = DetermineNextInspectionDateOffsetByInterval(isched, user, inspectionStartDate);
									nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(isched, user, nextInspectionDate);
								}

								// The first retry did not apply cycle bounds. This repeat takes
								// the same one-interval step from the start and then applies them.
								if (nextAdjustedInspectionDate < inspectionStartDate)
								{
									nextInspectionDate = DetermineNextInspectionDateOffsetByInterval(isched, user, inspectionStartDate);
									nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(isched, user, nextInspectionDate);
									AdjustDatesForCycleBounds(isched, user, endOfDateRange, ref nextInspectionDate, ref nextAdjustedInspectionDate);
								}
								// Creates one inspection per adjusted date up to the end of the
								// window. A schedule rescheduled by completion date stops after
								// the first, so only one inspection is created per run in that
								// mode.
								while (nextAdjustedInspectionDate <= endOfDateRange && (createNextInspection == true))
								{
									// createNewInspection is true only when the inspection was
									// added and committed. The date still advances when creation
									// fails.
									result += CreateNewInspection(isched, user, nextAdjustedInspectionDate, ref dt, out createNewInspection);
									if (createNewInspection == true)
									{
										bNonEmptyInspNeeded = true;
									}
									if (isched.RescheduleMethod == RescheduleBy.CompleteDate)
									{
										createNextInspection = false;
									}
									else
									{
										// The raw date keeps stepping by the interval until the
										// adjusted date differs from the one just used, so two raw
										// dates cannot yield the same day. Example: daily,
										// weekdays only, Monday just created from raw Saturday:
										// raw Sunday gives Monday again, raw Monday gives Monday
										// again, raw Tuesday gives Tuesday.
										DateTime tempNextDate = nextAdjustedInspectionDate;
										do
										{
											nextInspectionDate = DetermineNextInspectionDateOffsetByInterval(isched, user, nextInspectionDate);
											nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(isched, user, nextInspectionDate);
											AdjustDatesForCycleBounds(isched, user, endOfDateRange, ref nextInspectionDate, ref nextAdjustedInspectionDate);
										} while (nextAdjustedInspectionDate == tempNextDate);
									}
								}
							}
							else if (createSingleInspection == true)
							{
								// Usage-due path: one inspection dated today, whatever the time
								// interval.
								result += CreateNewInspection(isched, user, nextInspectionDate, ref dt, out createNewInspection);
								if (createNewInspection == true)
								{
									bNonEmptyInspNeeded = true;
								}
								// With a time interval, the next time-based date is worked out so
								// it can be stored as ScheduledDateTime. With a time interval of
								// 0, nextAdjustedInspectionDate stays unset and the schedule is
								// not updated below.
								if (((IInspectionScheduleBase)isched).TimeInterval != 0)
								{
									nextInspectionDate = DetermineNextInspectionDateOffsetByInterval(isched, user, nextInspectionDate);
									nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(isched, user, nextInspectionDate);
									AdjustDatesForCycleBounds(isched, user, endOfDateRange, ref nextInspectionDate, ref nextAdjustedInspectionDate);
								}
							}
						}

						// Runs only when at least one inspection was created and a next date
						// exists. It stores the raw (unadjusted) next date, which becomes the
						// start date next time for schedules rescheduled by schedule date. This
						// transaction is separate from each inspection's own, so a failure here
						// leaves committed inspections in place.
						if (bNonEmptyInspNeeded == true && nextAdjustedInspectionDate != NullDefault.DateTimeDefault)
						{
							isched.BeginTransaction("GenerateInspections");
							((IInspectionScheduleBase)isched).ScheduledDateTime = nextInspectionDate;
							result += isched.Update();
							if (result.IsSuccess)
								result = isched.CommitTransaction("GenerateInspections");
							else
								result += isched.RollBackTransaction("GenerateInspections");
						}
					}
				}
			}			
			// The result combines every load, creation and update result from the run; one failure
			// marks it failed even though other inspections were created.
			return result;	
		}
		#region IBatchProcess Members

		/// <summary>
		/// Generates inspections for the schedules selected by the batch task's configuration
		/// </summary>
		/// <param name="oTaskRunner"></param>
		/// <returns></returns>
		public Result Run(IWelririxBatchTask oTaskRunner)
		{
			// Returns Success without doing anything unless the task's schedule key is greater
			// than 1.
			Result res = Result.Success;

			if (oTaskRunner.Schedule.ScheduleKey > 1)
			{
				int daysinadvance = 0;
				InspectionScheduleConfig iInspectionConfig = new InspectionScheduleConfig();
				ITask iTask = (ITask)(ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Task", base.UserInfo));
				IInspectionSchedule iInspectionSchedule = (IInspectionSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.InspectionSchedule", base.UserInfo);
				IInspectionScheduleCollection iInspSchedColl = (IInspectionScheduleCollection)ServerApplication.NewComponent("Welririx.AssetManagement.InspectionScheduleCollection", base.UserInfo);

				if (iInspectionConfig != null
					&& iTask != null
					&& iInspectionSchedule != null
					&& iInspSchedColl != null)
				{
					// The task's Condition text holds the XML that is deserialized into
					// InspectionScheduleConfig.
					iTask.TaskKey = ((ITaskBase)oTaskRunner.Schedule.Task).TaskKey;
					res = iTask.LoadByKey();
					if (res.IsSuccess && !res.IsNoDataFound)
					{
						XmlSerializer xmlConfig = new XmlSerializer(typeof(InspectionScheduleConfig));
						StringReader strConfig = new StringReader(((ITaskBase)iTask).Condition);
						XmlReaderSettings readerSettings = new XmlReaderSettings();
						// With DTD processing prohibited and no resolver, the reader does not
						// expand DTDs or fetch external resources while reading the condition.
						readerSettings.DtdProcessing = DtdProcessing.Prohibit;
						readerSettings.XmlResolver = null;
						using (XmlReader configReader = XmlReader.Create(strConfig, readerSettings))
						{
							iInspectionConfig = (InspectionScheduleConfig)xmlConfig.Deserialize(configReader);
						}

						daysinadvance = iInspectionConfig.DaysInAdvance;

						DateTime currDate = ServerApplication.GetDateToday();
						// Window end is today plus DaysInAdvance. For example, 14 gives
						// inspections due up to 14 days ahead, and GenerateInspections extends
						// that day to 23:59:59.
						DateTime dateToCallGenerate = currDate.AddDays(daysinadvance);

						// Asset type, inspection source and inspection type must all be set;
						// otherwise the run returns without loading any schedule.
						if (iInspectionConfig.AssetType != 0 && iInspectionConfig.InspectionSource != "" && iInspectionConfig.InspectionType != "")
						{
							int inspTypeKey = 0;
							// The configured type code is turned into its key through the asset
							// type's inspection type table. When no table name comes back,
							// inspTypeKey stays 0 and the type filter below matches on 0.
							string inspTypeTableName = BaseClassUtil.GetAssetInspectionTypeTableMoniker(iInspectionConfig.AssetType, iInspectionConfig.InspectionSource);
							if (inspTypeTableName != null)
							{
								IComponent iInspType = ServerApplication.NewComponent(inspTypeTableName, base.UserInfo);
								iInspType.SetProperty("InspectionType", iInspectionConfig.InspectionType);
								res += iInspType.LoadByID();
								if (res.IsSuccess && !res.IsNoDataFound)
								{
									inspTypeKey = Converter.CastToInt(iInspType.GetProperty("InspectionTypeKey"));
								}
							}
							if (res.IsSuccess)
							{
								DBOperativeCollection opCol = new DBOperativeCollection();
								// A filter is added only for each value that is set. All filters
								// are combined in one load, and the asset and asset type filters
								// need a value above 1.
								if (iInspectionConfig.Asset > 1)
								{
									opCol.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.Asset", ComparisonOperator.Equal, iInspectionConfig.Asset));
								}
								if (iInspectionConfig.AssetType > 1)
								{
									opCol.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.Asset.AssetType", ComparisonOperator.Equal, iInspectionConfig.AssetType));
								}
								if (iInspectionConfig.InspectionSource != "")
								{
									// The source name is mapped to its single-letter code; a name
									// the map does not know filters on an empty string.
									opCol.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.InspectionSource", ComparisonOperator.Equal, DetermineInspectionSource(iInspectionConfig.InspectionSource)));
								}
								if (iInspectionConfig.InspectionType != "")
								{
									opCol.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.InspectionType", ComparisonOperator.Equal, inspTypeKey));
								}
								if (iInspectionConfig.AssignTo != "")
								{
									opCol.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.AssignedTo.EmployeeID", ComparisonOperator.Equal, iInspectionConfig.AssignTo));
								}
								if (iInspectionConfig.Responsibility != "")
								{
									opCol.Add(new IDOperativeByCommonID("AssetManagement", "InspectionSchedule.Responsibility.Code", ComparisonOperator.Equal, iInspectionConfig.Responsibility));
								}
								res += iInspSchedColl.Load(opCol);

								if (res.IsSuccess && !res.IsNoDataFound)
								{
									// One table is shared across every schedule in the run and
									// disposed afterwards, so its rows are not passed back to the
									// task.
									DataTable dTab = new DataTable();
									foreach (IInspectionSchedule iNextSched in iInspSchedColl)
									{
										// Each schedule reloads itself by key inside
										// GenerateInspections. Results accumulate, so one failing
										// schedule marks the run failed but does not stop the
										// schedules after it.
										res += iNextSched.GenerateInspections(iNextSched.InspectionScheduleKey, dateToCallGenerate, base.UserInfo, ref dTab);
									}
									dTab.Dispose();
								}
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Maps a source name to the code stored on schedules, for example "Component" to "P". The
		/// match is case-sensitive, and any other name gives an empty string.
		/// </summary>
		private String DetermineInspectionSource(String str)
		{
			String strSource = "";
			switch (str)
			{
				case "Service":                    strSource = "S";
							   break;
				case "Condition":                  strSource = "C";
							   break;
				case "Component":                  strSource = "P";
							   break;
				case "Feature":                    strSource = "F";
							   break;
				default:
							   break;
			}
			return strSource;
		}

		/// <summary>
		/// Method
		/// </summary>
		public Result Halt(IWelririxBatchTask oTask)
		{
			// There is no work in progress to stop, so this returns Success.
			Result res = Result.Success;
			return res;
		}

		/// <summary>
		/// Method
		/// </summary>
		public Result TimeExpired(IWelririxBatchTask oTask)
		{
			// Timing out is handled the same way as a halt.
			Result res = Result.Success;
			res = Halt(oTask);
			return res;
		}
		#endregion

		/// <summary>
		/// Create a new inspection based on the schedule
		/// </summary>
		public Result CreateNewInspection(IInspectionSchedule sched, IAccessUser user, DateTime nextScheduledDateTime, ref DataTable dTab, out bool generatedOneInspection)
		{
			// The inspection table is chosen from the asset's type and the source name. When no
			// table name comes back, nothing is created, the flag stays false and Success is
			// returned. The schedule's asset, assignee, responsibility, instructions and type are
			// copied onto the new inspection.
			Result result = Result.Success;
			generatedOneInspection = false;

			string sInspSource = ((AssetInspectionSource)((IInspectionScheduleBase)sched).InspectionSource).ToString();
			int assetTypeKey = ((IAssetType)((IAsset)((IInspectionScheduleBase)sched).Asset).AssetType).AssetType;
			string sAssetInspTableMoniker = BaseClassUtil.GetAssetInspectionTableMoniker(assetTypeKey, sInspSource);
			if (sAssetInspTableMoniker != null)
			{
				IComponent icompInsp = ServerApplication.NewComponent(sAssetInspTableMoniker, user);
				icompInsp.SetProperty("InspectionSchedule.InspectionScheduleKey", ((IInspectionScheduleBase)sched).InspectionScheduleKey);
				icompInsp.SetProperty("InspectionType.InspectionTypeKey", ((IInspectionScheduleBase)sched).InspectionType);
				icompInsp.SetProperty("Asset", ((IInspectionScheduleBase)sched).Asset);
				icompInsp.SetProperty("AssignedTo", ((IInspectionScheduleBase)sched).AssignedTo);
				icompInsp.SetProperty("Responsibility", ((IInspectionScheduleBase)sched).Responsibility);
				icompInsp.SetProperty("Comments", ((IInspectionScheduleBase)sched).SpecialInstructions);
				icompInsp.SetProperty("ScheduledDateTime", nextScheduledDateTime);
				// IndexOf greater than 0 means the text occurs after the first character. Building
				// tables get floor and room, and roadway tables get the linear extents in both
				// feet and meters.
				if (sAssetInspTableMoniker.IndexOf("BLDG") > 0)
				{
					icompInsp.SetProperty("BuildingFloor", ((IInspectionScheduleBase)sched).BuildingFloor);
					icompInsp.SetProperty("BuildingRoom", ((IInspectionScheduleBase)sched).BuildingRoom);
				}
				if (sAssetInspTableMoniker.IndexOf("Roadway") > 0)
				{
					icompInsp.SetProperty("LinearFromFeet", ((IInspectionScheduleBase)sched).LinearFromFeet);
					icompInsp.SetProperty("LinearFromMeters", ((IInspectionScheduleBase)sched).LinearFromMeters);
					icompInsp.SetProperty("LinearToFeet", ((IInspectionScheduleBase)sched).LinearToFeet);
					icompInsp.SetProperty("LinearToMeters", ((IInspectionScheduleBase)sched).LinearToMeters);
				}

				// Each inspection has its own transaction. A rollback is issued only when Add
				// fails; if the commit fails, no row is written and the flag stays false.
				result += icompInsp.BeginTransaction("Inspection");
				if (result.IsSuccess)
				{
					result += icompInsp.Add();
					if (result.IsSuccess)
					{
						result += icompInsp.CommitTransaction("Inspection");
						if (result.IsSuccess)
						{
							generatedOneInspection = true;
							// The inspection number is read after the commit and goes into the
							// report row.
							int iInspNum = Converter.CastToInt(icompInsp.GetProperty("InspectionNumber"));
							// Code to get InspectionTypeCode
							string moniker = BaseClassUtil.GetAssetInspectionTypeTableMoniker(assetTypeKey, sInspSource);
							IComponent comp = ServerApplication.NewComponent(moniker, user);
							comp.SetProperty("InspectionTypeKey", ((IInspectionScheduleBase)sched).InspectionType);
							result += comp.LoadByKey();
							// The numeric type key is the fallback text when the type lookup fails
							// or finds nothing. That lookup result is still added to the returned
							// result even though the inspection is already committed.
							string strInspType = ((IInspectionScheduleBase)sched).InspectionType.ToString();
							
							if (result.IsSuccess && !result.IsNoDataFound)
							{
								strInspType = comp.GetProperty("InspectionType").ToString();
							}
							// The values follow the column order set up in GenerateInspections:
							// asset type, inspection number, asset ID, source name, type code,
							// scheduled date.
							dTab.Rows.Add(new Object[] { assetTypeKey, iInspNum, ((IInspectionScheduleBase)sched).Asset.ID, sInspSource, strInspType, nextScheduledDateTime }); 
						}
					}
					else
					{
						result += icompInsp.RollBackTransaction("Inspection");
					}
				}
			}
			return result;
		}

		public DateTime GetInspectionStartDate(IInspectionSchedule sched, IAccessUser user, out bool usageInspDue, out bool allInspectionsCompleted)
		{
			// Chooses the first date and two flags. A due usage inspection gives today. A schedule
			// rescheduled by completion date gives today when no inspections exist; otherwise it
			// gives the stored scheduled date (today if unset) and reports whether all inspections
			// are complete. A schedule rescheduled by schedule date gives the stored date or
			// today. Any other method, a null collection or a failed load gives the default date,
			// with allInspectionsCompleted left true.
			Result result = Result.Success;
			DateTime retDate = NullDefault.DateTimeDefault;
			usageInspDue = false;
			allInspectionsCompleted = true;
			if (IsUsageInspectionDue(sched, user))
			{
				retDate = ServerApplication.GetDateToday();
				usageInspDue = true;
			}
			else if (((IInspectionScheduleBase)sched).RescheduleMethod == RescheduleBy.CompleteDate)
			{
				// Called on sched, so the collection type comes from that schedule's asset and
				// source rather than from this instance.
				IComponentCollection iInspColl = sched.GetInspectionCollection();
				if (iInspColl != null)
				{
					result += iInspColl.SetProperty("InspectionSchedule", ((IComponent)sched).GetProperty("InspectionScheduleKey"));
					result += iInspColl.SetProperty("InspectionType", ((IComponent)sched).GetProperty("InspectionType"));
					if (result.IsSuccess)
					{
						result += iInspColl.Load();
						if (result.IsSuccess)
						{
							if (iInspColl.Count == 0)
							{
								retDate = ServerApplication.GetDateToday();
							}
							else
							{
								retDate = ((IInspectionScheduleBase)sched).ScheduledDateTime;
								if (retDate == NullDefault.DateTimeDefault)
								{
									retDate = ServerApplication.GetDateToday();
								}
								allInspectionsCompleted = AllInspectionsAreCompleted(iInspColl);
							}
						}
					}
				}
			}
			else if(((IInspectionScheduleBase)sched).RescheduleMethod == RescheduleBy.ScheduleDate)
			{
				if (((IInspectionScheduleBase)sched).ScheduledDateTime != NullDefault.DateTimeDefault)
				{
					retDate = ((IInspectionScheduleBase)sched).ScheduledDateTime;
				}
				else
				{
					retDate = ServerApplication.GetDateToday();
				}
			}
			return retDate;
		}

		/// <summary>
		/// Builds the collection type name by appending "Collection" to the inspection table name
		/// for this instance's asset type and source. It returns null when no table name exists.
		/// </summary>
		public IComponentCollection GetInspectionCollection()
		{
			IComponentCollection compColl = null;
			string sInspSource = ((AssetInspectionSource)InspectionSource).ToString();
			int assetTypeKey = ((IAssetType)((IAsset)Asset).AssetType).AssetType;
			string sAssetInspTableMoniker = BaseClassUtil.GetAssetInspectionTableMoniker(assetTypeKey, sInspSource);

			if (sAssetInspTableMoniker != null)
			{
				sAssetInspTableMoniker = sAssetInspTableMoniker + "Collection";
				compColl = (IComponentCollection)ServerApplication.NewComponent(sAssetInspTableMoniker, UserInfo);
			}
			return compColl;
		}

		/// <summary>
		/// Determine if a Usage inspection is due based on Inspection Schedule 
		/// </summary>
		/// <returns>True if inspection is due and should occur, otherwise False</returns>
		public bool IsUsageInspectionDue(IInspectionSchedule sched, IAccessUser user)
		{
			// A usage inspection is due when the asset type supports usage, UsageInterval is
			// positive, and either there are no inspections for this asset, schedule and type, or
			// all of them are complete and usage has reached the reading near the latest
			// completion plus the interval. Example: reading 1200 near completion, interval 500:
			// due once TotalUsage is at least 1700.
			Result result = Result.Success;
			bool usageInspectionIsDue = false;
			//
			// Set AssetType for Retrieving the Updated Usage Information
			//

			int assetTypeKey = ((IAssetType)((IAsset)((IInspectionScheduleBase)sched).Asset).AssetType).AssetType;
			// Only the type key is set on the new component before DoesSupportUsage is asked.
			IAssetType retrieveAssetType = ServerApplication.NewComponent<IAssetType>();
			((IAssetType)retrieveAssetType).AssetType = assetTypeKey;

			//
			// If the asset type does not support usage or the inspection schedule does not have
			// a usage interval no inspection is due.
			//

			if (retrieveAssetType.DoesSupportUsage() && ((IInspectionScheduleBase)sched).UsageInterval > 0)
			{
				//
				// Get Asset Moniker for Heading to the Sewer or Storm Meter Reading Classes
				//

				string strAssetMoniker = BaseClassUtil.GetAssetMonikerFromTypeCode(assetTypeKey);

				if (strAssetMoniker != null)
				{
					string sInspSource = ((AssetInspectionSource)((IInspectionScheduleBase)sched).InspectionSource).ToString();
					string sAssetInspTableMoniker = BaseClassUtil.GetAssetInspectionTableMoniker(assetTypeKey, sInspSource);

					if (sAssetInspTableMoniker != null)
					{
						sAssetInspTableMoniker = sAssetInspTableMoniker + "Collection";
						IComponentCollection iInspColl = (IComponentCollection)ServerApplication.NewComponent(sAssetInspTableMoniker, user);
						result += iInspColl.SetProperty("Asset", ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey);
						result += iInspColl.SetProperty("InspectionSchedule", ((IInspectionScheduleBase)sched).InspectionScheduleKey);
						result += iInspColl.SetProperty("InspectionType", ((IInspectionScheduleBase)sched).InspectionType);

						if (result.IsSuccess)
						{
							result += iInspColl.Load();
							// An empty collection counts as due even before the load result is
							// checked, so a first usage inspection is created.
							if (iInspColl.Count == 0)
							{
								usageInspectionIsDue = true;
							}
							else if (result.IsSuccess && !result.IsNoDataFound)
							{
								// Any inspection still open (completion date unset) means no new
								// usage inspection is due.
								bool inspNotComplete = false;
								DateTime lastInspCompletedDateTime = NullDefault.DateTimeDefault;
								foreach (IComponent nextInsp in iInspColl)
								{
									lastInspCompletedDateTime = (DateTime)nextInsp.GetProperty("CompletedDateTime");
									if (lastInspCompletedDateTime == NullDefault.DateTimeDefault)
									{
										inspNotComplete = true;
									}
								}
								if (!inspNotComplete)
								{
									// The latest completion date among all inspections is the
									// point the usage reading is matched to.
									DateTime latestInspCompletedDateTime = NullDefault.DateTimeDefault;
									foreach (IComponent nextInsp in iInspColl)
									{
										lastInspCompletedDateTime = (DateTime)nextInsp.GetProperty("CompletedDateTime");
										if (lastInspCompletedDateTime > latestInspCompletedDateTime)
										{
											latestInspCompletedDateTime = lastInspCompletedDateTime;
										}
									}

									double dinspCompReading = GetReadingClosestToInspCompDate(strAssetMoniker, latestInspCompletedDateTime, sched, user);
									// A reading of 0, which is also what comes back when no
									// reading is found, leaves the inspection not due.
									if (dinspCompReading > 0)
									{
										IEquipmentAsset equipAsset = (IEquipmentAsset)ServerApplication.NewComponent(strAssetMoniker, null, user);
										((IBaseAsset)equipAsset).AssetKey = ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey;
										result += equipAsset.LoadByKey();
										if (equipAsset.TotalUsage >= ((IInspectionScheduleBase)sched).UsageInterval + dinspCompReading)
										{
											usageInspectionIsDue = true;
										}
									}
								}
							}
						}
					}
				}
			}
		    return usageInspectionIsDue;
		}

		/// <summary>
		/// Get the reading that was closest to the Inspection DateTime
		/// </summary>
		public double GetReadingClosestToInspCompDate(string strAssetMoniker, DateTime lastInspCompletedDateTime, IInspectionSchedule sched, IAccessUser user)
		{
			// Branches on the asset's class name to sewer, storm or water meter readings, or to
			// general usage readings. Each branch runs two queries: the latest reading at or
			// before the completion time, and the earliest reading strictly after it. The rule
			// below then picks one of them.
			Result result = Result.Success;

			double usageReading = 0;
			double firstBeforeReading = 0;
			double firstAfterReading = 0;
			DateTime lastBeforeDateTime = NullDefault.DateTimeDefault;
			DateTime firstAfterDateTime = NullDefault.DateTimeDefault;
			if (strAssetMoniker == "Welririx.AssetManagement.Sewer.SewerMeter")
			{
				Sewer.IMeterReadingCollection mrc = (Sewer.IMeterReadingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.MeterReadingCollection", null, user);
				DBOperativeCollection opC = new DBOperativeCollection();
				opC.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "MeterReading.SewerMeter.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "MeterReading.ReadingDateTime", ComparisonOperator.LessThanOrEqual, lastInspCompletedDateTime));
				result += mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					foreach (Sewer.IMeterReading nextRdg in mrc)
					{
						if (((Sewer.IMeterReadingBase)nextRdg).ReadingDateTime > lastBeforeDateTime)
						{
							lastBeforeDateTime = ((Sewer.IMeterReadingBase)nextRdg).ReadingDateTime;
							firstBeforeReading = ((Sewer.IMeterReadingBase)nextRdg).Reading;
						}
					}
				}

				// The collection and the filter list are cleared and reused for the second query.
				mrc.Clear();
				opC.Clear();
				opC.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "MeterReading.SewerMeter.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "MeterReading.ReadingDateTime", ComparisonOperator.GreaterThan, lastInspCompletedDateTime));
				result = mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					// The first item seeds the search and the loop keeps the earliest reading, so
					// the load order does not matter.
					firstAfterDateTime = (DateTime)mrc[0].GetProperty("ReadingDateTime");
					firstAfterReading = Converter.CastToDouble(mrc[0].GetProperty("Reading"));
					foreach (Sewer.IMeterReading nextRdg in mrc)
					{
						DateTime nextRdgDateTime = ((Sewer.IMeterReadingBase)nextRdg).ReadingDateTime;
						double dReading = ((Sewer.IMeterReadingBase)nextRdg).Reading;
						if (nextRdgDateTime < firstAfterDateTime)
						{
							firstAfterDateTime = nextRdgDateTime;
							firstAfterReading = dReading;
						}
					}
				}
			}
			else if (strAssetMoniker == "Welririx.AssetManagement.Storm.StormMeter")
			{
				Storm.IMeterReadingCollection mrc = (Storm.IMeterReadingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.MeterReadingCollection", null, user);
				DBOperativeCollection opC = new DBOperativeCollection();
				opC.Add(new IDOperativeByCommonID("AssetManagement.Storm", "MeterReading.StormMeter.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Storm", "MeterReading.ReadingDateTime", ComparisonOperator.LessThanOrEqual, lastInspCompletedDateTime));
				result += mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					foreach (Storm.IMeterReading nextRdg in mrc)
					{
						if (((Storm.IMeterReadingBase)nextRdg).ReadingDateTime > lastBeforeDateTime)
						{
							lastBeforeDateTime = ((Storm.IMeterReadingBase)nextRdg).ReadingDateTime;
							firstBeforeReading = ((Storm.IMeterReadingBase)nextRdg).Reading;
						}
					}
				}
				// Same reuse of the collection and the filter list as in the sewer branch.
				mrc.Clear();
				opC.Clear();
				opC.Add(new IDOperativeByCommonID("AssetManagement.Storm", "MeterReading.StormMeter.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Storm", "MeterReading.ReadingDateTime", ComparisonOperator.GreaterThan, lastInspCompletedDateTime));
				result = mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					// Seeded from the first item, then the loop keeps the earliest reading after
					// completion.
					firstAfterDateTime = (DateTime)mrc[0].GetProperty("ReadingDateTime");
					firstAfterReading = Converter.CastToDouble(mrc[0].GetProperty("Reading"));
					foreach (Storm.IMeterReading nextRdg in mrc)
					{
						DateTime nextRdgDateTime = ((Storm.IMeterReadingBase)nextRdg).ReadingDateTime;
						double dReading = ((Storm.IMeterReadingBase)nextRdg).Reading;
						if (nextRdgDateTime < firstAfterDateTime)
						{
							firstAfterDateTime = nextRdgDateTime;
							firstAfterReading = dReading;
						}
					}
				}
			}
			else if (strAssetMoniker == "Welririx.AssetManagement.Water.WaterMeter")
			{
				Water.IMeterReadingCollection mrc = (Water.IMeterReadingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReadingCollection", null, user);
				DBOperativeCollection opC = new DBOperativeCollection();
				opC.Add(new IDOperativeByCommonID("AssetManagement.Water", "MeterReading.WaterMeter.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Water", "MeterReading.ReadingDateTime", ComparisonOperator.LessThanOrEqual, lastInspCompletedDateTime));
				// Water readings marked as no-read are excluded from the before- and after-completion
				// searches.
				opC.Add(new IDOperativeByCommonID(base.TablesProductFamily, "MeterReading.IsNoRead", ComparisonOperator.Equal, 'N'));
				result += mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					foreach (Water.IMeterReading nextRdg in mrc)
					{
						if (((Water.IMeterReadingBase)nextRdg).ReadingDateTime > lastBeforeDateTime)
						{
							lastBeforeDateTime = ((Water.IMeterReadingBase)nextRdg).ReadingDateTime;
							firstBeforeReading = ((Water.IMeterReadingBase)nextRdg).Reading;
						}
					}
				}
				// Same reuse of the collection and the filter list as in the sewer branch.
				mrc.Clear();
				opC.Clear();
				opC.Add(new IDOperativeByCommonID("AssetManagement.Water", "MeterReading.WaterMeter.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Water", "MeterReading.ReadingDateTime", ComparisonOperator.GreaterThan, lastInspCompletedDateTime));
				opC.Add(new IDOperativeByCommonID("AssetManagement.Water", "MeterReading.IsNoRead", ComparisonOperator.Equal, 'N'));
				result = mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					// Seeded from the first item, then the loop keeps the earliest reading after
					// completion.
					firstAfterDateTime = (DateTime)mrc[0].GetProperty("ReadingDateTime");
					firstAfterReading = Converter.CastToDouble(mrc[0].GetProperty("Reading"));
					foreach (Water.IMeterReading nextRdg in mrc)
					{
						DateTime nextRdgDateTime = ((Water.IMeterReadingBase)nextRdg).ReadingDateTime;
						double dReading = ((Water.IMeterReadingBase)nextRdg).Reading;
						if (nextRdgDateTime < firstAfterDateTime)
						{
							firstAfterDateTime = nextRdgDateTime;
							firstAfterReading = dReading;
						}
					}
				}
			}
			else
			{
				// Assets that are not sewer, storm or water meters use the general usage reading
				// table.
				IUsageReadingCollection mrc = (IUsageReadingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.UsageReadingCollection", null, user);
				DBOperativeCollection opC = new DBOperativeCollection();
				opC.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.Asset.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.ReadingDateTime", ComparisonOperator.LessThanOrEqual, lastInspCompletedDateTime));
				result += mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					foreach (IUsageReading nextRdg in mrc)
					{
						if (((IUsageReading)nextRdg).ReadingDateTime > lastBeforeDateTime)
						{
							lastBeforeDateTime = ((IUsageReading)nextRdg).ReadingDateTime;
							firstBeforeReading = ((IUsageReading)nextRdg).Reading;
						}
					}
				}
				mrc.Clear();
				opC.Clear();
				opC.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.Asset.AssetKey", ComparisonOperator.Equal, ((IAssetBase)((IInspectionScheduleBase)sched).Asset).AssetKey));
				opC.Add(new IDOperativeByCommonID("AssetManagement", "UsageReading.ReadingDateTime", ComparisonOperator.GreaterThan, lastInspCompletedDateTime));
				result = mrc.Load(opC);
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					// Seeded from the first item, then the loop keeps the earliest reading after
					// completion.
					firstAfterDateTime = (DateTime)mrc[0].GetProperty("ReadingDateTime");
					firstAfterReading = Converter.CastToDouble(mrc[0].GetProperty("Reading"));
					foreach (IUsageReading nextRdg in mrc)
					{
						DateTime nextRdgDateTime = ((IUsageReadingBase)nextRdg).ReadingDateTime;
						double dReading = ((IUsageReadingBase)nextRdg).Reading;
						if (nextRdgDateTime < firstAfterDateTime)
						{
							firstAfterDateTime = nextRdgDateTime;
							firstAfterReading = dReading;
						}
					}
				}
			}
			// Gaps are measured in seconds. A side with no reading keeps a gap of 0, and the after
			// gap is never 0 when an after reading exists, because that search is strictly later.
			TimeSpan tsBefore = new TimeSpan();
			double zzAuditBefore = 0;
			if (lastBeforeDateTime != NullDefault.DateTimeDefault)
			{
				tsBefore = lastInspCompletedDateTime - lastBeforeDateTime;
				zzAuditBefore = tsBefore.TotalSeconds;
			}
			TimeSpan tsAfter = new TimeSpan();
			double zzAuditAfter = 0;
			if (firstAfterDateTime != NullDefault.DateTimeDefault)
			{
				tsAfter = firstAfterDateTime - lastInspCompletedDateTime;
				zzAuditAfter = tsAfter.TotalSeconds;
			}
			// The reading nearer in time to the completion wins, and a tie goes to the earlier
			// reading. For example, a reading 2 hours before and another 3 hours after gives the
			// before reading. When no later reading exists, the before reading is used, which is 0
			// if there is none; when no earlier reading exists, the later one is used (each later
			// search is judged on its own result, not on the earlier search's "no data").
			if ((zzAuditAfter == 0) || (lastBeforeDateTime != NullDefault.DateTimeDefault && zzAuditBefore <= zzAuditAfter))
			{
				usageReading = firstBeforeReading;
			}
			else
			{
				usageReading = firstAfterReading;
			}

			return usageReading;
		}

		/// <summary>
		/// Method to test if all the inspection in the collection have been completed return true or false.
		/// </summary>
		public bool AllInspectionsAreCompleted(IComponentCollection oISColl)
		{
			// Returns false at the first inspection without a completion date. An empty collection
			// gives true.
			DateTime lastInspCompletedDateTime;

			foreach (IComponent nextInsp in oISColl)
			{
				lastInspCompletedDateTime = (DateTime)nextInsp.GetProperty("CompletedDateTime");
				if (lastInspCompletedDateTime == NullDefault.DateTimeDefault)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Determine if the Schedule holds a cycle, in which case the days until the next inspection is
		/// later then it normally would.
		/// </summary>
		public bool HasCycleBoundDates(IInspectionSchedule sched)
		{
			// Both cycle dates must be set; the time of day is dropped before comparing with the
			// default.
			DateTime toDateTestValue = ((IInspectionScheduleBase)sched).CycleToMonthDay.Date;
			DateTime fromDateTestValue = ((IInspectionScheduleBase)sched).CycleFromMonthDay.Date;

			if ((toDateTestValue != NullDefault.DateTimeDefault)
				&& (fromDateTestValue != NullDefault.DateTimeDefault))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Determine the next inspection date. 
		/// </summary>
		public DateTime DetermineNextInspectionDateOffsetByInterval(IInspectionSchedule sched, IAccessUser user, DateTime startDate)
		{
			// The user argument is not used; the result depends only on the schedule's unit,
			// interval and startDate.
			DateTime nextDate = startDate;

			// No unit (None, stored blank) counts in days, the default; any other unit returns
			// startDate unchanged.
			// AddMonths clamps to the last day of the target month, so January 31 plus 1 month
			// gives February 28 or 29.
			switch (((IInspectionScheduleBase)sched).IntervalUnitOfMeasure)
			{
				case TimeUnit2.Month:
					nextDate = startDate.AddMonths(((IInspectionScheduleBase)sched).TimeInterval);
					break;
				case TimeUnit2.Week:
					// Weeks are turned into days, for example interval 2 gives 14 days.
					nextDate = startDate.AddDays(7 * ((IInspectionScheduleBase)sched).TimeInterval);
					break;
				case TimeUnit2.None:
				case TimeUnit2.Day:
					nextDate = startDate.AddDays(((IInspectionScheduleBase)sched).TimeInterval);
					break;
			}
			
			return nextDate;
		}

		public DateTime DetermineNextAdjustedInspectionDate(IInspectionSchedule sched, IAccessUser user, DateTime startDate)
		{
			// Walks one day at a time until IsDateValidForSchedule accepts the date, forward
			// normally and backward from month end for monthly last-day schedules. Example:
			// weekdays only, month end Saturday August 31 gives Friday August 30. When holidays
			// are excluded, each step loads the holiday list again.
			DateTime nextDate = startDate;
			bool kickUp = true;
			if (((IInspectionScheduleBase)sched).IntervalUnitOfMeasure == TimeUnit2.Month && ((IInspectionScheduleBase)sched).PerformOnLastDayOfMonth)
			{
				// Jumping to the last day keeps only year, month and day, so any time of day is
				// dropped here, but not on the forward path.
				nextDate = new DateTime(nextDate.Year, nextDate.Month, DateTime.DaysInMonth(nextDate.Year, nextDate.Month));
				kickUp = false;
			}
			while (!(IsDateValidForSchedule(nextDate, sched, user)))
			{
				if (kickUp)
				{
					nextDate += new TimeSpan(1, 0, 0, 0);
				}
				else
				{
					nextDate -= new TimeSpan(1, 0, 0, 0);
				}
			}
			return nextDate;
		}

		public bool IsDateValidForSchedule(DateTime nextDate, IInspectionSchedule sched, IAccessUser user)
		{
			// When neither weekdays nor weekends are marked valid, every date passes. Otherwise
			// holidays are rejected unless IncludeHolidays is set, and the weekday and weekend
			// flags then reject the other kind of day. If the holiday list fails to load, holidays
			// are not checked.
			bool returnValue = true;

			//AsBuilt has no choice for schedules so we do nothing
			if (((IInspectionScheduleBase)sched).ValidOnWeekday || ((IInspectionScheduleBase)sched).ValidOnWeekend)
			{
				//AsBuilt has the "ignore weekends and holidays" option so we check to see if we should
				if (!((IInspectionScheduleBase)sched).IncludeHolidays)
				{
					IHolidayCollection holidayColl = (IHolidayCollection)ServerApplication.NewComponent("Welririx.Resources.HolidayCollection", null, user);
					Result result = holidayColl.Load();
					if (result.IsSuccess)
					{
						foreach (IHoliday holiday in holidayColl)
						{
							if (((IHolidayBase)holiday).HolidayDate == nextDate.Date) //we only should compare dates so in case it is a datetime we take off the time with Date
							{
								returnValue = false;
								break;
							}
						}
					}
				}
				if (returnValue == true) //we haven't disqualified it yet so we can check the valid on days
				{
					if (!((IInspectionScheduleBase)sched).ValidOnWeekday)
					{
						// When weekdays are not allowed, any day other than Saturday or Sunday is
						// rejected.
						if ((nextDate.DayOfWeek != DayOfWeek.Saturday) && !(nextDate.DayOfWeek == DayOfWeek.Sunday))
						{
							returnValue = false;
						}
					}
					if (!((IInspectionScheduleBase)sched).ValidOnWeekend)
					{
						if (((nextDate.DayOfWeek == DayOfWeek.Saturday) || (nextDate.DayOfWeek == DayOfWeek.Sunday)))
						{
							returnValue = false;
						}
					}
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Actually changes the dates for the various cycle disqualifiers.
		/// </summary>
		public void AdjustDatesForCycleBounds(IInspectionSchedule sched, IAccessUser user, DateTime endOfDateRange, ref DateTime nextInspectionDate, ref DateTime nextAdjustedInspectionDate)
		{
			//in Asbuilt there are no ifs, ands, or buts about this, if it has a cycle then treat the dates accordingly
			if (HasCycleBoundDates(sched))
			{
				// When the adjusted date falls outside the cycle, both dates move to the cycle
				// start and the adjusted date is worked out again from there. This repeats while
				// the result is still outside and before the end of the window. Example: cycle
				// April 1 to October 31, adjusted November 15: both become April 1 of the next
				// year, or the next allowed day after it.
				bool date_bumped_to_next_cycle = false; //has to be set for each iteration of the calculation
				DateTime nextAdjustedInspectionDate_Lastcycle = CheckCycleBoundDates(nextAdjustedInspectionDate, sched, out date_bumped_to_next_cycle);
				//if we are out of the cycle then the dates have to be swapped in and out of the range
				//repeatedly until the dates no longer are past the end of range date.
				if (date_bumped_to_next_cycle)
				{
					//if the dates were bumped up we must start over since the time from the cycle toDate to the cycle fromDate must
					//be included when calculating the proper interval date.  
					//If we still went over the bump it up one more cycle and start over again.
					do
					{
						// The raw date is reset to the cycle start, so later interval steps count
						// from the cycle start rather than from the date outside the cycle.
						nextInspectionDate = nextAdjustedInspectionDate_Lastcycle;
						nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(sched, user, nextAdjustedInspectionDate_Lastcycle);
						nextAdjustedInspectionDate_Lastcycle = CheckCycleBoundDates(nextAdjustedInspectionDate, sched, out date_bumped_to_next_cycle);
					} while (date_bumped_to_next_cycle && (nextAdjustedInspectionDate < endOfDateRange));
				}
			}
		}

		/// <summary>
		/// Check the cycle bounds and if the date pazzed in is outside the cycle update it.
		/// </summary>
		public DateTime CheckCycleBoundDates(DateTime theDate, IInspectionSchedule sched, out bool date_bumped_to_next_cycle)
		{
			//set out variable so it is always defined
			date_bumped_to_next_cycle = false;
			//check and make sure if the schedule has a cycle 
			//we only check if the cycle is within a year
			if (HasCycleBoundDates(sched))
			{
				// Handles two kinds of window. In a window that runs forward (start before end by
				// month and day), a date after the end moves to the start date of the next year,
				// and a date before the start moves to this year's start. In a window that wraps
				// over the new year, a date outside it moves to this year's start date.
				DateTime cycleDateFrom = ((IInspectionScheduleBase)sched).CycleFromMonthDay;
				DateTime cycleDateTo = ((IInspectionScheduleBase)sched).CycleToMonthDay;
				if ((cycleDateFrom.Month < cycleDateTo.Month) || ((cycleDateFrom.Month == cycleDateTo.Month) && (cycleDateFrom.Day < cycleDateTo.Day)))
				{
					if ((theDate.Month > cycleDateTo.Month) || ((theDate.Month == cycleDateTo.Month) && (theDate.Day > cycleDateTo.Day)))
					{
						// Example: cycle April 1 to October 31, date November 15 2024 becomes
						// April 1 2025.
						theDate = new DateTime(theDate.Year + 1, cycleDateFrom.Month, cycleDateFrom.Day);
						date_bumped_to_next_cycle = true;

					}
					else if ((theDate.Month < cycleDateFrom.Month) || ((theDate.Month == cycleDateFrom.Month) && (theDate.Day < cycleDateFrom.Day)))
					{
						theDate = new DateTime(theDate.Year, cycleDateFrom.Month, cycleDateFrom.Day);
						date_bumped_to_next_cycle = true;
					}
				}
				else if (((theDate.Month < cycleDateFrom.Month) && (theDate.Month > cycleDateTo.Month))
						|| ((theDate.Month == cycleDateFrom.Month) && (theDate.Day <= cycleDateFrom.Day))
						|| ((theDate.Month == cycleDateTo.Month) && (theDate.Day > cycleDateTo.Day)))
				{
					// Example: wrapping cycle November 1 to February 28: June 10 becomes November
					// 1 and is flagged, while November 1 itself is returned unchanged and not
					// flagged.
					if ((theDate.Month != cycleDateFrom.Month) || (theDate.Day != cycleDateFrom.Day))
					{
						date_bumped_to_next_cycle = true;
					}
					theDate = new DateTime(theDate.Year, cycleDateFrom.Month, cycleDateFrom.Day);

				}
			}
			return theDate;
		}
		#endregion

		#region Standard Welririx Data Methods

		public override Result Add()
		{
			// The type code is refreshed and the row inserted inside one named transaction. The
			// transaction commits on success and rolls back on a failed result or an exception; an
			// exception also adds error result 2031 carrying it.
			Result result = Result.Success;
			result = BeginTransaction("A_1048_6842");

			if (result.IsSuccess)
			{
				try
				{
					// The type code has to be set before AddInternal, so the inserted row carries
					// it.
					result = SetInspectionTypeCode();

					result = AddInternal();

					if (result.IsSuccess)
						result = CommitTransaction("A_1048_6842");
					else
						result += RollBackTransaction("A_1048_6842");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("A_1048_6842");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public override Result Update()
		{
			// Same pattern as Add, with UpdateInternal and error result 2032 for an exception.
			Result result = Result.Success;
			result = BeginTransaction("U_1048_6842");

			if (result.IsSuccess)
			{
				try
				{
					// The type code is refreshed before UpdateInternal, so a changed inspection
					// type is saved with its matching code.
					result = SetInspectionTypeCode();
					result = UpdateInternal();

					if (result.IsSuccess)
						result = CommitTransaction("U_1048_6842");
					else
						result += RollBackTransaction("U_1048_6842");

				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1048_6842");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public override Result Delete()
		{
			// Same transaction pattern as Add, without the type code refresh, and with error
			// result 2033 for an exception.
			Result result = Result.Success;
			result = BeginTransaction("D_1048_6842");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
						result = CommitTransaction("D_1048_6842");
					else
						result += RollBackTransaction("D_1048_6842");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1048_6842");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
		#endregion
	}
}
