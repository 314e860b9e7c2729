/*
 * Describes the COMP table to the data layer. A static accessor builds one SchemaTable with 38
 * columns and caches it in a static field, and later calls return the cached table directly. The
 * first caller to find the cache empty takes a lock, checks the cache again, and fills a local
 * table column by column. Only then does it store the table, so callers arriving together still
 * end up sharing one table. Each column records its physical name, common identifier, type code,
 * length, default and search orders. Reference columns also record the owner-qualified table and
 * column they point to.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.ExceptionHandling;
using Welririx.Core.Security;
using Welririx.Core.Sessions;
using Welririx.Core.Strings;
using Welririx.Core.Logger;
using Welririx.Data.Attachments;
using Welririx.Diagnostics;
using Welririx.Property;
using Welririx.Resources;

using BillingManagement = Welririx.Billing.BillingManager;

#endregion

namespace Welririx.AssetManagement
{
	#region GenInc Partial Class

	#region AssetBase Class

	public abstract partial class AssetBase : Component, IAssetBase
	{
		#region TableInfo

		/// <summary>
		///		This method returns the SchemaTable object
		///		that identifies the database information for this component.
		///		The SchemaTable object can be used for all CRUD operations.
		///		#Generated Tag: DoNotTouch#
		/// </summary>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			// oResult is set once and never reassigned, so every call returns Result.Success. That
			// holds whether the call built the table or reused the cache, so callers cannot tell a
			// first build from a cache hit by the Result.
			Result oResult = Result.Success;
			// Fast path: once m_SchemaTable is set, a call skips the lock and the whole build and
			// drops straight to the final assignment. Example: the first call finds null and
			// builds the table; a second call finds the stored table and returns it without taking
			// the lock.
			if ( m_SchemaTable == null )
			{
				// m_SchemaTableSync is the lock object for every caller of this static method, so
				// only one thread at a time can run the build block below.
				lock ( m_SchemaTableSync )
				{
					// Checked again under the lock because another thread may have passed the
					// outer check at the same moment, built the table and stored it while this one
					// waited. Without this second test the table would be built twice, and the
					// later build would replace the first in m_SchemaTable.
					if ( m_SchemaTable == null )
					{
						// The table is filled through the local out parameter rather than the
						// cached field. That way m_SchemaTable stays null until every column and
						// the primary key are in place.
						oTable = new SchemaTable();                //Initilize the new SchemaTable
                        oTable.Name = @"COMP";                     //Physical database table name
                        oTable.Owner = @"AssetManagement";         //Owner of the table
                        oTable.CommonID = @"Asset";                //Common identifier of the table.
                        oTable.ProductFamily = @"AssetManagement"; //Product family that this table belongs to
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.AssetManagement.Asset"; //Represents the formal type name
                        oTable.TableType = TableType.Table; //Regular table. Options in enumeration.
                        // Every column below follows the same steps. Create a SchemaColumn, then
                        // set Name, CommonID and a type code. Point ParentObject back at oTable,
                        // then set Length, the two search orders, DefaultValue and
                        // HasCheckConstraint. Finally add the column to Columns. Columns are added
                        // in alphabetical order of CommonID, from Action through UsageArea.
                        SchemaColumn oColumn1 = new SchemaColumn();
                        oColumn1.Name = @"ACTION";
                        oColumn1.CommonID = @"Action";
                        oColumn1.DataType = @"V";
                        oColumn1.ParentObject = oTable;
                        oColumn1.Length = (System.Int16)1;
                        // UseSearchOrder and ShowSearchOrder are 0 here and on every other column
                        // except PRCLKEY, which sets both to 1.
                        oColumn1.UseSearchOrder = 0;
                        oColumn1.ShowSearchOrder = 0;
                        // DefaultValue is held as text. Across the columns it takes four forms:
                        // empty, a database function call on ADDDTTM, "1" on the integer reference
                        // columns, and a single space on EXPBY.
                        oColumn1.DefaultValue = @"";
                        // HasCheckConstraint is false on every one of the 38 columns.
                        oColumn1.HasCheckConstraint = false;
                        // The key passed to Add repeats the column's Name, so Columns is keyed by
                        // physical name rather than by CommonID.
                        oTable.Columns.Add(@"ACTION",oColumn1);
                        SchemaColumn oColumn2 = new SchemaColumn();
                        oColumn2.Name = @"ADDBY";
                        oColumn2.CommonID = @"AddedBy";
                        oColumn2.DataType = @"V";
                        oColumn2.ParentObject = oTable;
                        oColumn2.Length = (System.Int16)30;
                        oColumn2.UseSearchOrder = 0;
                        oColumn2.ShowSearchOrder = 0;
                        oColumn2.DefaultValue = @"";
                        oColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDBY",oColumn2);
                        SchemaColumn oColumn3 = new SchemaColumn();
                        oColumn3.Name = @"ADDDTTM";
                        oColumn3.CommonID = @"AddedDateTime";
                        // T is the type code of exactly three columns: ADDDTTM, EXPDATE and
                        // MODDTTM. All three have Length 0, and only ADDDTTM has a default.
                        oColumn3.DataType = @"T";
                        oColumn3.ParentObject = oTable;
                        oColumn3.Length = (System.Int16)0;
                        oColumn3.UseSearchOrder = 0;
                        oColumn3.ShowSearchOrder = 0;
                        // ADDDTTM is the only column whose default is a function call rather than
                        // a literal. This method stores it as text and does not evaluate it.
                        oColumn3.DefaultValue = @"GETDATE()";
                        oColumn3.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDDTTM",oColumn3);
                        SchemaColumn oColumn4 = new SchemaColumn();
                        oColumn4.Name = @"ADDRKEY";
                        oColumn4.CommonID = @"Address";
                        oColumn4.DataType = @"I";
                        oColumn4.ParentObject = oTable;
                        oColumn4.Length = (System.Int16)0;
                        oColumn4.UseSearchOrder = 0;
                        oColumn4.ShowSearchOrder = 0;
                        oColumn4.DefaultValue = @"1";
                        oColumn4.HasCheckConstraint = false;
                        // A reference column sets three more fields. FKey names the target table
                        // as owner plus physical name, and FKeyAsCommonID names the same target by
                        // common identifiers. FKeyColName is the column in the target table. Here
                        // ADDRKEY points at ADDRKEY in Property.ADDRESS, so the local and target
                        // names match; BLDGFLOOR and EXPBY show that they need not.
                        oColumn4.FKey = @"Property.ADDRESS";
                        oColumn4.FKeyAsCommonID = @"Property.Address";
                        oColumn4.FKeyColName = @"ADDRKEY";
                        oTable.Columns.Add(@"ADDRKEY",oColumn4);
                        SchemaColumn oColumn5 = new SchemaColumn();
                        oColumn5.Name = @"ADDRQUAL";
                        oColumn5.CommonID = @"AddressQualifier";
                        oColumn5.DataType = @"V";
                        oColumn5.ParentObject = oTable;
                        oColumn5.Length = (System.Int16)300;
                        oColumn5.UseSearchOrder = 0;
                        oColumn5.ShowSearchOrder = 0;
                        oColumn5.DefaultValue = @"";
                        oColumn5.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDRQUAL",oColumn5);
                        SchemaColumn oColumn6 = new SchemaColumn();
                        oColumn6.Name = @"ALTERNATEID";
                        oColumn6.CommonID = @"AlternateId";
                        oColumn6.DataType = @"V";
                        oColumn6.ParentObject = oTable;
                        oColumn6.Length = (System.Int16)20;
                        oColumn6.UseSearchOrder = 0;
                        oColumn6.ShowSearchOrder = 0;
                        oColumn6.DefaultValue = @"";
                        oColumn6.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ALTERNATEID",oColumn6);
                        SchemaColumn oColumn7 = new SchemaColumn();
                        oColumn7.Name = @"AREA";
                        oColumn7.CommonID = @"Area";
                        oColumn7.DataType = @"V";
                        oColumn7.ParentObject = oTable;
                        oColumn7.Length = (System.Int16)10;
                        oColumn7.UseSearchOrder = 0;
                        oColumn7.ShowSearchOrder = 0;
                        oColumn7.DefaultValue = @"";
                        oColumn7.HasCheckConstraint = false;
                        oTable.Columns.Add(@"AREA",oColumn7);
                        SchemaColumn oColumn8 = new SchemaColumn();
                        oColumn8.Name = @"COMPKEY";
                        oColumn8.CommonID = @"AssetKey";
                        oColumn8.DataType = @"I";
                        oColumn8.ParentObject = oTable;
                        oColumn8.Length = (System.Int16)0;
                        oColumn8.UseSearchOrder = 0;
                        oColumn8.ShowSearchOrder = 0;
                        oColumn8.DefaultValue = @"";
                        oColumn8.HasCheckConstraint = false;
                        // COMPKEY is the only column that sets Key and the only one that sets
                        // RefTable. It is also the only name placed in PrimaryKeyColl, so the
                        // table's primary key is this single column.
                        oColumn8.Key = @"PRIMARY";
                        oColumn8.RefTable = @"ZEQ_COMP";
                        // PrimaryKeyColl receives the column name as a string, not the
                        // SchemaColumn object. That name is the same string used as the Columns
                        // key on the next line.
                        oTable.PrimaryKeyColl.Add(@"COMPKEY");
                        oTable.Columns.Add(@"COMPKEY",oColumn8);
                        SchemaColumn oColumn9 = new SchemaColumn();
                        oColumn9.Name = @"COMPTYPE";
                        oColumn9.CommonID = @"AssetType";
                        oColumn9.DataType = @"I";
                        oColumn9.ParentObject = oTable;
                        oColumn9.Length = (System.Int16)0;
                        oColumn9.UseSearchOrder = 0;
                        oColumn9.ShowSearchOrder = 0;
                        oColumn9.DefaultValue = @"1";
                        oColumn9.HasCheckConstraint = false;
                        // COMPTYPE references the column of the same name in
                        // AssetManagement.COMPTYPE. MAINCOMP1 and MAINCOMP2 point at that same
                        // target.
                        oColumn9.FKey = @"AssetManagement.COMPTYPE";
                        oColumn9.FKeyAsCommonID = @"AssetManagement.AssetType";
                        oColumn9.FKeyColName = @"COMPTYPE";
                        oTable.Columns.Add(@"COMPTYPE",oColumn9);
                        SchemaColumn oColumn10 = new SchemaColumn();
                        oColumn10.Name = @"BLDGFLOOR";
                        oColumn10.CommonID = @"BuildingFloor";
                        oColumn10.DataType = @"I";
                        oColumn10.ParentObject = oTable;
                        oColumn10.Length = (System.Int16)0;
                        oColumn10.UseSearchOrder = 0;
                        oColumn10.ShowSearchOrder = 0;
                        oColumn10.DefaultValue = @"1";
                        oColumn10.HasCheckConstraint = false;
                        // BLDGFLOOR and BLDGROOM refer to two different tables under
                        // AssetManagement.Building, BLDGFLOR and BLDGROOM. Both give BLDGDTLKEY as
                        // the target column, so the target column name differs from the local one.
                        oColumn10.FKey = @"AssetManagement.Building.BLDGFLOR";
                        oColumn10.FKeyAsCommonID = @"AssetManagement.Building.BuildingFloor";
                        oColumn10.FKeyColName = @"BLDGDTLKEY";
                        oTable.Columns.Add(@"BLDGFLOOR",oColumn10);
                        SchemaColumn oColumn11 = new SchemaColumn();
                        oColumn11.Name = @"BLDGROOM";
                        oColumn11.CommonID = @"BuildingRoom";
                        oColumn11.DataType = @"I";
                        oColumn11.ParentObject = oTable;
                        oColumn11.Length = (System.Int16)0;
                        oColumn11.UseSearchOrder = 0;
                        oColumn11.ShowSearchOrder = 0;
                        oColumn11.DefaultValue = @"1";
                        oColumn11.HasCheckConstraint = false;
                        oColumn11.FKey = @"AssetManagement.Building.BLDGROOM";
                        oColumn11.FKeyAsCommonID = @"AssetManagement.Building.BuildingRoom";
                        oColumn11.FKeyColName = @"BLDGDTLKEY";
                        oTable.Columns.Add(@"BLDGROOM",oColumn11);
                        SchemaColumn oColumn12 = new SchemaColumn();
                        oColumn12.Name = @"COMPLEXKEY";
                        oColumn12.CommonID = @"Complex";
                        oColumn12.DataType = @"I";
                        oColumn12.ParentObject = oTable;
                        oColumn12.Length = (System.Int16)0;
                        oColumn12.UseSearchOrder = 0;
                        oColumn12.ShowSearchOrder = 0;
                        oColumn12.DefaultValue = @"1";
                        oColumn12.HasCheckConstraint = false;
                        // COMPLEXKEY points back at this same table. Its FKey
                        // "AssetManagement.COMP" is this table's Owner and Name, and its
                        // FKeyColName is the primary key COMPKEY. Eleven columns do this:
                        // COMPLEXKEY, INTKEY, MAINKEY, XINGKEY, RSEGKEY, SLKEY, SITEKEY, SEGKEY,
                        // MAINKEY2, MAINKEY1 and USGAREAKEY. So a COMP row can hold the keys of
                        // other COMP rows.
                        oColumn12.FKey = @"AssetManagement.COMP";
                        oColumn12.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn12.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"COMPLEXKEY",oColumn12);
                        SchemaColumn oColumn13 = new SchemaColumn();
                        oColumn13.Name = @"DISTRICT";
                        oColumn13.CommonID = @"District";
                        oColumn13.DataType = @"V";
                        oColumn13.ParentObject = oTable;
                        oColumn13.Length = (System.Int16)10;
                        oColumn13.UseSearchOrder = 0;
                        oColumn13.ShowSearchOrder = 0;
                        oColumn13.DefaultValue = @"";
                        oColumn13.HasCheckConstraint = false;
                        oTable.Columns.Add(@"DISTRICT",oColumn13);
                        SchemaColumn oColumn14 = new SchemaColumn();
                        oColumn14.Name = @"EXPDATE";
                        oColumn14.CommonID = @"ExpireDate";
                        oColumn14.DataType = @"T";
                        oColumn14.ParentObject = oTable;
                        oColumn14.Length = (System.Int16)0;
                        oColumn14.UseSearchOrder = 0;
                        oColumn14.ShowSearchOrder = 0;
                        oColumn14.DefaultValue = @"";
                        oColumn14.HasCheckConstraint = false;
                        oTable.Columns.Add(@"EXPDATE",oColumn14);
                        SchemaColumn oColumn15 = new SchemaColumn();
                        oColumn15.Name = @"EXPBY";
                        oColumn15.CommonID = @"ExpiredBy";
                        oColumn15.DataType = @"V";
                        oColumn15.ParentObject = oTable;
                        oColumn15.Length = (System.Int16)12;
                        oColumn15.UseSearchOrder = 0;
                        oColumn15.ShowSearchOrder = 0;
                        // EXPBY is the only reference column whose type code is V. It is also the
                        // only column whose default is a single space rather than empty or "1".
                        oColumn15.DefaultValue = @" ";
                        oColumn15.HasCheckConstraint = false;
                        // EXPBY references Resources.EMPLOYEE through the column EMPID, a name
                        // different from the local column.
                        oColumn15.FKey = @"Resources.EMPLOYEE";
                        oColumn15.FKeyAsCommonID = @"Resources.Employee";
                        oColumn15.FKeyColName = @"EMPID";
                        oTable.Columns.Add(@"EXPBY",oColumn15);
                        SchemaColumn oColumn16 = new SchemaColumn();
                        oColumn16.Name = @"UNITID";
                        // Name and CommonID differ here, UNITID against ID, as they do for most
                        // columns. Columns is keyed by Name only, and CommonID is just stored on
                        // the column.
                        oColumn16.CommonID = @"ID";
                        oColumn16.DataType = @"V";
                        oColumn16.ParentObject = oTable;
                        oColumn16.Length = (System.Int16)20;
                        oColumn16.UseSearchOrder = 0;
                        oColumn16.ShowSearchOrder = 0;
                        oColumn16.DefaultValue = @"";
                        oColumn16.HasCheckConstraint = false;
                        oTable.Columns.Add(@"UNITID",oColumn16);
                        SchemaColumn oColumn17 = new SchemaColumn();
                        oColumn17.Name = @"UNITID2";
                        oColumn17.CommonID = @"ID2";
                        oColumn17.DataType = @"V";
                        oColumn17.ParentObject = oTable;
                        oColumn17.Length = (System.Int16)20;
                        oColumn17.UseSearchOrder = 0;
                        oColumn17.ShowSearchOrder = 0;
                        oColumn17.DefaultValue = @"";
                        oColumn17.HasCheckConstraint = false;
                        oTable.Columns.Add(@"UNITID2",oColumn17);
                        SchemaColumn oColumn18 = new SchemaColumn();
                        oColumn18.Name = @"INTKEY";
                        oColumn18.CommonID = @"Intersection";
                        oColumn18.DataType = @"I";
                        oColumn18.ParentObject = oTable;
                        oColumn18.Length = (System.Int16)0;
                        oColumn18.UseSearchOrder = 0;
                        oColumn18.ShowSearchOrder = 0;
                        oColumn18.DefaultValue = @"1";
                        oColumn18.HasCheckConstraint = false;
                        oColumn18.FKey = @"AssetManagement.COMP";
                        oColumn18.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn18.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"INTKEY",oColumn18);
                        SchemaColumn oColumn19 = new SchemaColumn();
                        oColumn19.Name = @"MODBY";
                        oColumn19.CommonID = @"LastModifiedBy";
                        oColumn19.DataType = @"V";
                        oColumn19.ParentObject = oTable;
                        oColumn19.Length = (System.Int16)30;
                        oColumn19.UseSearchOrder = 0;
                        oColumn19.ShowSearchOrder = 0;
                        oColumn19.DefaultValue = @"";
                        oColumn19.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODBY",oColumn19);
                        SchemaColumn oColumn20 = new SchemaColumn();
                        // Unlike ADDDTTM, MODDTTM gets an empty default. Neither ADDBY nor MODBY
                        // has a default either.
                        oColumn20.Name = @"MODDTTM";
                        oColumn20.CommonID = @"LastModifiedDateTime";
                        oColumn20.DataType = @"T";
                        oColumn20.ParentObject = oTable;
                        oColumn20.Length = (System.Int16)0;
                        oColumn20.UseSearchOrder = 0;
                        oColumn20.ShowSearchOrder = 0;
                        oColumn20.DefaultValue = @"";
                        oColumn20.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODDTTM",oColumn20);
                        SchemaColumn oColumn21 = new SchemaColumn();
                        oColumn21.Name = @"LOC";
                        oColumn21.CommonID = @"Location";
                        oColumn21.DataType = @"V";
                        oColumn21.ParentObject = oTable;
                        oColumn21.Length = (System.Int16)10;
                        oColumn21.UseSearchOrder = 0;
                        oColumn21.ShowSearchOrder = 0;
                        oColumn21.DefaultValue = @"";
                        oColumn21.HasCheckConstraint = false;
                        oTable.Columns.Add(@"LOC",oColumn21);
                        SchemaColumn oColumn22 = new SchemaColumn();
                        oColumn22.Name = @"MAINKEY";
                        oColumn22.CommonID = @"MainLine";
                        oColumn22.DataType = @"I";
                        oColumn22.ParentObject = oTable;
                        oColumn22.Length = (System.Int16)0;
                        oColumn22.UseSearchOrder = 0;
                        oColumn22.ShowSearchOrder = 0;
                        oColumn22.DefaultValue = @"1";
                        oColumn22.HasCheckConstraint = false;
                        oColumn22.FKey = @"AssetManagement.COMP";
                        oColumn22.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn22.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"MAINKEY",oColumn22);
                        SchemaColumn oColumn23 = new SchemaColumn();
                        oColumn23.Name = @"MAPNO";
                        oColumn23.CommonID = @"MapNumber";
                        oColumn23.DataType = @"V";
                        oColumn23.ParentObject = oTable;
                        oColumn23.Length = (System.Int16)14;
                        oColumn23.UseSearchOrder = 0;
                        oColumn23.ShowSearchOrder = 0;
                        oColumn23.DefaultValue = @"";
                        oColumn23.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MAPNO",oColumn23);
                        SchemaColumn oColumn24 = new SchemaColumn();
                        oColumn24.Name = @"PARLINENO";
                        oColumn24.CommonID = @"ParallelLineNumber";
                        oColumn24.DataType = @"V";
                        oColumn24.ParentObject = oTable;
                        oColumn24.Length = (System.Int16)1;
                        oColumn24.UseSearchOrder = 0;
                        oColumn24.ShowSearchOrder = 0;
                        oColumn24.DefaultValue = @"";
                        oColumn24.HasCheckConstraint = false;
                        oTable.Columns.Add(@"PARLINENO",oColumn24);
                        SchemaColumn oColumn25 = new SchemaColumn();
                        oColumn25.Name = @"PRCLKEY";
                        oColumn25.CommonID = @"Parcel";
                        oColumn25.DataType = @"I";
                        oColumn25.ParentObject = oTable;
                        oColumn25.Length = (System.Int16)0;
                        // PRCLKEY is the only column with a non-zero UseSearchOrder and
                        // ShowSearchOrder; both are 1.
                        oColumn25.UseSearchOrder = 1;
                        oColumn25.ShowSearchOrder = 1;
                        oColumn25.DefaultValue = @"1";
                        oColumn25.HasCheckConstraint = false;
                        oColumn25.FKey = @"Property.PARCEL";
                        oColumn25.FKeyAsCommonID = @"Property.Parcel";
                        oColumn25.FKeyColName = @"PRCLKEY";
                        oTable.Columns.Add(@"PRCLKEY",oColumn25);
                        SchemaColumn oColumn26 = new SchemaColumn();
                        oColumn26.Name = @"XINGKEY";
                        oColumn26.CommonID = @"RailCrossing";
                        oColumn26.DataType = @"I";
                        oColumn26.ParentObject = oTable;
                        oColumn26.Length = (System.Int16)0;
                        oColumn26.UseSearchOrder = 0;
                        oColumn26.ShowSearchOrder = 0;
                        oColumn26.DefaultValue = @"1";
                        oColumn26.HasCheckConstraint = false;
                        oColumn26.FKey = @"AssetManagement.COMP";
                        oColumn26.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn26.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"XINGKEY",oColumn26);
                        SchemaColumn oColumn27 = new SchemaColumn();
                        oColumn27.Name = @"RSEGKEY";
                        oColumn27.CommonID = @"RailSegment";
                        oColumn27.DataType = @"I";
                        oColumn27.ParentObject = oTable;
                        oColumn27.Length = (System.Int16)0;
                        oColumn27.UseSearchOrder = 0;
                        oColumn27.ShowSearchOrder = 0;
                        oColumn27.DefaultValue = @"1";
                        oColumn27.HasCheckConstraint = false;
                        oColumn27.FKey = @"AssetManagement.COMP";
                        oColumn27.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn27.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"RSEGKEY",oColumn27);
                        SchemaColumn oColumn28 = new SchemaColumn();
                        oColumn28.Name = @"SLKEY";
                        oColumn28.CommonID = @"ServiceLine";
                        oColumn28.DataType = @"I";
                        oColumn28.ParentObject = oTable;
                        oColumn28.Length = (System.Int16)0;
                        oColumn28.UseSearchOrder = 0;
                        oColumn28.ShowSearchOrder = 0;
                        oColumn28.DefaultValue = @"1";
                        oColumn28.HasCheckConstraint = false;
                        oColumn28.FKey = @"AssetManagement.COMP";
                        oColumn28.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn28.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"SLKEY",oColumn28);
                        SchemaColumn oColumn29 = new SchemaColumn();
                        oColumn29.Name = @"SITEKEY";
                        oColumn29.CommonID = @"Site";
                        oColumn29.DataType = @"I";
                        oColumn29.ParentObject = oTable;
                        oColumn29.Length = (System.Int16)0;
                        oColumn29.UseSearchOrder = 0;
                        oColumn29.ShowSearchOrder = 0;
                        oColumn29.DefaultValue = @"1";
                        oColumn29.HasCheckConstraint = false;
                        oColumn29.FKey = @"AssetManagement.COMP";
                        oColumn29.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn29.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"SITEKEY",oColumn29);
                        SchemaColumn oColumn30 = new SchemaColumn();
                        oColumn30.Name = @"SEGKEY";
                        oColumn30.CommonID = @"StreetSegment";
                        oColumn30.DataType = @"I";
                        oColumn30.ParentObject = oTable;
                        oColumn30.Length = (System.Int16)0;
                        oColumn30.UseSearchOrder = 0;
                        oColumn30.ShowSearchOrder = 0;
                        oColumn30.DefaultValue = @"1";
                        oColumn30.HasCheckConstraint = false;
                        oColumn30.FKey = @"AssetManagement.COMP";
                        oColumn30.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn30.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"SEGKEY",oColumn30);
                        SchemaColumn oColumn31 = new SchemaColumn();
                        oColumn31.Name = @"SUBAREA";
                        oColumn31.CommonID = @"SubArea";
                        oColumn31.DataType = @"V";
                        oColumn31.ParentObject = oTable;
                        oColumn31.Length = (System.Int16)10;
                        oColumn31.UseSearchOrder = 0;
                        oColumn31.ShowSearchOrder = 0;
                        oColumn31.DefaultValue = @"";
                        oColumn31.HasCheckConstraint = false;
                        oTable.Columns.Add(@"SUBAREA",oColumn31);
                        SchemaColumn oColumn32 = new SchemaColumn();
                        oColumn32.Name = @"UNITDESC";
                        oColumn32.CommonID = @"UnitDesc";
                        oColumn32.DataType = @"V";
                        oColumn32.ParentObject = oTable;
                        oColumn32.Length = (System.Int16)300;
                        oColumn32.UseSearchOrder = 0;
                        oColumn32.ShowSearchOrder = 0;
                        oColumn32.DefaultValue = @"";
                        oColumn32.HasCheckConstraint = false;
                        oTable.Columns.Add(@"UNITDESC",oColumn32);
                        SchemaColumn oColumn33 = new SchemaColumn();
                        // MAINKEY2 and MAINCOMP2 form a pair: the first references a COMP row by
                        // COMPKEY, the second a COMPTYPE row by COMPTYPE. MAINKEY1 and MAINCOMP1
                        // below repeat the same pairing.
                        oColumn33.Name = @"MAINKEY2";
                        oColumn33.CommonID = @"UnitID2Asset";
                        oColumn33.DataType = @"I";
                        oColumn33.ParentObject = oTable;
                        oColumn33.Length = (System.Int16)0;
                        oColumn33.UseSearchOrder = 0;
                        oColumn33.ShowSearchOrder = 0;
                        oColumn33.DefaultValue = @"1";
                        oColumn33.HasCheckConstraint = false;
                        oColumn33.FKey = @"AssetManagement.COMP";
                        oColumn33.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn33.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"MAINKEY2",oColumn33);
                        SchemaColumn oColumn34 = new SchemaColumn();
                        oColumn34.Name = @"MAINCOMP2";
                        oColumn34.CommonID = @"UnitID2Type";
                        oColumn34.DataType = @"I";
                        oColumn34.ParentObject = oTable;
                        oColumn34.Length = (System.Int16)0;
                        oColumn34.UseSearchOrder = 0;
                        oColumn34.ShowSearchOrder = 0;
                        oColumn34.DefaultValue = @"1";
                        oColumn34.HasCheckConstraint = false;
                        oColumn34.FKey = @"AssetManagement.COMPTYPE";
                        oColumn34.FKeyAsCommonID = @"AssetManagement.AssetType";
                        oColumn34.FKeyColName = @"COMPTYPE";
                        oTable.Columns.Add(@"MAINCOMP2",oColumn34);
                        SchemaColumn oColumn35 = new SchemaColumn();
                        oColumn35.Name = @"MAINKEY1";
                        oColumn35.CommonID = @"UnitIDAsset";
                        oColumn35.DataType = @"I";
                        oColumn35.ParentObject = oTable;
                        oColumn35.Length = (System.Int16)0;
                        oColumn35.UseSearchOrder = 0;
                        oColumn35.ShowSearchOrder = 0;
                        oColumn35.DefaultValue = @"1";
                        oColumn35.HasCheckConstraint = false;
                        oColumn35.FKey = @"AssetManagement.COMP";
                        oColumn35.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn35.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"MAINKEY1",oColumn35);
                        SchemaColumn oColumn36 = new SchemaColumn();
                        oColumn36.Name = @"MAINCOMP1";
                        oColumn36.CommonID = @"UnitIDType";
                        oColumn36.DataType = @"I";
                        oColumn36.ParentObject = oTable;
                        oColumn36.Length = (System.Int16)0;
                        oColumn36.UseSearchOrder = 0;
                        oColumn36.ShowSearchOrder = 0;
                        oColumn36.DefaultValue = @"1";
                        oColumn36.HasCheckConstraint = false;
                        oColumn36.FKey = @"AssetManagement.COMPTYPE";
                        oColumn36.FKeyAsCommonID = @"AssetManagement.AssetType";
                        oColumn36.FKeyColName = @"COMPTYPE";
                        oTable.Columns.Add(@"MAINCOMP1",oColumn36);
                        SchemaColumn oColumn37 = new SchemaColumn();
                        oColumn37.Name = @"UNITTYPE";
                        oColumn37.CommonID = @"UnitType";
                        oColumn37.DataType = @"V";
                        oColumn37.ParentObject = oTable;
                        oColumn37.Length = (System.Int16)10;
                        oColumn37.UseSearchOrder = 0;
                        oColumn37.ShowSearchOrder = 0;
                        oColumn37.DefaultValue = @"";
                        oColumn37.HasCheckConstraint = false;
                        oTable.Columns.Add(@"UNITTYPE",oColumn37);
                        SchemaColumn oColumn38 = new SchemaColumn();
                        // USGAREAKEY is the last column added. After it, Columns holds 38 entries
                        // and PrimaryKeyColl holds one.
                        oColumn38.Name = @"USGAREAKEY";
                        oColumn38.CommonID = @"UsageArea";
                        oColumn38.DataType = @"I";
                        oColumn38.ParentObject = oTable;
                        oColumn38.Length = (System.Int16)0;
                        oColumn38.UseSearchOrder = 0;
                        oColumn38.ShowSearchOrder = 0;
                        oColumn38.DefaultValue = @"1";
                        oColumn38.HasCheckConstraint = false;
                        oColumn38.FKey = @"AssetManagement.COMP";
                        oColumn38.FKeyAsCommonID = @"AssetManagement.Asset";
                        oColumn38.FKeyColName = @"COMPKEY";
                        oTable.Columns.Add(@"USGAREAKEY",oColumn38);
						// The field is assigned only after the whole build, so the outer null
						// check stays true until the table is complete. Threads waiting on the
						// lock then see a non-null field at their second check and skip the build.
						// If any setter or Add throws before this line, the exception leaves the
						// method with the field still null. The next call then starts the build
						// again.
						m_SchemaTable = oTable;
					}
				}
			}
			// This runs on every path. After a build it hands back the table just stored; on a
			// cache hit it is the only assignment of the out value, which C# requires before
			// returning. Every caller receives the same instance, so a change made through one
			// caller's reference is seen by all later callers.
			oTable = m_SchemaTable;
			// No path produces a failure Result. Problems during the build surface only as
			// exceptions, since the method has no try or catch.
			return oResult;
		}

		#endregion TableInfo
	}

	#endregion AssetBase Class

	#endregion GenInc Partial Class
}
