namespace Welririx.AssetManagement
{
	using System;
	using System.Xml.Serialization;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Reflection;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.ConfigurationNew.Derived.AssetManagement;
	using Welririx.Core.BatchManager.BatchTasks;
	using Welririx.Core.BatchProcessing;

		/// <summary>
		/// Represents a collection of Index objects.
		/// </summary>
		/// <remarks>
		/// Includes auto-gen'ed and custom code.
		/// </remarks>
		[Serializable()]
		public class AssetInspectionIndexCollection : AssetInspectionIndexCollectionBase, IAssetInspectionIndexCollection, IBatchProcess
		{
			/// <summary>
			/// The default constructor.
			/// </summary>
			public AssetInspectionIndexCollection() : base()
			{
			}
			
			/// <summary>
			/// The constructor that allows serialisation.
			/// </summary>
			public AssetInspectionIndexCollection(SerializationInfo info, StreamingContext context) : base (info, context)
			{
			}
			
			/// <summary>
			/// Evaluates the number of records to recalculate before deciding to use a batch task.
			/// </summary>
			/// <param name="UseBatchTask">Specifies whether the records will be recalculated by a batch task.</param>
			/// <param name="iAssetType">The asset type.</param>
			/// <param name="StartDate">Start date of the records to be recalculated.</param>
			/// <param name="EndDate">End date of the records to be recalculated.</param>
			/// <returns>A success or failure result.</returns>
			public Result EvaluateNumberToRecalculate(out bool UseBatchTask, int iAssetType, DateTime StartDate, DateTime EndDate)
			{
				Result r = Result.Success;
				UseBatchTask = false;
				int iRecordCount = 0;
				// Get the collection of inspections to recalculate
				IComponentCollection Inspections;
				// Inspections stays null when no inspection moniker exists for the asset type:
				// then there is nothing to count.
				r = GetInspectionsToRecalculate(out Inspections, iAssetType, StartDate, EndDate);
				if (Inspections != null) r = r + Inspections.GetDatabaseCount(ref iRecordCount);
				AssetManagementConfig config = (AssetManagementConfig)ServerApplication.ConfigContext.GetConfig("AssetManagement");
				// Only a count strictly above the configured maximum switches to a batch task;
				// equal to the limit still runs inline.
				if (iRecordCount > Convert.ToInt32(config.MaximumRecords.RecalculateIndexes)) 
				{
					UseBatchTask = true;
				}
				return r;
			}

