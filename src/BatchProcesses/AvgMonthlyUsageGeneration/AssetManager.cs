/*
 * Hands out pages of assets to the threads of an average monthly usage run, acting as a
 * process-wide cursor over the assets of the run's asset type. Callers set TaskBatchSize and
 * AverageMonthlyUsageRun, call Reset, then call GetNextAssetBatch repeatedly. Under a lock, that
 * method builds the query (unit type, installed date, asset type), loads one page from the current
 * start record and advances the cursor. Once a page comes back shorter than the batch size, no
 * further pages are loaded and later calls return null. All state is static, so every run in the
 * process shares one cursor.
 */
using System;
using System.Security.Permissions;
using System.Xml.Xsl;
using Welririx.Core;
using Welririx.AccessControl;
using Welririx.Core.AccessControl;
using Welririx.Core.Batch;
using Welririx.Core.BatchManager;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.MiscFixture.Kit;
using Welririx.Core.Data.MiscFixture.Manager;
using Welririx.Core.Data.MiscFixture.Query;
using Welririx.Core.Data.MiscFixture.ViewModel;
using Welririx.Core.Data.Paging.Util;
using Welririx.Core.DataAccess.Provider;
using Welririx.Core.License;
using Welririx.Core.User;
using Welririx.Core.Utilities.BaseUtil;
using Welririx.Core.XmlApplication.Common;
using Welririx.Core.XmlApplication.Engine;
using Welririx.Core.XmlApplication.Framework;
using Welririx.Core.XmlApplication.MiscFixture;
using Welririx.Core.XmlApplication.WorkProcess;
using Welririx.DocMan;
using Welririx.GISLib;
using Welririx.MessageQueuing;
using Welririx.Property;
using Welririx.Resources;
using Welririx.Security;
using Welririx.Simulations;


namespace Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration
{
    public static class AssetManager
    {
        /// <summary>
        /// Page size used both as MaxRecords and as the cursor step; it starts at
        /// NullDefault.IntDefault, so TaskBatchSize must be set before the first batch is
        /// requested.
        /// </summary>
        private static volatile int _commitNumber = NullDefault.IntDefault;

        /// <summary>
        /// One-based start record of the next page; advanced inside GetNextAssetBatch's lock and
        /// put back to 1 by Reset.
        /// </summary>
        private static int _lastRecordStart = 1;
        /// <summary>
        /// Cleared when a page returns fewer rows than the batch size; once false,
        /// GetNextAssetBatch returns null until Reset.
        /// </summary>
        private static bool _hasMoreAssets = true;
        private static Object _sync = new object();
        private static IAverageMonthlyUsageRun _averageMonthlyUsageRun;

        public static int TaskBatchSize
        {
            get { return _commitNumber; }
            set { _commitNumber = value; }
        }

        /// <summary>
        /// Locked so a reader sees the value written by the thread that just fetched the last page.
        /// </summary>
        public static bool HasMoreAssets
        {
            get
            {
                lock (_sync)
                {
                    return _hasMoreAssets;
                }
            }
            set
            {
                lock (_sync)
                {
                    _hasMoreAssets = value;
                }
            }
        }

        public static IAverageMonthlyUsageRun AverageMonthlyUsageRun
        {
            get { return _averageMonthlyUsageRun; }
            set { _averageMonthlyUsageRun = value; }
        }

        /// <summary>
        /// Takes the asset type from the current run and delegates to the overload, so
        /// AverageMonthlyUsageRun must be set first. An asset type value of 1 or less counts as not
        /// specified and raises a ResultException. Both catch blocks only build a Result from the
        /// exception and then rethrow the original.
        /// </summary>
        private static IComponentCollection GetAssetBatch(IAccessUser user)
        {
            IComponentCollection cAssets = null;
            try
            {
                IAssetType pAssetType = ServerApplication.NewComponent<IAssetType>();
                pAssetType.AssetType = _averageMonthlyUsageRun.AssetType.AssetType;
                if (pAssetType.AssetType > 1)
                {
                    cAssets = GetAssetBatch(pAssetType, _averageMonthlyUsageRun.UnitType, user);
                }
                else
                {
                    Result oRes = new Result(1, ResultSeverity.Error,
                                        " Asset Type not specified for the run: in LoadAssets");
                    throw new ResultException(oRes);
                }
            }
            catch (ResultException e)
            {
                // Log exception to the Event Viewer
                new Result(1, ResultSeverity.Error, e);
                throw;
            }
            catch (Exception e)
            {
                new Result(1, ResultSeverity.Error, e);
                throw;
            }
            return cAssets;
        }

