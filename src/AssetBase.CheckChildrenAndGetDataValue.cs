/*
 * Validates the records an asset points to, and returns the asset's stored field values by column
 * name. CheckChildrenInDatabase first takes the base class's check. It then goes through each of
 * nineteen related records that is set, asks it to check itself in the database, and folds every
 * failure into one combined Result without stopping at the first problem. GetDataValue maps an
 * upper-cased column name to a field of _assetBaseData, calling LoadByKey first when CanAutoLoad
 * allows it, and hands any other name to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Welririx.AssetManagement
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Security.Authentication;
	using Welririx.Core.BatchManager;
	using Welririx.Common.SQL;
	using Welririx.Common;
	using Welririx.Security.Authorization;
	using Welririx.Security.Queryable;
	using EntityHelpersNS = Welririx.AssetManagement.EntityHelpers;

	public abstract partial class AssetBase : Welririx.Core.Business.Component, IAssetBase
	{

		/// <summary>
		/// Returns one Result that merges the base check with the outcome for every related record.
		/// Each block follows the same pattern: skip a null reference, then call the record's
		/// CheckInDatabase. On failure the block adds its own code plus the record's result. On
		/// success it adds code 2029 only if the matching key column was changed and the loaded
		/// record is not effective. Nothing returns early, so one call reports every problem at
		/// once, for example a failing Address and a non-effective Site together.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			// Starts as success, but the base call below replaces it, so child errors are added on
			// top of whatever the base check reported.
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Holds the current child's own check result. It is overwritten for each non-null
			// child and read only inside that child's block.
			Welririx.Core.Result componentResult = Welririx.Core.Result.Success;


			// The base check runs first, so its result is the starting point that every child
			// outcome is added to.
			result = base.CheckChildrenInDatabase();

			// A null Address skips the whole block, so an asset with no address reference passes
			// here without any message.
			if (this.Address  != null) {
			
				// The child checks itself in the database, and its result decides which of the
				// three branches below applies.
				componentResult = this.Address.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					// Each child has its own code here, 2714000 for Address. The text comes from
					// the shared Component_ErrorInvalidRecord resource, with the child's name as
					// its argument.
					result = result.Add(new Welririx.Core.Result(2714000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Address" })));
					// The child's own result is appended after the summary error so the detail of
					// why it failed is kept. Add's return value is assigned back, and only that
					// returned value carries forward.
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("ADDRKEY") && !this.Address.IsEffective && this.Address.IsLoaded) {
				    // Reached only when the database check passed, and only if all three
				    // conditions hold: ADDRKEY was changed on this asset, the address is loaded,
				    // and it is not effective. An unchanged ADDRKEY that refers to a non-effective
				    // address raises nothing. An address that is not loaded is not judged on
				    // effectiveness.
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Address" })));
				}
				else{
					this.Address = this.Address;
				}
			}

			// AssetType follows the Address pattern, but its dirty check is tied to the COMPTYPE
			// column, so only a change of COMPTYPE makes a non-effective type an error.
			if (this.AssetType  != null) {
			
				componentResult = this.AssetType.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					// Codes do not follow block order: AssetType uses 2714004, Complex 2714002 and
					// ExpiredBy 2714005. Look a code up in its block rather than by position.
					result = result.Add(new Welririx.Core.Result(2714004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssetType" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("COMPTYPE") && !this.AssetType.IsEffective && this.AssetType.IsLoaded) {
				    // Every not-effective branch uses the same code 2029, so the code alone does
				    // not tell which child failed; the child name in the message does.
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssetType" })));
				}
				else{
					this.AssetType = this.AssetType;
				}
			}

			// BuildingFloor is paired with the BLDGFLOOR column for its dirty check.
			if (this.BuildingFloor  != null) {
			
				componentResult = this.BuildingFloor.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714019, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingFloor" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("BLDGFLOOR") && !this.BuildingFloor.IsEffective && this.BuildingFloor.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingFloor" })));
				}
				else{
					this.BuildingFloor = this.BuildingFloor;
				}
			}

			// BuildingRoom is paired with the BLDGROOM column for its dirty check.
			if (this.BuildingRoom  != null) {
			
				componentResult = this.BuildingRoom.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714020, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingRoom" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("BLDGROOM") && !this.BuildingRoom.IsEffective && this.BuildingRoom.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingRoom" })));
				}
				else{
					this.BuildingRoom = this.BuildingRoom;
				}
			}

			// Complex is paired with the COMPLEXKEY column for its dirty check.
			if (this.Complex  != null) {
			
				componentResult = this.Complex.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Complex" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("COMPLEXKEY") && !this.Complex.IsEffective && this.Complex.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Complex" })));
				}
				else{
					this.Complex = this.Complex;
				}
			}

			// ExpiredBy is checked like any other reference, using the EXPBY column for its dirty
			// check.
			if (this.ExpiredBy  != null) {
			
				componentResult = this.ExpiredBy.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ExpiredBy" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("EXPBY") && !this.ExpiredBy.IsEffective && this.ExpiredBy.IsLoaded) {
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ExpiredBy" })));
				}
				else{
					this.ExpiredBy = this.ExpiredBy;
				}
			}

			// Intersection is paired with the INTKEY column.
			if (this.Intersection  != null) {
			
				componentResult = this.Intersection.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Intersection" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("INTKEY") && !this.Intersection.IsEffective && this.Intersection.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Intersection" })));
				}
				else{
					this.Intersection = this.Intersection;
				}
			}

			// MainLine uses MAINKEY. That is a separate column from MAINKEY1 and MAINKEY2, which
			// belong to UnitIDAsset and UnitID2Asset further down.
			if (this.MainLine  != null) {
			
				componentResult = this.MainLine.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MainLine" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("MAINKEY") && !this.MainLine.IsEffective && this.MainLine.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MainLine" })));
				}
				else{
					this.MainLine = this.MainLine;
				}
			}

			// Parcel is paired with the PRCLKEY column.
			if (this.Parcel  != null) {
			
				componentResult = this.Parcel.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Parcel" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("PRCLKEY") && !this.Parcel.IsEffective && this.Parcel.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Parcel" })));
				}
				else{
					this.Parcel = this.Parcel;
				}
			}

			// RailCrossing is paired with the XINGKEY column.
			if (this.RailCrossing  != null) {
			
				componentResult = this.RailCrossing.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714018, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RailCrossing" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("XINGKEY") && !this.RailCrossing.IsEffective && this.RailCrossing.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "RailCrossing" })));
				}
				else{
					this.RailCrossing = this.RailCrossing;
				}
			}

			// RailSegment is paired with the RSEGKEY column.
			if (this.RailSegment  != null) {
			
				componentResult = this.RailSegment.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714013, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RailSegment" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("RSEGKEY") && !this.RailSegment.IsEffective && this.RailSegment.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "RailSegment" })));
				}
				else{
					this.RailSegment = this.RailSegment;
				}
			}

			// ServiceLine is paired with the SLKEY column.
			if (this.ServiceLine  != null) {
			
				componentResult = this.ServiceLine.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714016, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ServiceLine" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("SLKEY") && !this.ServiceLine.IsEffective && this.ServiceLine.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ServiceLine" })));
				}
				else{
					this.ServiceLine = this.ServiceLine;
				}
			}

			// Site is paired with the SITEKEY column.
			if (this.Site  != null) {
			
				componentResult = this.Site.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714015, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Site" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("SITEKEY") && !this.Site.IsEffective && this.Site.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Site" })));
				}
				else{
					this.Site = this.Site;
				}
			}

			// StreetSegment is paired with the SEGKEY column.
			if (this.StreetSegment  != null) {
			
				componentResult = this.StreetSegment.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714014, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StreetSegment" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("SEGKEY") && !this.StreetSegment.IsEffective && this.StreetSegment.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "StreetSegment" })));
				}
				else{
					this.StreetSegment = this.StreetSegment;
				}
			}

			// UnitID2Asset and UnitID2Type pair with MAINKEY2 and MAINCOMP2, while UnitIDAsset and
			// UnitIDType below pair with MAINKEY1 and MAINCOMP1. A block copied from a neighbour
			// needs its own column name here, or its dirty check tests the other child's field.
			if (this.UnitID2Asset  != null) {
			
				componentResult = this.UnitID2Asset.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UnitID2Asset" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("MAINKEY2") && !this.UnitID2Asset.IsEffective && this.UnitID2Asset.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "UnitID2Asset" })));
				}
				else{
					this.UnitID2Asset = this.UnitID2Asset;
				}
			}

			if (this.UnitID2Type  != null) {
			
				componentResult = this.UnitID2Type.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UnitID2Type" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("MAINCOMP2") && !this.UnitID2Type.IsEffective && this.UnitID2Type.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "UnitID2Type" })));
				}
				else{
					this.UnitID2Type = this.UnitID2Type;
				}
			}

			if (this.UnitIDAsset  != null) {
			
				componentResult = this.UnitIDAsset.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UnitIDAsset" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("MAINKEY1") && !this.UnitIDAsset.IsEffective && this.UnitIDAsset.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "UnitIDAsset" })));
				}
				else{
					this.UnitIDAsset = this.UnitIDAsset;
				}
			}

			if (this.UnitIDType  != null) {
			
				componentResult = this.UnitIDType.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UnitIDType" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("MAINCOMP1") && !this.UnitIDType.IsEffective && this.UnitIDType.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "UnitIDType" })));
				}
				else{
					this.UnitIDType = this.UnitIDType;
				}
			}

			// UsageArea is the last block. A new child needs the whole pattern copied: a distinct
			// 2714xxx code, its own key column for IsDirty, and its name string for both messages.
			if (this.UsageArea  != null) {
			
				componentResult = this.UsageArea.CheckInDatabase();

				if (!componentResult.IsSuccess) {
					result = result.Add(new Welririx.Core.Result(2714017, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UsageArea" })));
					result = result.Add(componentResult);
				}
				else if (this.IsDirty("USGAREAKEY") && !this.UsageArea.IsEffective && this.UsageArea.IsLoaded) {
				    result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "UsageArea" })));
				}
				else{
					this.UsageArea = this.UsageArea;
				}
			}
			// Every error from the blocks above has been added into this value. Whether it reads
			// as success depends on how Result.Add combines the entries.
			return result;
		}



        #region IDataValueCacheable

        /// <summary>
        /// Returns the value of one stored column by name. Listed names read from _assetBaseData,
        /// loading the record first when CanAutoLoad permits. Any other name goes to the base
        /// class, so base columns stay reachable through the same call.
        /// </summary>
        public override object GetDataValue(string name)
        {
            // Set by exactly one switch branch. It ends up null only if the chosen field or the
            // base call yields null.
            object value = null;

            // Matching ignores case through upper-casing, so "addrkey" and "AddrKey" both reach
            // the ADDRKEY branch. A null name throws a NullReferenceException here before any
            // branch runs. CanAutoLoad and the base call still receive the name as passed, not the
            // upper-cased copy.
            switch (name.ToUpper())
            {

                case "ACTION":
                    // CanAutoLoad decides whether this read should first populate the data. When
                    // it returns false, the field is read as it currently stands.
                    if (base.CanAutoLoad(name))
                    {
                        // LoadByKey fills _assetBaseData before the field is read, so the returned
                        // value comes from the loaded record rather than from whatever was held
                        // before.
                        base.LoadByKey();
                    }
                    value = _assetBaseData.ACTION;
                    break;
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.ADDDTTM;
                    break;
                case "ADDRKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // ADDRKEY is also the column whose change arms the Address not-effective check
                    // in CheckChildrenInDatabase.
                    value = _assetBaseData.ADDRKEY;
                    break;
                case "ADDRQUAL":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.ADDRQUAL;
                    break;
                case "ALTERNATEID":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.ALTERNATEID;
                    break;
                case "AREA":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.AREA;
                    break;
                case "BLDGFLOOR":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.BLDGFLOOR;
                    break;
                case "BLDGROOM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.BLDGROOM;
                    break;
                // COMPKEY has no CanAutoLoad check, so reading it never calls LoadByKey. It
                // returns whatever is currently held, whether or not the record has been loaded.
                case "COMPKEY":
                    value = _assetBaseData.COMPKEY;
                    break;
                case "COMPLEXKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.COMPLEXKEY;
                    break;
                case "COMPTYPE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    // COMPTYPE is the column whose change arms the AssetType not-effective check.
                    value = _assetBaseData.COMPTYPE;
                    break;
                case "DISTRICT":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.DISTRICT;
                    break;
                case "EXPBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.EXPBY;
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.EXPDATE;
                    break;
                case "INTKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.INTKEY;
                    break;
                case "LOC":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.LOC;
                    break;
                // MAINCOMP1, MAINCOMP2, MAINKEY1 and MAINKEY2 are four distinct columns. Each is
                // the dirty-check column for one of the UnitID children in
                // CheckChildrenInDatabase.
                case "MAINCOMP1":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MAINCOMP1;
                    break;
                case "MAINCOMP2":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MAINCOMP2;
                    break;
                case "MAINKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MAINKEY;
                    break;
                case "MAINKEY1":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MAINKEY1;
                    break;
                case "MAINKEY2":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MAINKEY2;
                    break;
                case "MAPNO":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MAPNO;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.MODDTTM;
                    break;
                case "PARLINENO":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.PARLINENO;
                    break;
                case "PRCLKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.PRCLKEY;
                    break;
                case "RSEGKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.RSEGKEY;
                    break;
                case "SEGKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.SEGKEY;
                    break;
                case "SITEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.SITEKEY;
                    break;
                case "SLKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.SLKEY;
                    break;
                case "SUBAREA":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.SUBAREA;
                    break;
                case "UNITDESC":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.UNITDESC;
                    break;
                case "UNITID":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.UNITID;
                    break;
                case "UNITID2":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.UNITID2;
                    break;
                case "UNITTYPE":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.UNITTYPE;
                    break;
                case "USGAREAKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.USGAREAKEY;
                    break;
                case "XINGKEY":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = _assetBaseData.XINGKEY;
                    break;

                // Names not listed above fall through here with their original casing, so the base
                // class applies its own lookup and loading rules.
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            // Single exit point; every branch sets value before it breaks.
            return value;
        }
        #endregion

    }// end of Welririx.AssetManagement.AssetBase
}// end of Welririx.AssetManagement
