/*
 * Builds, once per process, the column metadata for the table named SMUNIT and caches it in a
 * shared static field, so every later call returns the same SchemaTable instance. GetSchemaTable
 * fills a local SchemaTable with 52 SchemaColumn entries, each keyed by its own Name, then
 * publishes it under a lock with a double null check so that concurrent first callers build it
 * only once. The instance override GetTheSchemaTable takes that cached table and, only when the
 * static call reports success, passes it by reference to AppendParentClassColumnsToSchema.
 * GetTableNameOfChildCollection answers null for any common id.
 */
namespace Welririx.AssetManagement
{
	using System;
	using System.ComponentModel;
	using System.Resources;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Welririx.Util.TraceLogger;
	using Welririx.Resources;
	using Welririx.Core.Business;
	using Welririx.Core.Credential;
	using Welririx.Core.Data;
	using Welririx.Core.SystemConfiguration;
	using Welririx.Core;
	using Welririx.Core.Utilities;

	/// <summary>
	/// Business Object for Unit Maintenance Schedule.
	/// This file contains the base-generated properties and methods.
	/// </summary>
	public abstract partial class UnitMaintenanceScheduleBase : Welririx.Core.Business.Component, IUnitMaintenanceScheduleBase
	{
		/// <summary>
		/// Get the schema information for the UnitMaintenanceSchedule table.
		/// </summary>
		/// <param name="oTable">The Table schema.</param>
		/// <returns>A Result object representing the status of the call.</returns>
		new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Nothing below reassigns result, so this method reports Success on every call,
			// whether it builds the table or reuses the cached one.
			Result result = Result.Success;

