namespace Welririx.AssetManagement {
  #region using
  using System;
  using System.Collections.Generic;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.AccessControl;
  #endregion

  /// <summary>
  /// Static helpers for the average monthly usage run: loading assets and readings, checking
  /// readings for exceptions, and working out the average.
  /// </summary>
  public class AverageMonthlyUsageService {
    /// <summary>
    /// Gets the qualified readings for the passed Asset
    /// </summary>
    /// <param name="asset">The Asset that the readings will be obtained for.</param>
    /// <param name="days">The number of days of readings from today.</param>
    /// <param name="readings">The resulting readings collection (could be any component based collection).</param>
    /// <returns>The overall result of the operation = (NotAvailable, Success, Warning, Failure, or Severe).</returns>
    public static Result GetReadings( IAvgMonthlyUsageAsset asset, int days, ref IComponentCollection readings) {
      Result result = Result.Success;
      // The start date is midnight today minus the given days, but the end is the current time, so
      // today's readings up to now are included.
      result += GetReadings( asset, DateTime.Today.AddDays( -days ), DateTime.Now, ref readings);
      return result;
    } // GetReadings
    /// <summary>
    /// Gets the qualified readings for the passed Asset with a starting point of range.
    /// </summary>
    /// <param name="asset">The Asset that the readings will be obtained for.</param>
    /// <param name="startDate">The first date that the readings must be taken from.</param>
    /// <param name="endDate">The last date that the readings must be taken from.</param>
    /// <param name="readings">The resulting readings collection of readings (could be any component based collection).</param>
    /// <returns>The overall result of the operation = (NotAvailable, Success, Warning, Failure, or Severe).</returns>
    public static Result GetReadings( IAvgMonthlyUsageAsset asset, DateTime startDate, DateTime endDate, ref IComponentCollection readings ) {
      Result result = Result.Success;
      string filterValue = NullDefault.StringDefault;

      // A null readings collection or an asset key of 1 or less loads nothing and returns a Severe
      // result instead of throwing.
      if ( readings != null && asset.AssetKey > 1 ) {
        var loads = new DBOperativeCollection();
        var filters = new DBOperativeCollection();
        var sorts = new DBOperativeCollection();
        string moniker = readings.ChildListCompMoniker;
        string seriesMoniker = NullDefault.StringDefault;

        // The series moniker is the text after the last dot of the child component moniker; with
        // no dot it stays the default string.
        if ( moniker.IndexOf( "." ) > -1 ) {
          int Pos = moniker.LastIndexOf( "." );
          seriesMoniker = moniker.Substring( Pos + 1 );
        }

        loads.Add( new IDOperativeByCommonID( readings.TablesProductFamily , seriesMoniker) );
        // Usage reading collections point to their asset through an "Asset" field; other reading
        // collections use the asset's PrettyName as the field name.
        if ( readings is IUsageReadingCollection ) {
          filterValue = "Asset";
        } else {
          filterValue = asset.PrettyName;
        }
        filters.Add( new IDOperativeByCommonID( readings.TablesProductFamily, seriesMoniker + "." + filterValue, ComparisonOperator.Equal, asset.AssetKey ) );
        if ( !startDate.Equals( NullDefault.DateTimeDefault ) ) {
          // Readings come from whichever is later, the requested start date or the install date at
          // the current location, so readings from earlier locations are left out. Both bounds are
          // exclusive.
          if ( asset.InstalledDateAtCurrentLocation > startDate ) {
            filters.Add( new IDOperativeByCommonID( readings.TablesProductFamily, seriesMoniker + ".ReadingDateTime", ComparisonOperator.GreaterThan, asset.InstalledDateAtCurrentLocation ) );
          } else {
            filters.Add( new IDOperativeByCommonID( readings.TablesProductFamily, seriesMoniker + ".ReadingDateTime", ComparisonOperator.GreaterThan, startDate ) );
          }
        }
        if ( !endDate.Equals( NullDefault.DateTimeDefault ) ) {
          filters.Add( new IDOperativeByCommonID( readings.TablesProductFamily, seriesMoniker + ".ReadingDateTime", ComparisonOperator.LessThanOrEqual, endDate ) );
        }
        sorts.Add( new IDOperativeByCommonID( readings.TablesProductFamily, seriesMoniker + ".ReadingDateTime",OrderByDirection.Ascending ) );
        // Readings are sorted by date ascending, which the checks that use the earliest and latest
        // readings depend on.
        result += readings.Load( loads, filters, sorts, true, true, Welririx.Core.Data.Mapping.MappingScope.OneToOne | Welririx.Core.Data.Mapping.MappingScope.OneToMany );
        if ( readings != null ) {
          // The readings are kept on the asset before the failure check, so a failed load still
          // leaves them attached.
          asset.AvgMonthlyUsageAttributes.Readings = readings;
        }
        if ( result.HasFailed ) {
          throw new ResultException( result );
        }
      } else {
        result += new Result( typeof( AverageMonthlyUsageService ), ExceptionProcessKeys.UnhandledException, ResultSeverity.Fatal , "The asset is not defined. StackTrace=" + Environment.StackTrace );
      }
      return result;
    } // GetReadings
    /// <summary>
    /// Gets the assets by asset type or unit type or by asset type and unit type.
    /// </summary>
    /// <param name="assetType">Asset Type key.</param>
    /// <param name="unitType">Unit Type.</param>
    /// <param name="user">User requesting the assets.</param>
    /// <param name="assets">The resulting asset collection (could be of any component based collection).</param>
    /// <returns>The overall result of the operation = (NotAvailable, Success, Warning, Failure, or Severe).</returns>
    public static Result GetAssets( IAssetType assetType,string unitType,IAccessUser user, ref IComponentCollection assets ) {
      Result result = Result.Success;
      string comp   = assetType.ComponentMoniker;
      IComponent asset  = ServerApplication.NewComponent(  comp , user );

      if ( asset is IAvgMonthlyUsageAsset) {
        var filters = new DBOperativeCollection();
        var nests   = new DBOperativeCollection();
        
        // A blank or whitespace unit type means no unit type filter, so every unit type is loaded.
        if(  unitType.Trim() != NullDefault.StringDefault) {
          filters.Add( new IDOperativeByCommonID(asset.TablesProductFamily , asset.PrettyName + ".UnitType" ,ComparisonOperator.Equal , unitType) );
        }
        // The installed date must be on or before now or today's server date, or be null;
        // assets with no installed date are still eligible.
        nests.Add( new IDOperativeByCommonID(asset.TablesProductFamily , asset.PrettyName + ".InstalledDate" ,ComparisonOperator.LessThanOrEqual , DateTime.Now ) );
        nests.Add( new IDOperativeByCommonID( asset.TablesProductFamily , asset.PrettyName + ".InstalledDate" ,ComparisonOperator.LessThanOrEqual , ServerApplication.GetDateToday() ) );
        nests.Add( new IDOperativeByCommonID( asset.TablesProductFamily , asset.PrettyName + ".InstalledDate" ,ComparisonOperator.Is , "null" ) );
        filters.Add( new IDOpNestCollection( nests , Concatinator.Or ,Concatinator.And) );
        result+= assets.Load( filters , false );
        if ( result.HasFailed ) {
          throw new ResultException(result) ;
        }
      } else {
        // A component type that isn't an IAvgMonthlyUsageAsset gets a Severe result instead of an
        // exception, and assets is left unloaded.
        result += new Result( typeof( AverageMonthlyUsageService ), ExceptionProcessKeys.UnhandledException, ResultSeverity.Fatal , "The asset is not eligible for Average monthly usage calculation. StackTrace=" + Environment.StackTrace );
      }
      return result;
    } //GetAssets
    /// <summary>
    /// Calculates the average monthly usage for the given Asset.
    /// </summary>
    /// <param name="asset">The Asset that the usage calculation will take place.</param>
    /// <returns>The calculated average monthly usage for the passed Asset</returns>
    public static double CalculateUsage( IAvgMonthlyUsageAsset asset ) {
      double result = NullDefault.DoubleDefault;
      // A usage day count of zero or less gives the default value, so there is never a divide by
      // zero.
      if ( asset.AvgMonthlyUsageAttributes.TotalAssetUsageDays > NullDefault.IntDefault ) {

        // The division runs in the attribute types before the convert to decimal. Example: 300
        // units over 30 days is 10 a day, 10 × 365 = 3650 a year, and 3650 / 12 ≈ 304.17 a month.
        decimal avgdailyusgae = Converter.ConvertToDecimal( asset.AvgMonthlyUsageAttributes.TotalAssetUsage / asset.AvgMonthlyUsageAttributes.TotalAssetUsageDays );
        decimal avgyearlyusgae = ( avgdailyusgae * 365 );
        result = Converter.CastToDouble( avgyearlyusgae / 12 );
      }
      return result;
    } // CalculateUsage
    /// <summary>
    /// Checks for an exception on the readings for the given Asset.
    /// </summary>
    /// <param name="asset">The Asset that the exception is to be found on.</param>
    /// <returns>The assigned exceptional category = ( NoException, DateRangeIsZero, ReadingsInError, NoReadings, OnlyOneReading, NegativeUsage ).</returns>
    public static AvgMonthlyUsageExceptions CheckForException( IAvgMonthlyUsageAsset asset ) {
      if (asset.AvgMonthlyUsageAttributes.Readings != null) {
        if ( asset.AvgMonthlyUsageAttributes.Readings.Count == 0 ) {
          asset.AvgMonthlyUsageAttributes.ExceptionCategory = AvgMonthlyUsageExceptions.NoReadings;
        } else if ( asset.AvgMonthlyUsageAttributes.Readings.Count == 1 ) {
          asset.AvgMonthlyUsageAttributes.ExceptionCategory = AvgMonthlyUsageExceptions.OnlyOneReading;
        } else {
          var readingType = asset.AvgMonthlyUsageAttributes.Readings[0];
          if ( readingType is IUsageReading ) {
            // With exactly two readings the maximum and minimum are the two readings themselves,
            // so the range check is only needed for three or more.
            if ( asset.AvgMonthlyUsageAttributes.Readings.Count > 2 ) {
              // A reading above the latest one or below the earliest one means the readings don't
              // only go up over time, so the asset is flagged ReadingsInError and returned early
              // without totals.
              if ( asset.GetReadingValue( asset.AvgMonthlyUsageAttributes.MaxRead ) > asset.GetReadingValue( asset.AvgMonthlyUsageAttributes.LatestRead ) ||
                asset.GetReadingValue( asset.AvgMonthlyUsageAttributes.MinRead ) < asset.GetReadingValue( asset.AvgMonthlyUsageAttributes.EarliestRead ) ) {
                asset.AvgMonthlyUsageAttributes.ExceptionCategory = AvgMonthlyUsageExceptions.ReadingsInError;
                return asset.AvgMonthlyUsageAttributes.ExceptionCategory;
              }
            }
            if ( asset.AvgMonthlyUsageAttributes.ExceptionCategory == AvgMonthlyUsageExceptions.NoException ) {
              asset.AvgMonthlyUsageAttributes.TotalAssetUsage = asset.GetReadingValue( asset.AvgMonthlyUsageAttributes.LatestRead ) -
              asset.GetReadingValue( asset.AvgMonthlyUsageAttributes.EarliestRead );
              // Days are counted between calendar dates, so two readings on the same day give zero
              // days.
              asset.AvgMonthlyUsageAttributes.TotalAssetUsageDays = Converter.CastToInt( ( asset.GetReadingDate( asset.AvgMonthlyUsageAttributes.LatestRead ).Date -
              asset.GetReadingDate( asset.AvgMonthlyUsageAttributes.EarliestRead ).Date ).TotalDays );
            }
          } else {
            // Other reading types add up each reading's own usage and days onto whatever totals
            // the asset already has.
            foreach ( IComponent item in asset.AvgMonthlyUsageAttributes.Readings ) {
              asset.AvgMonthlyUsageAttributes.TotalAssetUsage += asset.GetUsage( item );
              asset.AvgMonthlyUsageAttributes.TotalAssetUsageDays += asset.GetUsageDays( item );
            }
          }
          if ( asset.AvgMonthlyUsageAttributes.ExceptionCategory == AvgMonthlyUsageExceptions.NoException ) {
            if ( asset.AvgMonthlyUsageAttributes.TotalAssetUsageDays == 0 ) {
              asset.AvgMonthlyUsageAttributes.ExceptionCategory = AvgMonthlyUsageExceptions.DateRangeIsZero;
            }
            // This check comes after the zero-days check, so NegativeUsage replaces
            // DateRangeIsZero when both apply.
            if(asset.AvgMonthlyUsageAttributes.TotalAssetUsage < 0) {
              asset.AvgMonthlyUsageAttributes.ExceptionCategory   = AvgMonthlyUsageExceptions.NegativeUsage;
            }
          }
        }
      } else {
        asset.AvgMonthlyUsageAttributes.ExceptionCategory = AvgMonthlyUsageExceptions.NoReadings;
      }
      return asset.AvgMonthlyUsageAttributes.ExceptionCategory;
    } // CheckForException
    /// <summary>
    /// Gets installed date of asset at current location
    /// </summary>
    /// <param name="assetKey">Asset key.</param>
    /// <param name="installDate">The installed date</param>
    /// <returns>The installed date at current location</returns>
    public static DateTime GetInstalledDateAtCurrentLocation( int assetKey , DateTime installDate) {
      DateTime result = NullDefault.DateTimeDefault;
      ILocationHistoryCollection locationHistories = ServerApplication.NewComponent<ILocationHistoryCollection>();
      DBOperativeCollection filters = new DBOperativeCollection();
      filters.Add( new IDOperativeByCommonID( "AssetManagement", "LocationHistory.Asset.AssetKey", ComparisonOperator.Equal, assetKey ) );
      filters.Add( new IDOperativeByCommonID( "AssetManagement", "LocationHistory.InstalledDate", ComparisonOperator.IsNot, "null" ) );
      filters.Add( new IDOperativeByCommonID( "AssetManagement", "LocationHistory.RemovedDate", ComparisonOperator.Is, "null" ) );
      locationHistories.Load( filters );
      // Only a location history with an install date and no removal date counts; the first loaded
      // row is used, and with none the default date is returned.
      if ( locationHistories.Count > NullDefault.IntDefault ) {
        result = ( ( ILocationHistory )locationHistories[0] ).InstalledDate;
      } else {
        return result;
      }
      return result;
    } // GetInstalledDateAtCurrentLocation

    #region dictionary lookup for eventhandlers
    /// <summary>
    /// Dictionary for looking up event handlers
    /// </summary>
    [ThreadStatic]
    private static Dictionary<int, IEventHandler> _eventHandlers;

    /// <summary>
    /// Gets an event handler by key, loading and caching it when not yet looked up
    /// </summary>
    /// <param name="key">event key</param>
    /// <param name="accessUser">event user</param>
    /// <returns>event component</returns>
    public static IEventHandler GetDictionaryItem( int key, IAccessUser accessUser ){
      if(_eventHandlers == null){
        _eventHandlers = new Dictionary<int, IEventHandler>();
      }
      if(!_eventHandlers.ContainsKey( key )) {
        var component = ServerApplication.NewComponent<IEventHandler>( accessUser );
        component.HandlerKey = key;
        Result r = component.LoadByKey();
        // A handler that fails to load throws and is not cached, so the next call tries to load it
        // again.
        if ( r.HasFailed ) {
          throw new ResultException( r );
        }
        _eventHandlers.Add( key, component );
        return component;
      }
      else{
        return _eventHandlers[key];
      }
    }
    #endregion

  } // AverageMonthlyUsageService
} // Welririx.AssetManagement
