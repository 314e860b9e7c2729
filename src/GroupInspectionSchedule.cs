namespace Welririx.AssetManagement
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.AccessControl;
	using Welririx.Core.BatchManager.BatchTasks;
	using Welririx.Core.BatchProcessing;
	using Welririx.Core.Data;
	using Welririx.Core.XApplicationControl;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.IO;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Resources;
	using Welririx.AssetManagement.Roadway;
	using IDictionary = System.Collections.IDictionary;

	/// <summary>
	/// Instances of the class represent business entities.
	/// </summary>
	[Serializable]
	public class GroupInspectionSchedule : Welririx.AssetManagement.GroupInspectionScheduleBase, Welririx.AssetManagement.IGroupInspectionSchedule
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public GroupInspectionSchedule() : base ()
		{
		}

		/// <summary>
		/// Special Constructor for deserialization.
		/// </summary>
		/// <remarks>For a full object graph serialization, this constructor is automatically executed 
		/// after all this object's instance members are deserialized.  For this reason be careful about 
		/// making object referencing calls until the object's constructor is complete because any object 
		/// you reference from within the constructor may not be deserialized yet.</remarks>
		/// <param name="info">Serialization information captured for deserialization. 
		/// info.AssemblyQualifiedName must map to Welririx.AssetManagement.GroupInspectionSchedule.</param>
		/// <param name="context">Streaming Context.</param>
		public GroupInspectionSchedule(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Obsolete Code

		// This code no longer used, and is replaced by the hand coded Add behaviour that follows.
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddGroupInspSchedule()
		{
			// Kept only as a pass-through to Add.
			return Add();
		}

		// This code no longer used, and is replaced by the hand coded Update behaviour that follows.
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateGroupInspSchedule()
		{
			// Kept only as a pass-through to Update.
			return Update();
		}

		#endregion
		/// <summary>
		/// This method generates asset type specific Group Inspections for the passed in Group Inspection Schedule
		/// object, and inserts a row into the Group Inspection table for every asset type asset in the group 
		/// (with an asset and asset type of the matching type as the schedule). 
		/// </summary>
		/// <param name="scheduleKey">The key for the Group Inspection schedule.</param>
		/// <returns>Result of when the process finished successfully or not.</returns>
		public Result GenerateGroupInspections(int scheduleKey, DateTime endOfDateRange, IAccessUser user, ref DataTable dt)
		{
			Result result = Result.Success;
			bool cycleDatesOk = false;
			bool groupAssetsOk = false;
			bool anyGroupAssetIsExpired = false;

			// The same table is passed for every schedule in a run, so its single key column is
			// added only on first use.
			if (dt.Columns.Count == 0)
			{
				dt.Columns.Add("gcInspNo", typeof(int));
			}

			IGroupInspectionSchedule gis = (IGroupInspectionSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.GroupInspectionSchedule", null, user);
			//Load this sched
			gis.GroupInspectionScheduleKey = scheduleKey;

			result += gis.LoadByKey();

			// The schedule runs only if it has no expiry date or expires after today.
			if ((gis.ExpireDate > ServerApplication.GetDateToday()) || (gis.ExpireDate == NullDefault.DateTimeDefault))
			{
				cycleDatesOk = true;
			}

			foreach (IAssetGroupItem groupAsset in gis.AssetGroup.GroupAssets)
			{
				// A single expired asset in the group blocks generation for the whole schedule.
				if ((groupAsset.Asset.ExpireDate > NullDefault.DateTimeDefault) && (groupAsset.Asset.ExpireDate < ServerApplication.GetDateToday()))
				{
					anyGroupAssetIsExpired = true;
				}
			}
			groupAssetsOk = true;
			//Don't generate if the groupinsp generation is on hold or an asset in the group has expired.

			//if same day, no generation, dont update. will never be true if successful
			if ((gis.CycleFromMonthDay != NullDefault.DateTimeDefault) && (gis.CycleToMonthDay.Month == gis.CycleFromMonthDay.Month) && (gis.CycleToMonthDay.Day == gis.CycleFromMonthDay.Day))
			{
				groupAssetsOk = false;
			}

			if (result.IsSuccess && cycleDatesOk && groupAssetsOk && !anyGroupAssetIsExpired && (!gis.OnHold)) 
			{
				// (next insp date to be determined, plus cycle date restrictions modify this val subsequently)
				bool allGroupInspsCompleted = true;
				// determines if generation occurred
				bool oneOrMoreGeneratedInspections = false;
				//  Are ALL Group Inspections Completed                                   //  Completed Date Time not filled in.
				DateTime dateTimeScheduled = GetInspectionStartDate(gis, user, out allGroupInspsCompleted);
				// A default start date means there is nothing to schedule, for example when a
				// by-completed-date schedule still has open inspections.
				if (dateTimeScheduled != NullDefault.DateTimeDefault)
				{
					DateTime thisDate = dateTimeScheduled;
					DateTime thisAdjustedDate = NullDefault.DateTimeDefault;

					// A zero interval is not recurring, so no dates are generated.
					if (gis.TimeInterval != 0) // don't bother with anything if set to zero, since not recurring anyway.
					{
						// Extending the end date to 23:59:59 includes inspections scheduled at any
						// time on the last day of the range.
						endOfDateRange = new DateTime(endOfDateRange.Year, endOfDateRange.Month, endOfDateRange.Day, 23, 59, 59);
						thisAdjustedDate = DetermineNextAdjustedInspectionDate(gis, user, dateTimeScheduled);
						AdjustDatesForCycleBounds(gis, user, endOfDateRange, ref thisDate, ref thisAdjustedDate);

						// Searching backward for the last day of the month can land before the
						// scheduled start, so the search restarts one interval later.
						if (thisAdjustedDate < dateTimeScheduled)
						{
							thisDate = DetermineNextInspectionDateOffsetByInterval(gis, user, dateTimeScheduled);
							thisAdjustedDate = DetermineNextAdjustedInspectionDate(gis, user, thisDate);
							AdjustDatesForCycleBounds(gis, user, endOfDateRange, ref thisDate, ref thisAdjustedDate);
						}

						#region Do Group Inspection Create Logic
						if (result.IsSuccess)
						{
							int assetType = gis.AssetType.AssetType;
							IGroupInspection groupInsp = null;
							while ((thisAdjustedDate <= endOfDateRange) && allGroupInspsCompleted != false)
							{
								#region Detail View logic
								bool thereIsAtLeastOneAsset = false;
								bool aGroupHeaderHasBeenCreated = false;
								foreach (IAssetGroupItem groupAsset in gis.AssetGroup.GroupAssets)
								{
									bool insertDetail = false;
									if (groupAsset.Asset.AssetType.AssetType == assetType)
									{
										insertDetail = true;
									}

									if (insertDetail)
									{
										thereIsAtLeastOneAsset = true;
										if (!aGroupHeaderHasBeenCreated)
										{
											// The group inspection header is created only when the
											// first asset of the schedule's asset type is found.
											// It is committed in its own transaction, separately
											// from the detail rows.
											groupInsp = (IGroupInspection)ServerApplication.NewComponent("Welririx.AssetManagement.GroupInspection", null, user);
											groupInsp.Description = "Generated by Group Inspection Schedule #" + gis.GroupInspectionScheduleKey;
											groupInsp.AssetType.AssetType = assetType;
											groupInsp.InspectionSource = gis.InspectionSource;
											groupInsp.InspectionType = gis.InspectionType;

											result += groupInsp.BeginTransaction("newProj");

											result += groupInsp.Add();

											if (result.IsSuccess)
											{
												result += groupInsp.CommitTransaction("newProj");
												aGroupHeaderHasBeenCreated = true;

												// for excel report conditional formatting
												dt.Rows.Add(new object[] { groupInsp.GroupInspectionKey });

											}
											else
											{
												result += groupInsp.RollBackTransaction("newProj");
											}
										}

										if (result.IsSuccess)
										{
											string baseClassType = gis.InspectionSource.ToString();
											string tablename = BaseClassUtil.GetAssetInspectionTableMoniker(assetType, baseClassType);
											if (tablename != null)
											{
												IComponent inspComp = ServerApplication.NewComponent(tablename, user);
												inspComp.SetProperty("GroupInspectionSchedule.GroupInspectionScheduleKey", gis.GroupInspectionScheduleKey);
												inspComp.SetProperty("InspectionType.InspectionTypeKey", gis.InspectionType);
												inspComp.SetProperty("AssignedTo", gis.AssignedTo);
												inspComp.SetProperty("Responsibility", gis.Responsibility);
												inspComp.SetProperty("Comments", gis.SpecialInstructions);
												inspComp.SetProperty("ScheduledDateTime", thisAdjustedDate);

												// For roadway inspection tables, the asset is taken
												// from the loaded Roadway component. If that load
												// finds no data, no asset is set.
												if (tablename.IndexOf("Roadway") > 0)
												{
													Roadway.IRoadway roadway = (Roadway.IRoadway)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.Roadway", user);
													if (roadway != null)
													{
														roadway.AssetKey = groupAsset.Asset.AssetKey;
														result += roadway.LoadByKey();

														if (result.IsSuccess && !result.IsNoDataFound)
														{
															inspComp.SetProperty("Asset", roadway.Asset);
														}
													}
												}
												else
												{
													inspComp.SetProperty("Asset", groupAsset.Asset);
												}

												inspComp.SetProperty("GroupInspection.GroupInspectionKey", groupInsp.GroupInspectionKey);

												// Each detail inspection is added in its own
												// transaction, and the header is updated after each
												// one.
												result += inspComp.BeginTransaction("GroupInspection");
												if (result.IsSuccess)
												{
													result += inspComp.Add();
													if (result.IsSuccess)
													{
														result += inspComp.CommitTransaction("GroupInspection");
														oneOrMoreGeneratedInspections = true;
													}
													else
													{
														result += inspComp.RollBackTransaction("GroupInspection");
													}
												}
												result += groupInsp.BeginTransaction("addProj");
												if (result.IsSuccess)
												{
													result += groupInsp.Update();
													if (result.IsSuccess)
													{
														result += groupInsp.CommitTransaction("addProj");
													}
													else
													{
														result += groupInsp.RollBackTransaction("addProj");
													}
												}
											}
										}
									}
								}

								// If no group asset matches the asset type, nothing can ever be
								// generated, so the loop exits.
								if (!thereIsAtLeastOneAsset)
								{
									break;
								}

								#endregion
								if (gis.RescheduleMethod == RescheduleBy.CompleteDate)
								{
									// By-completed-date schedules create at most one group
									// inspection per run. The next one waits until all existing
									// inspections are completed.
									allGroupInspsCompleted = false; //  lets Run_Gen process your schedule on next batch run (but then will overwrite value for this sched!)
								}
								else
								{
									DateTime ScheduledDate = thisAdjustedDate;
									// Weekend, holiday and cycle adjustment can map two successive
									// interval dates to the same day. Advancing until the adjusted
									// date changes keeps two group inspections from being created
									// on one date.
									while (thisAdjustedDate == ScheduledDate)
									{
										thisDate = DetermineNextInspectionDateOffsetByInterval(gis, user, thisDate); // this becomes the father of adjusted date for next iteration

										thisAdjustedDate = DetermineNextAdjustedInspectionDate(gis, user, thisDate);
										AdjustDatesForCycleBounds(gis, user, endOfDateRange, ref thisDate, ref thisAdjustedDate);
									}
								}

								if (gis.RescheduleMethod == RescheduleBy.ScheduleDate)
								{
									// If this schedule was used by the Ido_Schedule, it now might have a new Scheduled Date in the object.
									// This new scheduled date might be different than what is in the db.
									if (oneOrMoreGeneratedInspections)
									{
										if (thisAdjustedDate != NullDefault.DateTimeDefault)
										{
											gis.BeginTransaction("GenerateInspections");
											// The unadjusted interval date is stored, not the
											// adjusted one, so the next run continues the raw
											// interval sequence without drift from adjustments.
											gis.ScheduledDateTime = thisDate;
											result += gis.Update();
											if (result.IsSuccess)
											{
												// The commit or rollback result is added to the
												// accumulated result.
												result += gis.CommitTransaction("GenerateInspections");
											}
											else
											{
												result += gis.RollBackTransaction("GenerateInspections");
											}
										}
									}
								}
							} // endwhile
						} // endif result okay
						#endregion
					}
				}
			}

			return result;
		}

		#region Implementation of IWelririxBatchTask
		/// <summary>
		/// The Run Method is where alll tasks will be executed.
		/// </summary>
		/// <param name="oTaskRunner">The general oTask-Runner passed by the Host.</param>
		/// <returns></returns>
		public Result Run(IWelririxBatchTask oTaskRunner)
		{
			Result result = Result.Success;
			// Schedule keys of 1 or less are not processed.
			if (oTaskRunner.Schedule.ScheduleKey > 1)
			{
				int iDaysInAdvance = 0;

				GroupInspectionScheduleConfig oConfig = new GroupInspectionScheduleConfig();
				ITask oTask = (ITask)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Task", UserInfo);
				IGroupInspectionSchedule gis = (IGroupInspectionSchedule)ServerApplication.NewComponent("Welririx.AssetManagement.GroupInspectionSchedule", UserInfo);
				IGroupInspectionScheduleCollection gisColl = (IGroupInspectionScheduleCollection)ServerApplication.NewComponent("Welririx.AssetManagement.GroupInspectionScheduleCollection", UserInfo);

				if (oConfig != null && oTask != null && gis != null && gisColl != null)
				{
					oTask.TaskKey = oTaskRunner.Schedule.Task.TaskKey;
					result += oTask.LoadByKey();
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						XmlSerializer deserializer = new XmlSerializer(typeof(GroupInspectionScheduleConfig));
						StringReader r = new StringReader(oTask.Condition);
						// The task's Condition field holds the XML settings for this job.
						// DaysInAdvance sets how far ahead of today inspections are generated.
						oConfig = (GroupInspectionScheduleConfig)deserializer.Deserialize(r);
						iDaysInAdvance = oConfig.DaysInAdvance;
						DateTime dtNow = ServerApplication.GetDateToday();
						DateTime dtEndOfRange = dtNow.AddDays(iDaysInAdvance);

						// Asset group, asset type, inspection source and inspection type are all
						// required. Assigned-to and responsibility are optional filters.
						if (oConfig.AssetGroupID != "" && oConfig.AssetType > 1 && oConfig.InspectionSource != "" && oConfig.InspectionType != "")
						{
							// lookup insptype key
							int iInspTypeKey = 0;
							string inspTypeTable = BaseClassUtil.GetAssetInspectionTypeTableMoniker(oConfig.AssetType, oConfig.InspectionSource);
							if (inspTypeTable != null)
							{
								IComponent insptype = ServerApplication.NewComponent(inspTypeTable, UserInfo);
								insptype.SetProperty("InspectionType", oConfig.InspectionType);
								result += insptype.LoadByID();
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									iInspTypeKey = Converter.CastToInt(insptype.GetProperty("InspectionTypeKey"));
								}
							}

							if (result.IsSuccess)
							{
								gis.AssetGroup.AssetGroupID = oConfig.AssetGroupID;
								// The group must be loaded by its ID to obtain the key used in the
								// filter.
								gis.AssetGroup.Load(); //  to get group_key

								int iGroupKey = gis.AssetGroup.GroupKey;

								DBOperativeCollection _DBOperativeCollection = new DBOperativeCollection();
								if (oConfig.AssetGroupID != "")
								{
									_DBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.AssetGroup", ComparisonOperator.Equal, iGroupKey));
								}
								if (oConfig.AssetType > 1)
								{
									_DBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.AssetType", ComparisonOperator.Equal, oConfig.AssetType));
								}
								if (oConfig.AssignTo != "")
								{
									_DBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.AssignedTo.EmployeeID", ComparisonOperator.Equal, oConfig.AssignTo));
								}
								if (oConfig.InspectionSource != "")
								{
									// The filter compares against the one-letter source code, not
									// the config text.
									_DBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.InspectionSource", ComparisonOperator.Equal, DetermineInspectionSource(oConfig.InspectionSource)));
								}
								if (oConfig.InspectionType != "")
								{
									_DBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.InspectionType", ComparisonOperator.Equal, iInspTypeKey));
								}
								if (oConfig.Responsibility != "")
								{
									_DBOperativeCollection.Add(new IDOperativeByCommonID("AssetManagement", "GroupInspectionSchedule.Responsibility.Code", ComparisonOperator.Equal, oConfig.Responsibility));
								}

								result += gisColl.Load(_DBOperativeCollection);
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									DataTable dt = new DataTable();
									foreach (IGroupInspectionSchedule sched in gisColl)
									{
										// Each schedule is reloaded by key inside
										// GenerateGroupInspections, and all of them share one
										// report table.
										result += sched.GenerateGroupInspections(sched.GroupInspectionScheduleKey, dtEndOfRange, base.UserInfo, ref dt);
									}
									dt.Dispose();
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Converts string into the code for our enum.
		/// </summary>
		/// <param name="str">values from xml config file</param>
		/// <returns></returns>
		private string DetermineInspectionSource(string str)
		{
			string onByAny = "";
			// An unrecognized name maps to an empty code.
			switch (str)
			{
				case "Service":
					onByAny = "S";
					break;
				case "Condition":
					onByAny = "C";
					break;
				case "Component":
					onByAny = "P";
					break;
				case "Feature":
					onByAny = "F";
					break;
			}
			return onByAny;
		}

		/// <summary>
		/// Interrupts the <see cref="Run"/> method. 
		/// </summary>
		/// <param name="oTask">The oTask-Runner passed by the Host.</param>
		/// <returns></returns>
		public Result Halt(IWelririxBatchTask oTask)
		{
			// There is no running state to interrupt, so halting always succeeds.
			Result result = Result.Success;
			return result;
		}

		/// <summary>
		/// Method is called as soon as the Host is running out of time <see cref="TimeHasExpired"/>.
		/// </summary>
		/// <param name="oTask">The oTask-Runner passed by the Host.</param>
		/// <returns></returns>
		public Result TimeExpired(IWelririxBatchTask oTask)
		{
			Result result = Result.Success;
			// Running out of time is handled the same way as a halt.
			result = Halt(oTask);
			return result;
		}
		#endregion

		public DateTime GetInspectionStartDate(IGroupInspectionSchedule sched, IAccessUser user, out bool allGroupInspsCompleted)
		{
			Result result = Result.Success;			//  now
			DateTime dateTimeScheduled = NullDefault.DateTimeDefault;
			allGroupInspsCompleted = true;

			if (sched.RescheduleMethod == RescheduleBy.CompleteDate)
			{
				// The collection type depends on asset type and inspection source. It is null when
				// no table maps to them.
				IComponentCollection gics = sched.GetGroupInspectionCollection(); //  call the appropriate collection, whatace
				if (gics != null)
				{
					result += gics.SetProperty("GroupInspectionSchedule", sched.GroupInspectionScheduleKey);
					result += gics.Load();

					if (result.IsSuccess)
					{
						// When the schedule has no inspections yet, generation starts today.
						if (gics.Count == 0) //  no inspections have been done with this schedule yet, this never gets called from the editor
						{
							// schedule just created, any group insp for this schedule not created
							dateTimeScheduled = ServerApplication.GetDateToday(); //  create today
						}
						else // we have some inspection records for this schedule
						{
							// If any inspection is open, the start date stays at its default and
							// no generation happens.
							allGroupInspsCompleted = AllInspectionsAreCompleted(gics); // Are ALL Group Inspections Completed

							if (allGroupInspsCompleted)
							{
								// all completed, create another schedule based on completion date of most recent completed group insp
								dateTimeScheduled = sched.ScheduledDateTime; //  == completed date
							}
						}
					}
				}
			}
			else if (sched.RescheduleMethod == RescheduleBy.ScheduleDate)
			{
				if (sched.ScheduledDateTime != NullDefault.DateTimeDefault)
				{
					dateTimeScheduled = sched.ScheduledDateTime; 
				}
				else
				{
					dateTimeScheduled = ServerApplication.GetDateToday(); //  create today
				}
			}

			return dateTimeScheduled;
		}

		public IComponentCollection GetGroupInspectionCollection()
		{
			IComponentCollection ic = null;

			string baseClassType = InspectionSource.ToString();
			int assetType = AssetType.AssetType;
			string tablename = BaseClassUtil.GetAssetInspectionTableMoniker(assetType, baseClassType);
			if (tablename != null)
			{
				tablename += "Collection";
				ic = (IComponentCollection)ServerApplication.NewComponent(tablename, UserInfo);
			}
			return ic;
			
		}

		public bool AllInspectionsAreCompleted(IComponentCollection oISColl)
		{
			// An empty collection counts as all completed.
			foreach (IComponent ic in oISColl)
			{
				DateTime completedDateTime = (DateTime)ic.GetProperty("CompletedDateTime");
				if (completedDateTime == NullDefault.DateTimeDefault)
				{
					return false;
				}
			}
			return true;
		}

		public bool HasCycleBoundDates(IGroupInspectionSchedule sched)
		{
			DateTime cycleTo = sched.CycleToMonthDay.Date;
			DateTime cycleFrom = sched.CycleFromMonthDay.Date;

			// Cycle bounds apply only when both From and To are set.
			if (cycleTo != NullDefault.DateTimeDefault && cycleFrom != NullDefault.DateTimeDefault)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The new inspection date can be computed by taking a start date and offsetting that date w/ the interval.
		/// This process might be slightly imprecise however, given that when a date gets generated, then adjusted
		/// can cause an null value to be its standin. If this happens, use the null as the start date to offset.
		/// </summary>
		/// <param name="sched"></param>
		/// <param name="user"></param>
		/// <param name="startDate"></param>
		/// <returns></returns>
		public DateTime DetermineNextInspectionDateOffsetByInterval(IGroupInspectionSchedule sched, IAccessUser user, DateTime startDate)
		{
			DateTime theDate = startDate;
			// No unit (None) counts in days; any other unit returns startDate unchanged. AddMonths clamps to the month's end, so
			// Jan 31 plus one month gives Feb 28 or Feb 29.
			switch (sched.IntervalUnitOfMeasure)
			{
				case TimeUnit2.Month:
					theDate = startDate.AddMonths((int)sched.TimeInterval);
					break;
				case TimeUnit2.Week:
					theDate = startDate.AddDays(7 * sched.TimeInterval);
					break;
				case TimeUnit2.None:
				case TimeUnit2.Day:
					theDate = startDate.AddDays(sched.TimeInterval);
					break;
			}
			return theDate;
		}

		public DateTime DetermineNextAdjustedInspectionDate(IGroupInspectionSchedule sched, IAccessUser user, DateTime startDate)
		{
			DateTime nextDate = startDate; // always work from the defined startDate, not maxdate.
			bool isGreaterThanCurrentDate = true;
			// With monthly intervals and PerformOnLastDayOfMonth, the date snaps to the month's
			// last day and then searches backward for a valid day, so it stays within that month's
			// end. For example, Jan 15 2024 becomes Jan 31 2024.
			if ((sched.IntervalUnitOfMeasure == TimeUnit2.Month) && sched.PerformOnLastDayOfMonth)
			{
				nextDate = new DateTime(nextDate.Year, nextDate.Month, DateTime.DaysInMonth(nextDate.Year, nextDate.Month));
				isGreaterThanCurrentDate = false;
			}

			// Otherwise the search moves forward one day at a time until IsDateValidForSchedule
			// accepts the date.
			while (!IsDateValidForSchedule(nextDate, sched, user))
			{
				if (isGreaterThanCurrentDate)
				{
					nextDate = nextDate + new TimeSpan(1, 0, 0, 0);
				}
				else
				{
					nextDate = nextDate - new TimeSpan(1, 0, 0, 0);
				}
			}
			return nextDate;
		}

		public bool IsDateValidForSchedule(DateTime nextDate, IGroupInspectionSchedule sched, IAccessUser user)
		{
			bool bIsDateValid = true;

			// When neither weekday nor weekend is flagged, every date is valid and holidays are
			// not checked either.
			if (sched.ValidOnWeekday || sched.ValidOnWeekend)
			{
				if (!sched.IncludeHolidays)
				{
					// The holiday list is loaded on each call. Holidays are compared by date only,
					// ignoring the time part.
					IHolidayCollection oHc = (IHolidayCollection)ServerApplication.NewComponent("Welririx.Resources.HolidayCollection", null, user);
					Result oResult = oHc.Load();
					if (oResult.IsSuccess)
					{
						foreach (IHoliday oH in oHc)
						{
							if (oH.HolidayDate == nextDate.Date) // kill the time
							{
								bIsDateValid = false;
								break;
							}
						}
					}
				}

				if (bIsDateValid)
				{
					if (!sched.ValidOnWeekday && (nextDate.DayOfWeek != DayOfWeek.Saturday && nextDate.DayOfWeek != DayOfWeek.Sunday))
					{
						bIsDateValid = false;
					}
					if (!sched.ValidOnWeekend)
					{
						if (nextDate.DayOfWeek == DayOfWeek.Saturday || nextDate.DayOfWeek == DayOfWeek.Sunday)
						{
							bIsDateValid = false;
						}
					}
				}
			}
			return bIsDateValid;
		}

		/// <summary>
		/// This method has no return type, but adjusts the nextInspectionDate and nextAdjustedInspectionDate
		/// based on the passed in schedule.
		/// </summary>
		/// <param name="sched"></param>
		/// <param name="user"></param>
		/// <param name="nextInspectionDate"></param>
		/// <param name="nextAdjustedInspectionDate"></param>
		public void AdjustDatesForCycleBounds(IGroupInspectionSchedule sched, IAccessUser user, DateTime endOfDateRange, ref DateTime nextInspectionDate, ref DateTime nextAdjustedInspectionDate)
		{
			if (HasCycleBoundDates(sched))
			{
				bool overrideValue = false;
				// Shifting a date for weekdays or holidays can push it back out of the cycle
				// window, so bounding and adjusting repeat until the date settles inside the
				// window.
				DateTime theDate = CheckCycleBoundDates(nextAdjustedInspectionDate, sched, out overrideValue);
				if (overrideValue)
				{	
					do
					{
						nextInspectionDate = theDate;
						nextAdjustedInspectionDate = DetermineNextAdjustedInspectionDate(sched, user, theDate);
						theDate = CheckCycleBoundDates(nextAdjustedInspectionDate, sched, out overrideValue);
					} while (overrideValue && nextAdjustedInspectionDate < endOfDateRange);  // adjusted date is just for safety
				}		
			}
		}

		/// <summary>
		/// Compares a potential inspection date to the range that this schedule implies.
		/// Adjusts the potential inspection date so that always within the cycle range.
		/// </summary>
		/// <param name="theDate"></param>
		/// <param name="sched"></param>
		/// <returns></returns>
		public DateTime CheckCycleBoundDates(DateTime theDate, IGroupInspectionSchedule sched, out bool date_bumped_to_next_cycle)
		{
			// The flag stays false when the schedule has no cycle bounds or the date already lies
			// inside the window.
			date_bumped_to_next_cycle = false;

			if (HasCycleBoundDates(sched))
			{		
				DateTime cycleFrom = sched.CycleFromMonthDay;
				DateTime cycleTo = sched.CycleToMonthDay;

				// if the cycle from/to is created where from < to, 
				if (cycleFrom.Month < cycleTo.Month  || (cycleFrom.Month == cycleTo.Month && cycleFrom.Day < cycleTo.Day)) // cycle from JANUARY TO OCTOBER!
				{
				
					// Forward window (From before To in the year). A date after To moves to From
					// of the next year, and a date before From moves to From of the same year. For
					// example, with a window of Mar 1 to Oct 31, Nov 15 2023 becomes Mar 1 2024
					// and Jan 10 2023 becomes Mar 1 2023.
					if (theDate.Month > cycleTo.Month || (theDate.Month == cycleTo.Month && theDate.Day > cycleTo.Day)) // DECEMBER > OCTOBER
					{
						theDate = new DateTime(theDate.Year + 1, cycleFrom.Month, cycleFrom.Day); // ok to roll over years with the constructor
						date_bumped_to_next_cycle = true;
					}
					else if (theDate.Month < cycleFrom.Month || (theDate.Month == cycleFrom.Month && theDate.Day < cycleFrom.Day))  // FEB < JANUARY
					{
						theDate = new DateTime(theDate.Year, cycleFrom.Month, cycleFrom.Day);
						date_bumped_to_next_cycle = true;
					}
				}
				// or if the cycle from/to range is defined backwards: FROM = OCTOBER TO = JANUARY
				else if ((theDate.Month < cycleFrom.Month && theDate.Month > cycleTo.Month ) 
					||  (theDate.Month == cycleFrom.Month && theDate.Day <= cycleFrom.Day) || (theDate.Month == cycleTo.Month && theDate.Day > cycleTo.Day)) // rollslilke this
				{	// everything inside jan and oct is ok
					// The flag is raised only when the date actually moved, so a date already on
					// From does not count as bumped.
					if (theDate.Month != cycleFrom.Month || theDate.Day != cycleFrom.Day)
					{
						date_bumped_to_next_cycle = true;
					}
					theDate = new DateTime(theDate.Year, cycleFrom.Month, cycleFrom.Day);
				}

			}
			return theDate; 
		}

		public Result UpdateGroupInspKeyReferences()
		{
			return BulkUpdateService.ChangeAllReferences(typeof(IGroupInspectionSchedule), GroupInspectionScheduleKey, 1);
		}

		public override Result Add()
		{
			Result result = Result.Success;
			// Add, Update and Delete each wrap the base operation in a named transaction. A
			// failure or exception rolls back, and an exception adds a severe result carrying it.
			result = this.BeginTransaction("A_1048_6844");
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("A_1048_6844");
					}
					else
					{
						result += this.RollBackTransaction("A_1048_6844");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("A_1048_6844");
					// Code 2031 marks a failed Add. Update uses 2032 and Delete uses 2033.
					result += new Result(2031, ResultSeverity.Fatal, e);
				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1048_6844");
			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1048_6844");
					}
					else
					{
						result += this.RollBackTransaction("U_1048_6844");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1048_6844");
					result += new Result(2032, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}

		// Please see ExtendedInterfaceGuidelines.txt for information on extending the Delete method.
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1048_6844");
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1048_6844");
					}
					else
					{
						result += this.RollBackTransaction("D_1048_6844");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1048_6844");
					result += new Result(2033, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}
	}
}