			// This first test runs without the lock, so once the table has been published, later
			// callers skip locking entirely and go straight to returning the cached instance.
			if (m_SchemaTable == null)
			{
				// The lock lets only one thread at a time enter the build, so two threads that
				// both saw null at first do not each build and publish their own table.
				lock (m_SchemaTableSync)
				{
					// Repeating the null test inside the lock matters for a thread that was
					// blocked while another built the table: it finds the field set and reuses
					// that table instead of building and overwriting it.
					if (m_SchemaTable == null)
					{
						// The table is filled through this local variable, and the shared field is
						// set only after every column has been added. Until then, any other thread
						// doing the unlocked check still sees null.
						SchemaTable oSchemaTable = new SchemaTable();
						// Owner and ProductFamily are both "AssetManagement". That is the same
						// prefix used in the FKey and FKeyAsCommonID strings of columns that point
						// into this family, such as COMPKEY pointing to "AssetManagement.COMP".
						oSchemaTable.Name = "SMUNIT";
						oSchemaTable.Owner = "AssetManagement";
						oSchemaTable.CommonID = "UnitMaintenanceSchedule";
						oSchemaTable.ProductFamily = "AssetManagement";
						oSchemaTable.HasNullRec = true;
						// The Moniker is the CommonID prefixed by the namespace of this class, so
						// renaming CommonID without also changing Moniker leaves the two out of
						// step.
						oSchemaTable.Moniker = "Welririx.AssetManagement.UnitMaintenanceSchedule";
						oSchemaTable.TableType = TableType.Table;

						// One variable is reused for every column, so each block must begin with a
						// fresh SchemaColumn. Setting properties on the previous object instead
						// would change an entry already stored under an earlier key.
						SchemaColumn oSchemaColumn;

						//Create schema for ACTKEY
						oSchemaColumn = new SchemaColumn();
						// Each block follows the same pattern. Name is set to the same string
						// later used as the dictionary key in Columns.Add, and ParentObject links
						// back to the table being built. Both must stay in step when a column is
						// added or renamed.
						oSchemaColumn.Name = "ACTKEY";
						oSchemaColumn.CommonID = "Activity";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						// Every column whose DataType is "V" carries a non-zero Length here (from
						// 1 up to 2000). All other data types ("I", "T", "F", "L", "S") carry 0.
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						// ACTKEY is the only column whose ShowSearchOrder (3) differs from its
						// UseSearchOrder (0). The only other non-zero orders are COMPTYPE at 2/2
						// and SCHEDKEY at 1/1.
						oSchemaColumn.ShowSearchOrder = (System.Int16)3;
						// Defaults are stored as strings whatever the DataType. The default "1"
						// appears on five integer columns: ACTKEY, COMPKEY, COMPTYPE, RWATTRKEY
						// and STANDARDWORKORDERKEY.
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						// A foreign-key reference is described by three strings. FKey is
						// owner-qualified physical table name, FKeyAsCommonID is family-qualified
						// common id, and FKeyColName is the referenced column. Here the referenced
						// column shares this column's name.
						oSchemaColumn.FKey = "WorkManagement.ACTDEFN";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.ActivityDefinition";
						oSchemaColumn.FKeyColName = "ACTKEY";
						oSchemaTable.Columns.Add("ACTKEY", oSchemaColumn);

						//Create schema for ADDBY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// ADDBY and MODBY are the two "V" columns with Length 30.
						oSchemaColumn.Length = (System.Int16)30;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// An empty string and a single space are distinct defaults in this schema.
						// ADDBY uses "", while several code-style columns such as AUTH or PRI use
						// a one-space default.
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDBY", oSchemaColumn);

						//Create schema for ADDDTTM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// The default here is the text of a function-call expression rather than a
						// literal date. Among the date/time columns, it is the only one with a
						// non-empty default. MODDTTM, for instance, has an empty default.
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDDTTM", oSchemaColumn);

						//Create schema for COMPKEY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "COMPKEY";
						oSchemaColumn.CommonID = "Asset";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// COMPKEY links to the asset table inside the same AssetManagement family,
						// unlike most foreign keys here, which point into WorkManagement or
						// Resources.
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "AssetManagement.COMP";
						oSchemaColumn.FKeyAsCommonID = "AssetManagement.Asset";
						oSchemaColumn.FKeyColName = "COMPKEY";
						oSchemaTable.Columns.Add("COMPKEY", oSchemaColumn);

						//Create schema for COMPTYPE
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "COMPTYPE";
						oSchemaColumn.CommonID = "AssetType";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						// COMPTYPE has both search orders set to 2, placing it between SCHEDKEY
						// (1) and ACTKEY, whose show order is 3.
						oSchemaColumn.UseSearchOrder = (System.Int16)2;
						oSchemaColumn.ShowSearchOrder = (System.Int16)2;
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "AssetManagement.COMPTYPE";
						oSchemaColumn.FKeyAsCommonID = "AssetManagement.AssetType";
						oSchemaColumn.FKeyColName = "COMPTYPE";
						oSchemaTable.Columns.Add("COMPTYPE", oSchemaColumn);

						//Create schema for ASSIGNED
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ASSIGNED";
						oSchemaColumn.CommonID = "AssignedTo";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)12;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// The default is written as a verbatim one-space string. The same @" "
						// form is used by the other code columns with foreign keys in this file,
						// so a trimmed empty string would not be an equal value.
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Resources.EMPLOYEE";
						oSchemaColumn.FKeyAsCommonID = "Resources.Employee";
						// The referenced column name differs from this column's own name: ASSIGNED
						// refers to EMPID in the employee table. FKeyColName therefore cannot be
						// derived from Name.
						oSchemaColumn.FKeyColName = "EMPID";
						oSchemaTable.Columns.Add("ASSIGNED", oSchemaColumn);

						//Create schema for AUTH
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "AUTH";
						oSchemaColumn.CommonID = "Authorization";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.AUTHORIZED";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.Authorization";
						// Several columns here (AUTH, DATAGRP, MAINTTYPE, PRI, PROJECT,
						// RESPONSIBILITY, SCHEDGRP, SRC) all reference a column called CODE in
						// their respective target tables.
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("AUTH", oSchemaColumn);

						//Create schema for BUDGETKEY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "BUDGETKEY";
						oSchemaColumn.CommonID = "Budget";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// BUDGETKEY is an integer foreign key with an empty default. The other
						// integer foreign-key columns in this table use "1".
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "Resources.BUDGETNUMBER";
						oSchemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						// The referenced key column is BUDGETNUMBERKEY, so the join from BUDGETKEY
						// is to a differently named column.
						oSchemaColumn.FKeyColName = "BUDGETNUMBERKEY";
						oSchemaTable.Columns.Add("BUDGETKEY", oSchemaColumn);

						//Create schema for BGTNO
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "BGTNO";
						oSchemaColumn.CommonID = "BudgetNumber";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// BGTNO has no FKey entry of its own; only BUDGETKEY carries the reference
						// to the budget number table.
						oSchemaColumn.Length = (System.Int16)24;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("BGTNO", oSchemaColumn);

						//Create schema for WORKDAY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WORKDAY";
						oSchemaColumn.CommonID = "CalculateByWorkdays";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						// Ten columns set HasCheckConstraint to true: WORKDAY, HOLIDAY, TIMEUNIT,
						// HOLD, ENDOFMON, RESCHEDBY, RWATTRTYPE, WEEKDAY, WEEKEND and
						// WORKDAYSONLY. All of them except RWATTRTYPE are "V" columns of Length 1.
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("WORKDAY", oSchemaColumn);

						//Create schema for CYCLEFR
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "CYCLEFR";
						oSchemaColumn.CommonID = "CycleFromMonthDay";
						// CYCLEFR and CYCLETO share the "T" data type with the added, modified,
						// expiry, scheduled and last-completed timestamps, and they have no
						// default.
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("CYCLEFR", oSchemaColumn);

						//Create schema for CYCLETO
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "CYCLETO";
						oSchemaColumn.CommonID = "CycleToMonthDay";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("CYCLETO", oSchemaColumn);

						//Create schema for DATAGRP
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "DATAGRP";
						oSchemaColumn.CommonID = "DataGroup";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// DATAGRP follows the code-column pattern: Length 10, a one-space default,
						// and a reference to CODE in a WorkManagement table.
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.DATAGROUPSECURITY";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.DataGroupSecurity";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("DATAGRP", oSchemaColumn);

						//Create schema for SUSPDAYS
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SUSPDAYS";
						oSchemaColumn.CommonID = "DueByDays";
						// SUSPDAYS and SUSPHRS are plain integer columns with no default, no
						// foreign key and no check constraint.
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("SUSPDAYS", oSchemaColumn);

						//Create schema for SUSPHRS
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SUSPHRS";
						oSchemaColumn.CommonID = "DueByHours";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("SUSPHRS", oSchemaColumn);

						//Create schema for ESTIMATE
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ESTIMATE";
						oSchemaColumn.CommonID = "EstimateAverageMonthlyUsage";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// ESTIMATE is a one-character "V" column without a check constraint.
						// WOSTATUS is the only other column of that shape.
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ESTIMATE", oSchemaColumn);

						//Create schema for EXPDATE
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "EXPDATE";
						oSchemaColumn.CommonID = "ExpireDate";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("EXPDATE", oSchemaColumn);

						//Create schema for HOLIDAY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "HOLIDAY";
						oSchemaColumn.CommonID = "IncludeHolidays";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						// HOLIDAY is flagged for a check constraint but, unlike HOLD, WEEKDAY and
						// WORKDAYSONLY, has an empty default.
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("HOLIDAY", oSchemaColumn);

						//Create schema for TIMEUNIT
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "TIMEUNIT";
						oSchemaColumn.CommonID = "IntervalUnitOfMeasure";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// TIMEUNIT pairs by CommonID with TIMEINT ("IntervalUnitOfMeasure" and
						// "TimeInterval"), but the two columns are defined independently here.
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("TIMEUNIT", oSchemaColumn);

						//Create schema for LASTPMDTTM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "LASTPMDTTM";
						oSchemaColumn.CommonID = "LastCompletedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("LASTPMDTTM", oSchemaColumn);

						//Create schema for MODBY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// MODBY mirrors ADDBY in type, length and empty default.
						oSchemaColumn.Length = (System.Int16)30;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODBY", oSchemaColumn);

						//Create schema for MODDTTM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// MODDTTM has an empty default, unlike ADDDTTM.
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODDTTM", oSchemaColumn);

						//Create schema for LINEARFROMFT
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "LINEARFROMFT";
						oSchemaColumn.CommonID = "LinearFromFeet";
						// The four LINEAR columns are the only ones whose default is "0"; they use
						// the "F" data type.
						oSchemaColumn.DataType = "F";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// A default of "0" is distinct from the "" used by PLANNEDQTY and USGINT,
						// which share the "F" data type.
						oSchemaColumn.DefaultValue = "0";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("LINEARFROMFT", oSchemaColumn);

						//Create schema for LINEARFROMM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "LINEARFROMM";
						oSchemaColumn.CommonID = "LinearFromMeters";
						oSchemaColumn.DataType = "F";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "0";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("LINEARFROMM", oSchemaColumn);

						//Create schema for LINEARTOFT
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "LINEARTOFT";
						oSchemaColumn.CommonID = "LinearToFeet";
						oSchemaColumn.DataType = "F";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "0";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("LINEARTOFT", oSchemaColumn);

						//Create schema for LINEARTOM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "LINEARTOM";
						oSchemaColumn.CommonID = "LinearToMeters";
						oSchemaColumn.DataType = "F";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "0";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("LINEARTOM", oSchemaColumn);

						//Create schema for MAINTTYPE
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MAINTTYPE";
						oSchemaColumn.CommonID = "MaintenanceType";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// MAINTTYPE is a Length 10 code column with a one-space default, matching
						// the width used by the other CODE-referencing columns.
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.MAINTTYPE";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.MaintenanceType";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("MAINTTYPE", oSchemaColumn);

						//Create schema for HOLD
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "HOLD";
						oSchemaColumn.CommonID = "OnHold";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// HOLD defaults to "N", one of three one-character flag columns with a
						// non-empty default. The others are WEEKDAY and WORKDAYSONLY, both "Y".
						oSchemaColumn.DefaultValue = @"N";
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("HOLD", oSchemaColumn);

						//Create schema for ENDOFMON
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ENDOFMON";
						oSchemaColumn.CommonID = "PerformOnLastDayOfMonth";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// ENDOFMON is flagged for a check constraint and has an empty default.
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("ENDOFMON", oSchemaColumn);

						//Create schema for PLANNEDQTY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "PLANNEDQTY";
						oSchemaColumn.CommonID = "PlannedQuantity";
						// PLANNEDQTY is an "F" column with an empty default, unlike the LINEAR
						// columns, which default to "0".
						oSchemaColumn.DataType = "F";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("PLANNEDQTY", oSchemaColumn);

						//Create schema for PRI
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "PRI";
						oSchemaColumn.CommonID = "Priority";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// PRI and PROJECT share the same code-column settings and differ only in
						// names and target table.
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.PRIORITY";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.Priority";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("PRI", oSchemaColumn);

						//Create schema for PROJECT
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "PROJECT";
						oSchemaColumn.CommonID = "Project";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.PROJECT";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.Project";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("PROJECT", oSchemaColumn);

						//Create schema for RESCHEDBY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "RESCHEDBY";
						oSchemaColumn.CommonID = "RescheduleMethod";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						// RESCHEDBY is a checked one-character column with no default.
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("RESCHEDBY", oSchemaColumn);

						//Create schema for RESPONSIBILITY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "RESPONSIBILITY";
						oSchemaColumn.CommonID = "Responsibility";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.RESPONSIBILITY";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.Responsibility";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("RESPONSIBILITY", oSchemaColumn);

						//Create schema for RWATTRKEY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "RWATTRKEY";
						oSchemaColumn.CommonID = "RoadwayAttribute";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// RWATTRKEY defaults to "1" like the other integer key columns, but it has
						// no FKey, so no reference is recorded for it in this schema.
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("RWATTRKEY", oSchemaColumn);

						//Create schema for RWATTRTYPE
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "RWATTRTYPE";
						oSchemaColumn.CommonID = "RoadwayAttributeType";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						// RWATTRTYPE is the only integer ("I") column with HasCheckConstraint set.
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("RWATTRTYPE", oSchemaColumn);

						//Create schema for RWXSP
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "RWXSP";
						oSchemaColumn.CommonID = "RoadwayXSP";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// RWXSP is a Length 10 "V" column with an empty default and no foreign
						// key, unlike the CODE-referencing columns of the same length.
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("RWXSP", oSchemaColumn);

						//Create schema for SCHEDDTTM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SCHEDDTTM";
						oSchemaColumn.CommonID = "ScheduledDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("SCHEDDTTM", oSchemaColumn);

						//Create schema for SCHEDGRP
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SCHEDGRP";
						oSchemaColumn.CommonID = "ScheduleGroup";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						// SCHEDGRP refers to a table in the same AssetManagement family, named
						// "AssetManagement.SCHEDGRP".
						oSchemaColumn.FKey = "AssetManagement.SCHEDGRP";
						oSchemaColumn.FKeyAsCommonID = "AssetManagement.ScheduleGroup";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("SCHEDGRP", oSchemaColumn);

						//Create schema for SRC
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SRC";
						oSchemaColumn.CommonID = "Source";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)10;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = @" ";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.SOURCE";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.Source";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaTable.Columns.Add("SRC", oSchemaColumn);

						//Create schema for SPECINST
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SPECINST";
						oSchemaColumn.CommonID = "SpecialInstructions";
						// SPECINST is the only column with the "L" data type, and, like every
						// non-"V" column, its Length is 0.
						oSchemaColumn.DataType = "L";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("SPECINST", oSchemaColumn);

						//Create schema for SPECINST_SEARCH
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SPECINST_SEARCH";
						// SPECINST_SEARCH is the only column with an empty CommonID. It is added
						// immediately after SPECINST, whereas the other columns appear in
						// alphabetical order of CommonID.
						oSchemaColumn.CommonID = "";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						// At 2000, this is the largest Length in the table.
						oSchemaColumn.Length = (System.Int16)2000;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("SPECINST_SEARCH", oSchemaColumn);

						//Create schema for STANDARDWORKORDERKEY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "STANDARDWORKORDERKEY";
						oSchemaColumn.CommonID = "StandardWorkOrder";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// STANDARDWORKORDERKEY defaults to "1" and references a key column of the
						// same name in the WorkManagement family.
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "WorkManagement.STANDARDWORKORDER";
						oSchemaColumn.FKeyAsCommonID = "WorkManagement.StandardWorkOrder";
						oSchemaColumn.FKeyColName = "STANDARDWORKORDERKEY";
						oSchemaTable.Columns.Add("STANDARDWORKORDERKEY", oSchemaColumn);

						//Create schema for TIMEINT
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "TIMEINT";
						oSchemaColumn.CommonID = "TimeInterval";
						// TIMEINT is the only column with the "S" data type.
						oSchemaColumn.DataType = "S";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("TIMEINT", oSchemaColumn);

						//Create schema for SCHEDKEY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SCHEDKEY";
						oSchemaColumn.CommonID = "UnitScheduleKey";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						// SCHEDKEY is first in both search orders, ahead of COMPTYPE (2) and
						// ACTKEY (show order 3).
						oSchemaColumn.UseSearchOrder = (System.Int16)1;
						oSchemaColumn.ShowSearchOrder = (System.Int16)1;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						// This is the only column given a Key value and a RefTable; no other
						// column sets either property.
						oSchemaColumn.Key = "PRIMARY";
						oSchemaColumn.RefTable = "ZEQ_SMUNIT";
						// The primary key is added to PrimaryKeyColl before the column is stored
						// in Columns, so the table's primary key consists of SCHEDKEY alone.
						oSchemaTable.PrimaryKeyColl.Add("SCHEDKEY");
						oSchemaTable.Columns.Add("SCHEDKEY", oSchemaColumn);

						//Create schema for USGINT
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "USGINT";
						oSchemaColumn.CommonID = "UsageInterval";
						// USGINT is an "F" column, while the related USGLASTPM and USGNEXTPM are
						// "I" columns.
						oSchemaColumn.DataType = "F";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("USGINT", oSchemaColumn);

						//Create schema for USGLASTPM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "USGLASTPM";
						oSchemaColumn.CommonID = "UsageLastCompleted";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("USGLASTPM", oSchemaColumn);

						//Create schema for USGNEXTPM
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "USGNEXTPM";
						oSchemaColumn.CommonID = "UsageNextScheduled";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)0;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("USGNEXTPM", oSchemaColumn);