			private Result GetInspectionsToRecalculate(out IComponentCollection Inspections, int iAssetType, DateTime StartDate, DateTime EndDate)
			{
				Result r = Result.Success;
				Inspections = null;
				// An empty moniker means the asset type has no inspection table, and the result
				// stays Success with Inspections null.
				string InspectionTableMoniker = BaseClassUtil.GetAssetInspectionTableMoniker(iAssetType, "service");
				if (InspectionTableMoniker != null && InspectionTableMoniker.Length > 0)
				{
					Inspections = (IComponentCollection)ServerApplication.NewComponent(InspectionTableMoniker+"Collection", this.UserInfo);
					if (Inspections != null)
					{
						// The moniker's last segment becomes the property path and the rest the
						// component, so "Welririx.A.B" gives component "A" and property "B".
						string InspMoniker = InspectionTableMoniker.Replace("Welririx.","");
						string KeyComponent = InspMoniker.Substring(0, InspMoniker.LastIndexOf("."));
						string KeyProperty = InspMoniker.Substring(InspMoniker.LastIndexOf(".") + 1);
						// Zero removes the collection's record cap so every matching inspection is
						// loaded.
						Inspections.MaxCollectionRecords = 0;
						DBOperativeCollection Filters = new DBOperativeCollection();
						if (StartDate != NullDefault.DateTimeDefault)
						{
							// The start is widened to midnight so inspections completed any time
							// on the start day are included.
							DateTime dtStart = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, 0, 0, 0, 0);
							Filters.Add(new IDOperativeByCommonID(KeyComponent, KeyProperty + ".CompletedDateTime", ComparisonOperator.GreaterThanOrEqual, dtStart));
						}
						if (EndDate != NullDefault.DateTimeDefault)
						{
							// The end is pushed to the last second of the day so the whole end day
							// is included.
							DateTime dtEnd = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 59, 999);
							Filters.Add(new IDOperativeByCommonID(KeyComponent, KeyProperty + ".CompletedDateTime", ComparisonOperator.LessThanOrEqual, dtEnd));
						}						
						// Only completed inspections on unexpired assets that are not cancelled
						// are recalculated, regardless of the date range.
						Filters.Add(new IDOperativeByCommonID(KeyComponent, KeyProperty + ".CompletedDateTime", ComparisonOperator.IsNot, "null"));
						Filters.Add(new IDOperativeByCommonID(KeyComponent, KeyProperty + ".Asset.ExpireDate", ComparisonOperator.Is, "null"));
						Filters.Add(new IDOperativeByCommonID(KeyComponent, KeyProperty + ".CancelInspection", ComparisonOperator.Equal, "N"));
						// Three filters are always added above, so the unfiltered Load is never
						// reached.
						if (Filters.Count > 0)  
						{
							r = r + Inspections.Load(Filters);
						}
						else
						{
							r = r + Inspections.Load();
						}
					}
				}
				return r;
			}

			/// <summary>
			/// Method to wrap the method used by the system to recalculate an inspection type's indexes.
			/// </summary>
			/// <param name="iAssetType">The asset type.</param>
			/// <param name="StartDate">Start date of the records to be recalculated.</param>
			/// <param name="EndDate">End date of the records to be recalculated.</param>
			/// <returns>A success or failure result.</returns>
			public Result RecalculateIndexes(int iAssetType, DateTime StartDate, DateTime EndDate)
			{
				Result r = Result.Success;   
				r = r + RecalculateInspection(iAssetType, StartDate, EndDate, "service");
				return r;
			}

			private Result RecalculateInspection(int iAssetType, DateTime StartDate, DateTime EndDate, string Source)
			{
				Result r = Result.Success;
				// Get the collection of inspections to recalculate
				IComponentCollection Inspections = null;
				r = GetInspectionsToRecalculate(out Inspections, iAssetType, StartDate, EndDate);
				// No-data results (and a type without an inspection table) are skipped so an
				// empty range is a success with nothing recalculated.
				if (r.IsSuccess && !r.IsNoDataFound && Inspections != null)
				{
					foreach (IComponent Insp in Inspections)
					{
						// Each completed inspection is recalculated in its own transaction, so
						// earlier inspections stay committed if a later one fails.
						if ((DateTime)Insp.GetProperty("CompletedDateTime") != NullDefault.DateTimeDefault)
						{
							r = r + BeginTransaction("AssetInspNdx");
							if (r.IsSuccess)
							{
								r = r + PerformCalculation(Insp, iAssetType, Source);
								if (r.IsSuccess)
								{
									r = r + CommitTransaction("AssetInspNdx");
								}
								else
								{
									r = r + RollBackTransaction("AssetInspNdx");
									// The first failing inspection stops the loop; inspections
									// after it are left untouched.
									break;
								}
							}
						}
					}
				}
				return r;
			}
			
			private Result PerformCalculation(IComponent insp, int iAssetType, string Source)
			{
				Result r = Result.Success;
				Result tempr = Result.Success;

				// Delete any existing Indexes for this Inspection (if any)
				string IndexHistoryMoniker = BaseClassUtil.GetIndexHistoryTableMoniker(iAssetType);
				if (IndexHistoryMoniker.Length > 0)
				{
					IComponentCollection oHistories = (IComponentCollection)ServerApplication.NewComponent(IndexHistoryMoniker+"Collection", this.UserInfo);
					if (oHistories != null)
					{
						// Existing history rows for this inspection and source are deleted first,
						// so rerunning a recalculation does not duplicate them.
						oHistories.SetProperty("Inspection", insp.GetProperty("InspectionNumber"));
						oHistories.SetProperty("InspectionCategory", Source);
						// A failed history load is kept apart from r, so recalculation continues
						// even when old rows could not be read.
						tempr = tempr + oHistories.Load();
						if (tempr.IsSuccess)
						{
							foreach (IComponent oHist in oHistories)
							{
								r = r + oHist.Delete();
							}
						}
					}
				}

				// Calculate the Indexes
				// Get the collection of index types for the inspection
				// Navigate through the index types for the inspection and check if we have those indexes on the database for this asset type.
				// If we do, calculate that index and save it.
				if (r.IsSuccess)
				{
					string InspectionTypeMoniker = BaseClassUtil.GetInspectionTypeIndexMoniker(iAssetType, Source);
					if (InspectionTypeMoniker.Length > 0 && IndexHistoryMoniker.Length > 0)
					{
						IComponentCollection TypesForThisInsp = (IComponentCollection)ServerApplication.NewComponent(InspectionTypeMoniker+"Collection", this.UserInfo);
						TypesForThisInsp.SetProperty("InspectionType", insp.GetProperty("InspectionType.InspectionTypeKey"));
						tempr = TypesForThisInsp.LoadByKey();
						if (tempr.IsSuccess)
						{
							IAssetInspectionIndexCollection Indexes = (IAssetInspectionIndexCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndexCollection", this.UserInfo);
							if (Indexes != null)
							{
								Indexes.AssetType = iAssetType;
								// Indexes are processed in CalculationOrder so the history rows
								// are added in that order.
								Indexes.SetOrderBy("CalculationOrder", OrderByDirection.Ascending);
								tempr = tempr + Indexes.Load();
								if (tempr.IsSuccess && !tempr.IsNoDataFound)
								{
									foreach (IAssetInspectionIndex oIndex in Indexes)
									{
										foreach (IComponent InspIndx in TypesForThisInsp)
										{
											// An index is written only when it belongs to both
											// this asset type and this inspection's type.
											if (oIndex.InspectionIndexKey == Converter.CastToInt(InspIndx.GetProperty("Index.InspectionIndexKey")))
											{
												IAssetInspectionIndex CondIndx = (IAssetInspectionIndex) InspIndx.GetProperty("Index");
												tempr = CondIndx.LoadByKey();
												if (!tempr.IsSuccess || tempr.IsNoDataFound)
												{
													// This only leaves the inner loop; the next index is
													// still tried.
													break;
												}
												IComponent HistCondIndx = ServerApplication.NewComponent(IndexHistoryMoniker, this.UserInfo);
												HistCondIndx.SetProperty("Asset", insp.GetProperty("Asset"));
												HistCondIndx.SetProperty("Inspection", insp.GetProperty("InspectionNumber"));
												HistCondIndx.SetProperty("InspectionDate", insp.GetProperty("CompletedDateTime"));
												HistCondIndx.SetProperty("InspectionCategory", Source);
												HistCondIndx.SetProperty("Index", CondIndx);
												r = r + HistCondIndx.Add();
												if (r.HasFailed)
												{
													break;
												}
												// At most one history row is added per index, even
												// if the inspection type lists it more than once.
												break;
											}
										}
									}
								}
							}
						}
					}
				}
				return (r);
			}

			/// <summary>
			/// Processes the component for the batch task manager.
			/// </summary>
			/// <param name="oTaskRunner">The task to be processed.</param>
			/// <returns>A success or fault result.</returns>
			public Result Run(IWelririxBatchTask oTaskRunner)
			{
				Result r = Result.Success;
				// Schedule keys of 1 or less are ignored and the run returns success without doing
				// anything.
				if (oTaskRunner.Schedule.ScheduleKey > 1)
				{
					RecalculateIndexesBatchConfig CondHistOptions = new RecalculateIndexesBatchConfig();
					ITask oTask = ServerApplication.NewComponent<ITask>();

					if (CondHistOptions != null && oTask != null)
					{
						oTask.TaskKey = oTaskRunner.Schedule.Task.TaskKey;
						r = oTask.LoadByKey();
						if (r.IsSuccess && !r.IsNoDataFound)
						{
							XmlSerializer oSerializer = new XmlSerializer(typeof(RecalculateIndexesBatchConfig));
							StringReader oXml = new StringReader(oTask.Condition);
							// The task's Condition text must hold a serialized
							// RecalculateIndexesBatchConfig; other XML throws from Deserialize.
							CondHistOptions = (RecalculateIndexesBatchConfig)(oSerializer.Deserialize(oXml));

							// Asset types of 1 or less are skipped, so the task succeeds without
							// recalculating.
							if (CondHistOptions.AssetType > 1)  
							{
								r = RecalculateIndexes(CondHistOptions.AssetType, CondHistOptions.StartDate, CondHistOptions.EndDate);
							}
						}
					}
				}
				return r;
			}
			/// <summary>
			/// Halts the processing of a collection of component.
			/// </summary>
			/// <param name="oTask">A Welririx Batch Task.</param>
			/// <returns>A success or fault result.</returns>
			public Result Halt(IWelririxBatchTask oTask)
			{
				// Halting does nothing, so a running recalculation is not interrupted.
				Result r = Result.Success;
				return r;
			}
			/// <summary>
			/// Will stop the processing of the task.
			/// </summary>
			/// <param name="oTask">The task that will be stopped.</param>
			/// <returns>A success or fault result.</returns>
			public Result TimeExpired(IWelririxBatchTask oTask)
			{
				Result r = Result.Success;
				// An expired time is handled the same as a halt.
				r = Halt(oTask);
				return r;
			}
		}
}