        /// <summary>
        /// Builds one page's filter: unit type when given, installed date on or before today or
        /// unset, and asset type unless the type is a system type. The component moniker names both
        /// a template, whose table family and pretty name go into every criterion, and the matching
        /// Collection component. A blank moniker, a component that cannot be created or a failed
        /// load all end in a ResultException.
        /// </summary>
        private static IComponentCollection GetAssetBatch(IAssetType assetType, String unitType, IAccessUser user)
        {
            Result oResult = Result.Success;
            string strMoniker = assetType.ComponentMoniker;
            IComponentCollection cAssets = null;
            if (strMoniker != NullDefault.StringDefault)
            {
                IComponent assetTemplate = ServerApplication.NewComponent(strMoniker, user);
                cAssets = (IComponentCollection)ServerApplication.NewComponent(strMoniker + "Collection", user);
                if (assetTemplate != null && cAssets != null)
                {
                    DBOperativeCollection cWhere = new DBOperativeCollection();
                    DBOperativeCollection cOrderBy = new DBOperativeCollection();
                    // Pages are read in asset key order, so no asset falls in two pages or in none.
                    cOrderBy.Add(new IDOperativeByCommonID(
                        assetTemplate.TablesProductFamily, assetTemplate.PrettyName + ".Asset", OrderByDirection.Ascending));
                    // unitType must not be null because it is trimmed; a blank value adds no unit
                    // type filter.
                    if (unitType.Trim() != NullDefault.StringDefault)
                    {
                        cWhere.Add(new IDOperativeByCommonID(
                            assetTemplate.TablesProductFamily, assetTemplate.PrettyName + ".UnitType", ComparisonOperator.Equal, unitType));
                    }
                    DBOperativeCollection cInstalledDateCriteria = new DBOperativeCollection();
                    cInstalledDateCriteria.Add(new IDOperativeByCommonID(
                           assetTemplate.TablesProductFamily, assetTemplate.PrettyName + ".InstalledDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateToday()));
                    cInstalledDateCriteria.Add(new IDOperativeByCommonID(
                           assetTemplate.TablesProductFamily, assetTemplate.PrettyName + ".InstalledDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateToday()));
                    cInstalledDateCriteria.Add(new IDOperativeByCommonID(
                           assetTemplate.TablesProductFamily, assetTemplate.PrettyName + ".InstalledDate", ComparisonOperator.Is, "null"));

                    // The nested criteria are joined to each other with Or and to the rest of the
                    // filter with And, so an asset passes when its installed date is today or
                    // earlier or is null.
                    cWhere.Add(new IDOpNestCollection(cInstalledDateCriteria, Concatinator.Or, Concatinator.And));

                    if (!assetType.IsSystemType())
                    {
                        cWhere.Add(new IDOperativeByCommonID(
                              assetTemplate.TablesProductFamily, assetTemplate.PrettyName + ".AssetType", ComparisonOperator.Equal, assetType.AssetType));
                    }

                    //don't retrieve all, only what can be handled
                    cAssets.StartRecord = _lastRecordStart;
                    cAssets.MaxRecords = _commitNumber;
                    cAssets.AutoPage = false;
                    oResult += cAssets.Load(null, cWhere, cOrderBy);
                    // Example with a batch size of 500: a first load of 500 rows moves the next
                    // start to 501, and a second load of 120 rows ends the run with the start at
                    // 621. A final page of exactly 500 rows leaves the flag true, so one more
                    // empty load is needed before the end is noticed.
                    if (cAssets.Count < _commitNumber)
                    {
                        _hasMoreAssets = false;
                        _lastRecordStart += cAssets.Count;
                    }
                    else
                    {
                        _lastRecordStart += _commitNumber;
                    }
                    ServerApplication.LogEntry("AverageMonthlyusageGeneration: Retrieved estimated " + cAssets.Count + " qualifying assets for Mothly Usage Run: " + _averageMonthlyUsageRun.AverageMonthlyUsageRunKey);
                }
                else
                {
                    oResult = new Result(1, ResultSeverity.Error,
                                         strMoniker + " Component found null: in GetAssets");
                }
            }
            else
            {
                oResult = new Result(1, ResultSeverity.Error, "Unable to locate the asset type. Verify the asset configuration before continuing..");
            }
            if (oResult.HasFailed)
            {
                throw new ResultException(oResult);
            }
            return cAssets;
        }

        /// <summary>
        /// The lock makes page fetches one at a time, so two threads never read the same start
        /// record or both advance the cursor. Returns null once the end has been reached;
        /// exceptions from the fetch propagate to the caller.
        /// </summary>
        public static IComponentCollection GetNextAssetBatch(IAccessUser user)
        {
            //don't want the following code to be interrupted so lock each asset batch, will
            // cause other thread to take longer to retrieve the next batch if someone has the lock
            //but the other calculate engine threads are saving usage probably
            try
            {
                lock (_sync)
                {
                    IComponentCollection cAssetBatch = null;
                    if (_hasMoreAssets)
                    {
                        cAssetBatch = GetAssetBatch(user);
                    }
                    else
                    {
                        ServerApplication.LogEntry("AverageMonthlyusageGeneration: Not retrieving more asset, no more batch are available");
                    }
                    return cAssetBatch;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Rewinds the cursor for a new run; TaskBatchSize and AverageMonthlyUsageRun keep their
        /// values and must be assigned again if the new run differs.
        /// </summary>
        public static void Reset()
        {
            lock (_sync)
            {
                _lastRecordStart = 1;
                _hasMoreAssets = true;
            }
        }

    }
}