						//Create schema for WEEKDAY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WEEKDAY";
						oSchemaColumn.CommonID = "ValidOnWeekday";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// WEEKDAY defaults to "Y" while WEEKEND, built next with identical other
						// settings, has an empty default.
						oSchemaColumn.DefaultValue = @"Y";
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("WEEKDAY", oSchemaColumn);

						//Create schema for WEEKEND
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WEEKEND";
						oSchemaColumn.CommonID = "ValidOnWeekend";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("WEEKEND", oSchemaColumn);

						//Create schema for WORKDAYSONLY
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WORKDAYSONLY";
						oSchemaColumn.CommonID = "WorkdaysOnly";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// WORKDAYSONLY is the third flag column with a non-empty default, here "Y"
						// like WEEKDAY.
						oSchemaColumn.DefaultValue = @"Y";
						oSchemaColumn.HasCheckConstraint = true;
						oSchemaTable.Columns.Add("WORKDAYSONLY", oSchemaColumn);

						//Create schema for WOSTATUS
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WOSTATUS";
						oSchemaColumn.CommonID = "WorkOrderStatus";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = (System.Int16)1;
						oSchemaColumn.UseSearchOrder = (System.Int16)0;
						oSchemaColumn.ShowSearchOrder = (System.Int16)0;
						// WOSTATUS is the last column added. It is a one-character column with
						// neither a check constraint nor a default.
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("WOSTATUS", oSchemaColumn);

						// Setting the shared field is the last step, so the unlocked check in a
						// later call sees a non-null value only after all 52 columns are in place.
						m_SchemaTable = oSchemaTable;
					}
				}
			}

			// Every caller receives the same cached instance rather than a copy, so any change a
			// caller makes to it is seen by all later callers.
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// This method can be used to get the Collection name of this object
		/// that is stored in its parent Object
		/// </summary>
		/// <param name="sFKCommonID">The common id of the collection.</param>
		/// <returns>The name of the table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// The argument is never read, so this returns null for every common id, including
			// null.
			return null;
		}

		/// <summary>
		/// Get the schema information for the UnitMaintenanceSchedule table.
		/// </summary>
		/// <remarks>
		/// This method overrides the base class and Will also add the columns
		/// Inherited from the Parent Class structure, into the table schema.
		/// </remarks>
		/// <param name="oTable">The combined Table schema.</param>
		/// <returns>A Result object representing the status of the call.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			// This calls the static GetSchemaTable of this class, which hides the base member
			// because of the new modifier. The result is therefore always the cached SMUNIT table.
			result = GetSchemaTable(out oTable);				// get the class' table schema

			// The parent columns are appended only on success; otherwise the failing result is
			// returned as is, and oTable is left as GetSchemaTable set it.
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			// When the append step runs, its Result is what the caller gets, and because oTable is
			// passed by ref, the table handed back is whatever reference that step leaves in it.
			return result;
		}
	}
}
