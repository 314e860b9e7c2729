using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>GroupScheduledMaintenanceBase Class</summary>
	/// <remarks>
	/// A collection of assets or trees that will receive preventive maintenance (PM) on a defined schedule.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class GroupScheduledMaintenanceBase : Component, IGroupScheduledMaintenanceBase 
	{
		
		#region GroupScheduledMaintenanceBaseData
		
		/// <summary>GroupScheduledMaintenanceBaseData Structure</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class GroupScheduledMaintenanceBaseData : ComponentData<GroupScheduledMaintenanceBaseData>
		{

			public int ACTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSIGNED;
			public string AUTH;
			public string BGTNO;
			public int BUDGETKEY;
			public DateTime CYCLEFR;
			public DateTime CYCLETO;
			public string DATAGRP;
			public string ENDOFMON;
			public DateTime EXPDATE;
			public int GROUPKEY;
			public string HOLD;
			public string HOLIDAY;
			public string MAINTTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public string PRI;
			public string PROJECT;
			public string RESCHEDBY;
			public string RESPONSIBILITY;
			public DateTime SCHEDDTTM;
			public string SCHEDGRP;
			public int SCHEDKEY;
			public string SPECINST;
			public string SPECINST_SEARCH;
			public string SRC;
			public int STANDARDWORKORDERKEY;
			public int SUSPDAYS;
			public int SUSPHRS;
			public short TIMEINT;
			public string TIMEUNIT;
			public string WEEKDAY;
			public string WEEKEND;
			public string WORKDAY;
			public string WORKDAYSONLY;
			
			public GroupScheduledMaintenanceBaseData () : base(37) 
			{
			}

			protected override void Copy (GroupScheduledMaintenanceBaseData from, GroupScheduledMaintenanceBaseData to)
			{
				to.ACTKEY = from.ACTKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSIGNED = from.ASSIGNED;
				to.AUTH = from.AUTH;
				to.BGTNO = from.BGTNO;
				to.BUDGETKEY = from.BUDGETKEY;
				to.CYCLEFR = from.CYCLEFR;
				to.CYCLETO = from.CYCLETO;
				to.DATAGRP = from.DATAGRP;
				to.ENDOFMON = from.ENDOFMON;
				to.EXPDATE = from.EXPDATE;
				to.GROUPKEY = from.GROUPKEY;
				to.HOLD = from.HOLD;
				to.HOLIDAY = from.HOLIDAY;
				to.MAINTTYPE = from.MAINTTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRI = from.PRI;
				to.PROJECT = from.PROJECT;
				to.RESCHEDBY = from.RESCHEDBY;
				to.RESPONSIBILITY = from.RESPONSIBILITY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.SCHEDGRP = from.SCHEDGRP;
				to.SCHEDKEY = from.SCHEDKEY;
				to.SPECINST = from.SPECINST;
				to.SPECINST_SEARCH = from.SPECINST_SEARCH;
				to.SRC = from.SRC;
				to.STANDARDWORKORDERKEY = from.STANDARDWORKORDERKEY;
				to.SUSPDAYS = from.SUSPDAYS;
				to.SUSPHRS = from.SUSPHRS;
				to.TIMEINT = from.TIMEINT;
				to.TIMEUNIT = from.TIMEUNIT;
				to.WEEKDAY = from.WEEKDAY;
				to.WEEKEND = from.WEEKEND;
				to.WORKDAY = from.WORKDAY;
				to.WORKDAYSONLY = from.WORKDAYSONLY;
			}
			
			public override int GetColumnIndex (string name)
			{
				int index = -1;
				switch ((name).ToUpper())
				{
					case "ACTKEY" : index = 0; break;
					case "ADDBY" : index = 1; break;
					case "ADDDTTM" : index = 2; break;
					case "ASSIGNED" : index = 3; break;
					case "AUTH" : index = 4; break;
					case "BGTNO" : index = 5; break;
					case "BUDGETKEY" : index = 6; break;
					case "CYCLEFR" : index = 7; break;
					case "CYCLETO" : index = 8; break;
					case "DATAGRP" : index = 9; break;
					case "ENDOFMON" : index = 10; break;
					case "EXPDATE" : index = 11; break;
					case "GROUPKEY" : index = 12; break;
					case "HOLD" : index = 13; break;
					case "HOLIDAY" : index = 14; break;
					case "MAINTTYPE" : index = 15; break;
					case "MODBY" : index = 16; break;
					case "MODDTTM" : index = 17; break;
					case "PRI" : index = 18; break;
					case "PROJECT" : index = 19; break;
					case "RESCHEDBY" : index = 20; break;
					case "RESPONSIBILITY" : index = 21; break;
					case "SCHEDDTTM" : index = 22; break;
					case "SCHEDGRP" : index = 23; break;
					case "SCHEDKEY" : index = 24; break;
					case "SPECINST" : index = 25; break;
					case "SPECINST_SEARCH" : index = 26; break;
					case "SRC" : index = 27; break;
					case "STANDARDWORKORDERKEY" : index = 28; break;
					case "SUSPDAYS" : index = 29; break;
					case "SUSPHRS" : index = 30; break;
					case "TIMEINT" : index = 31; break;
					case "TIMEUNIT" : index = 32; break;
					case "WEEKDAY" : index = 33; break;
					case "WEEKEND" : index = 34; break;
					case "WORKDAY" : index = 35; break;
					case "WORKDAYSONLY" : index = 36; break;
				}

				return index;
			}
		}
		#endregion
		
		#region Member Variables
		
		protected static SchemaTable m_SchemaTable;
		private GroupScheduledMaintenanceBaseData _groupScheduledMaintenanceBaseData = new GroupScheduledMaintenanceBaseData();
		#endregion

		#region Generate Table Schema

		#region Generated by the CreateSchema/CreateComponent Wizard
		/// <summary> Generates a SchemaTable for this object</summary>
		/// <remarks><B>NOTE:</B>You must set the ComponentData.Table SchemaTable before (Re)Generating the Clone object.</remarks>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Create and define the SchemaTable.
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "SMGROUP";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupScheduledMaintenance";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupScheduledMaintenance";
						oTable.TableType = TableType.Table;
						
						#region Define the Columns
						SchemaColumn column = new SchemaColumn();
						column.Name = "ACTKEY";
						column.CommonID = "Activity";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 2;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.ACTDEFN";
						column.FKeyAsCommonID = "WorkManagement.ActivityDefinition";
						column.FKeyColName = "ACTKEY";
						oTable.Columns.Add("ACTKEY", column);
						
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
						
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "GROUPKEY";
						column.CommonID = "AssetGroup";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.ASSETGRP";
						column.FKeyAsCommonID = "AssetManagement.AssetGroup";
						column.FKeyColName = "GROUPKEY";
						oTable.Columns.Add("GROUPKEY", column);
						
						column = new SchemaColumn();
						column.Name = "ASSIGNED";
						column.CommonID = "AssignedTo";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 12;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.EMPLOYEE";
						column.FKeyAsCommonID = "Resources.Employee";
						column.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNED", column);
						
						column = new SchemaColumn();
						column.Name = "AUTH";
						column.CommonID = "Authorization";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.AUTHORIZED";
						column.FKeyAsCommonID = "WorkManagement.Authorization";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("AUTH", column);
						
						column = new SchemaColumn();
						column.Name = "BUDGETKEY";
						column.CommonID = "Budget";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.BUDGETNUMBER";
						column.FKeyAsCommonID = "Resources.BudgetNumber";
						column.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("BUDGETKEY", column);
						
						column = new SchemaColumn();
						column.Name = "BGTNO";
						column.CommonID = "BudgetNumber";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 24;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("BGTNO", column);
						
						column = new SchemaColumn();
						column.Name = "WORKDAY";
						column.CommonID = "CalculateByWorkdays";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("WORKDAY", column);
						
						column = new SchemaColumn();
						column.Name = "CYCLEFR";
						column.CommonID = "CycleFromMonthDay";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CYCLEFR", column);
						
						column = new SchemaColumn();
						column.Name = "CYCLETO";
						column.CommonID = "CycleToMonthDay";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CYCLETO", column);
						
						column = new SchemaColumn();
						column.Name = "DATAGRP";
						column.CommonID = "DataGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.DATAGROUPSECURITY";
						column.FKeyAsCommonID = "WorkManagement.DataGroupSecurity";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("DATAGRP", column);
						
						column = new SchemaColumn();
						column.Name = "SUSPDAYS";
						column.CommonID = "DueByDays";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPDAYS", column);
						
						column = new SchemaColumn();
						column.Name = "SUSPHRS";
						column.CommonID = "DueByHours";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPHRS", column);
						
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column);
						
						column = new SchemaColumn();
						column.Name = "SCHEDKEY";
						column.CommonID = "GroupScheduleKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_SMGROUP";
						oTable.PrimaryKeyColl.Add("SCHEDKEY");
						oTable.Columns.Add("SCHEDKEY", column);
						
						column = new SchemaColumn();
						column.Name = "HOLIDAY";
						column.CommonID = "IncludeHolidays";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("HOLIDAY", column);
						
						column = new SchemaColumn();
						column.Name = "TIMEUNIT";
						column.CommonID = "IntervalUnitOfMeasure";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("TIMEUNIT", column);
						
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
						
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "MAINTTYPE";
						column.CommonID = "MaintenanceType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.MAINTTYPE";
						column.FKeyAsCommonID = "WorkManagement.MaintenanceType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("MAINTTYPE", column);
						
						column = new SchemaColumn();
						column.Name = "HOLD";
						column.CommonID = "OnHold";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("HOLD", column);
						
						column = new SchemaColumn();
						column.Name = "ENDOFMON";
						column.CommonID = "PerformOnLastDayOfMonth";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("ENDOFMON", column);
						
						column = new SchemaColumn();
						column.Name = "PRI";
						column.CommonID = "Priority";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.PRIORITY";
						column.FKeyAsCommonID = "WorkManagement.Priority";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("PRI", column);
						
						column = new SchemaColumn();
						column.Name = "PROJECT";
						column.CommonID = "Project";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.PROJECT";
						column.FKeyAsCommonID = "WorkManagement.Project";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("PROJECT", column);
						
						column = new SchemaColumn();
						column.Name = "RESCHEDBY";
						column.CommonID = "RescheduleMethod";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("RESCHEDBY", column);
						
						column = new SchemaColumn();
						column.Name = "RESPONSIBILITY";
						column.CommonID = "Responsibility";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.RESPONSIBILITY";
						column.FKeyAsCommonID = "WorkManagement.Responsibility";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("RESPONSIBILITY", column);
						
						column = new SchemaColumn();
						column.Name = "SCHEDDTTM";
						column.CommonID = "ScheduledDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "SCHEDGRP";
						column.CommonID = "ScheduleGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.SCHEDGRP";
						column.FKeyAsCommonID = "AssetManagement.ScheduleGroup";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("SCHEDGRP", column);
						
						column = new SchemaColumn();
						column.Name = "SRC";
						column.CommonID = "Source";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.SOURCE";
						column.FKeyAsCommonID = "WorkManagement.Source";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("SRC", column);
						
						column = new SchemaColumn();
						column.Name = "SPECINST";
						column.CommonID = "SpecialInstructions";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SPECINST", column);
						
						column = new SchemaColumn();
						column.Name = "SPECINST_SEARCH";
						column.CommonID = "";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SPECINST_SEARCH", column);
						
						column = new SchemaColumn();
						column.Name = "STANDARDWORKORDERKEY";
						column.CommonID = "StandardWorkOrder";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "WorkManagement.STANDARDWORKORDER";
						column.FKeyAsCommonID = "WorkManagement.StandardWorkOrder";
						column.FKeyColName = "STANDARDWORKORDERKEY";
						oTable.Columns.Add("STANDARDWORKORDERKEY", column);
						
						column = new SchemaColumn();
						column.Name = "TIMEINT";
						column.CommonID = "TimeInterval";
						column.DataType = "S";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("TIMEINT", column);
						
						column = new SchemaColumn();
						column.Name = "WEEKDAY";
						column.CommonID = "ValidOnWeekday";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("WEEKDAY", column);
						
						column = new SchemaColumn();
						column.Name = "WEEKEND";
						column.CommonID = "ValidOnWeekend";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("WEEKEND", column);
						
						column = new SchemaColumn();
						column.Name = "WORKDAYSONLY";
						column.CommonID = "WorkdaysOnly";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "Y";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("WORKDAYSONLY", column);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion

		/// <summary> Returns the Parent SchemaTable for this object</summary>
		/// <param name="oTable">Returns the SchemaTable for this Object</param>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				// In this case we must also Append the Parent for this object, if there is one
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}
		#endregion

		#region Generate Relations Methods
		/// <summary>
		/// Generate a RelationPool that holds the Foreign Key relationships for this object
		/// </summary>
		/// <remarks>This method is intended to be generated and used by the CreateComponent Wizard</remarks>
		/// <returns><see cref="Result" /></returns>
		public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			#region Define the Relationships
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_ACTKEY1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_ACTKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "ACTKEY";
				oRelation.ToProdFamAndTable = "WorkManagement.ACTDEFN";
				oRelation.ToKey = "ACTKEY";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_ACTKEY1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_GROUPKEY1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_GROUPKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "GROUPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.ASSETGRP";
				oRelation.ToKey = "GROUPKEY";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_GROUPKEY1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_ASSIGNED1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_ASSIGNED";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "ASSIGNED";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_ASSIGNED1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_AUTH1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_AUTH";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "AUTH";
				oRelation.ToProdFamAndTable = "WorkManagement.AUTHORIZED";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_AUTH1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_BUDGET1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_BUDGET";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "BUDGETKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_BUDGET1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_DATAGRP1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_DATAGRP";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "DATAGRP";
				oRelation.ToProdFamAndTable = "WorkManagement.DATAGROUPSECURITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_DATAGRP1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_MAINTTYPE1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_MAINTTYPE";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "MAINTTYPE";
				oRelation.ToProdFamAndTable = "WorkManagement.MAINTTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenance";
				oFKRelationships.Add("FK_SMGROUP_MAINTTYPE1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_PRI1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_PRI";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "PRI";
				oRelation.ToProdFamAndTable = "WorkManagement.PRIORITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_PRI1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_PROJ1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_PROJ";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "PROJECT";
				oRelation.ToProdFamAndTable = "WorkManagement.PROJECT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenance";
				oFKRelationships.Add("FK_SMGROUP_PROJ1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_RESPONSIBILITY1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_RESPONSIBILITY";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "RESPONSIBILITY";
				oRelation.ToProdFamAndTable = "WorkManagement.RESPONSIBILITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenance";
				oFKRelationships.Add("FK_SMGROUP_RESPONSIBILITY1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_SCHEDGRP1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_SCHEDGRP";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "SCHEDGRP";
				oRelation.ToProdFamAndTable = "AssetManagement.SCHEDGRP";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenances";
				oFKRelationships.Add("FK_SMGROUP_SCHEDGRP1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_SRC1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_SRC";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "SRC";
				oRelation.ToProdFamAndTable = "WorkManagement.SOURCE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "GroupScheduledMaintenance";
				oFKRelationships.Add("FK_SMGROUP_SRC1", oRelation);
			}
			
			if (!(oFKRelationships).ContainsKey("FK_SMGROUP_STANDARDWORKORDER1"))
			{
				CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_SMGROUP_STANDARDWORKORDER";
				oRelation.FromProdFamAndTable = "AssetManagement.SMGROUP";
				oRelation.FromKey = "STANDARDWORKORDERKEY";
				oRelation.ToProdFamAndTable = "WorkManagement.STANDARDWORKORDER";
				oRelation.ToKey = "STANDARDWORKORDERKEY";
				oRelation.CommonID = "GroupScheduledMaintenance";
				oFKRelationships.Add("FK_SMGROUP_STANDARDWORKORDER1", oRelation);
			}
			#endregion

			return oResult;
		}
		
		/// <summary>
		/// Attempts to match a related table to it's CommonID.
		/// </summary>
		/// <remarks>This method is intended to be generated and used by the CreateComponent Wizard</remarks>
		/// <param name="sFKCommonID">
		/// The table's FKeyAsCommonID name defined in the class's GetFKRelationships method.
		/// </param>
		/// <returns>
		/// The CommonID for the related table.
		/// If no match is found null (C#) or Nothing (VB.Net) is returned.
		/// </returns>
		public new static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
		{
			return null;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public GroupScheduledMaintenanceBase () 
		{
			this.m_sTableName = "SMGROUP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "SCHEDKEY"));
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization Constructor.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public GroupScheduledMaintenanceBase (SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			this.m_sTableName = "SMGROUP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "SCHEDKEY"));
			
			this.SetDefaultValues();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Activity (ACTKEY)
		/// </summary>
		/// <remarks>
		/// Identifies an activity.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IActivityDefinition Activity
		{
			get 
			{ 
				if (this.CanAutoLoad("ACTKEY"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is 1
				if (this._groupScheduledMaintenanceBaseData.ACTKEY == NullDefault.IntDefault)
				{
					this._groupScheduledMaintenanceBaseData.ACTKEY = 1;
					this._groupScheduledMaintenanceBaseData.SetNotNull("ACTKEY");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((Welririx.WorkManagement.IActivityDefinitionBase)(Welririx.WorkManagement.IActivityDefinition)oChildComponent).ActivityDefinitionKey = this._groupScheduledMaintenanceBaseData.ACTKEY;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.ACTKEY = ((Welririx.WorkManagement.IActivityDefinitionBase)(Welririx.WorkManagement.IActivityDefinition)oChildComponent).ActivityDefinitionKey;
					this.InternalOnPropertyChanged("ACTKEY", this._groupScheduledMaintenanceBaseData.ACTKEY);
				}
				#endregion
				return (Welririx.WorkManagement.IActivityDefinition) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("ACTKEY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.ACTKEY != NullDefault.IntDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.ACTKEY != ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("ACTKEY");
					bFireNotification = true;
				}

				if (value == null || ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey == 0)
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.ActivityDefinition", "Activity");
					this._groupScheduledMaintenanceBaseData.ACTKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", value);
					this._groupScheduledMaintenanceBaseData.ACTKEY = ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("ACTKEY");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("ACTKEY", this._groupScheduledMaintenanceBaseData.ACTKEY); 
				}
			}
		}
		
		/// <summary>
		/// AssetGroup (GROUPKEY)
		/// </summary>
		/// <remarks>
		/// Identifies an asset group.
		/// </remarks> 
		public virtual Welririx.AssetManagement.IAssetGroup AssetGroup
		{
			get 
			{ 
				if (this.CanAutoLoad("GROUPKEY"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is 1
				if (this._groupScheduledMaintenanceBaseData.GROUPKEY == NullDefault.IntDefault)
				{
					this._groupScheduledMaintenanceBaseData.GROUPKEY = 1;
					this._groupScheduledMaintenanceBaseData.SetNotNull("GROUPKEY");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IAssetGroupBase)(Welririx.AssetManagement.IAssetGroup)oChildComponent).GroupKey = this._groupScheduledMaintenanceBaseData.GROUPKEY;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.GROUPKEY = ((IAssetGroupBase)(Welririx.AssetManagement.IAssetGroup)oChildComponent).GroupKey;
					this.InternalOnPropertyChanged("GROUPKEY", this._groupScheduledMaintenanceBaseData.GROUPKEY);
				}
				#endregion
				return (Welririx.AssetManagement.IAssetGroup) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("GROUPKEY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.GROUPKEY != NullDefault.IntDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.GROUPKEY != ((IAssetGroupBase)value).GroupKey))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("GROUPKEY");
					bFireNotification = true;
				}

				if (value == null || ((IAssetGroupBase)value).GroupKey == 0)
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.AssetManagement.AssetGroup", "AssetGroup");
					this._groupScheduledMaintenanceBaseData.GROUPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", value);
					this._groupScheduledMaintenanceBaseData.GROUPKEY = ((IAssetGroupBase)value).GroupKey;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("GROUPKEY");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("GROUPKEY", this._groupScheduledMaintenanceBaseData.GROUPKEY); 
				}
			}
		}
		
		/// <summary>
		/// AssignedTo (ASSIGNED)
		/// </summary>
		/// <remarks>
		/// Identifies an employee.
		/// </remarks> 
		public virtual Welririx.Resources.IEmployee AssignedTo
		{
			get 
			{ 
				if (this.CanAutoLoad("ASSIGNED"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.ASSIGNED == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.ASSIGNED = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("ASSIGNED");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.Resources.Employee", "AssignedTo", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oChildComponent).EmployeeID = this._groupScheduledMaintenanceBaseData.ASSIGNED;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oChildComponent).EmployeeID;
					this.InternalOnPropertyChanged("ASSIGNED", this._groupScheduledMaintenanceBaseData.ASSIGNED);
				}
				#endregion
				return (Welririx.Resources.IEmployee) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("ASSIGNED"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.ASSIGNED != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.ASSIGNED != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("ASSIGNED");
					bFireNotification = true;
				}

				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					this._groupScheduledMaintenanceBaseData.ASSIGNED = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					this._groupScheduledMaintenanceBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("ASSIGNED");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("ASSIGNED", this._groupScheduledMaintenanceBaseData.ASSIGNED); 
				}
			}
		}
		
		/// <summary>
		/// Authorization (AUTH)
		/// </summary>
		/// <remarks>
		/// Identifies an authorization.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IAuthorization Authorization
		{
			get 
			{ 
				if (this.CanAutoLoad("AUTH"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.AUTH == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.AUTH = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("AUTH");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.Authorization", "Authorization", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.IAuthorization)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.AUTH;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.AUTH = ((IComponentCode)(Welririx.WorkManagement.IAuthorization)oChildComponent).Code;
					this.InternalOnPropertyChanged("AUTH", this._groupScheduledMaintenanceBaseData.AUTH);
				}
				#endregion
				return (Welririx.WorkManagement.IAuthorization) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("AUTH"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.AUTH != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.AUTH != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("AUTH");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.Authorization", "Authorization");
					this._groupScheduledMaintenanceBaseData.AUTH = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.Authorization", "Authorization", value);
					this._groupScheduledMaintenanceBaseData.AUTH = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("AUTH");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("AUTH", this._groupScheduledMaintenanceBaseData.AUTH); 
				}
			}
		}
		
		/// <summary>
		/// Budget (BUDGETKEY)
		/// </summary>
		/// <remarks>
		/// Identifies a budget number on the BudgetNumber table.
		/// </remarks> 
		public virtual Welririx.Resources.IBudgetNumber Budget
		{
			get 
			{ 
				if (this.CanAutoLoad("BUDGETKEY"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is 1
				if (this._groupScheduledMaintenanceBaseData.BUDGETKEY == NullDefault.IntDefault)
				{
					this._groupScheduledMaintenanceBaseData.BUDGETKEY = 1;
					this._groupScheduledMaintenanceBaseData.SetNotNull("BUDGETKEY");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.Resources.BudgetNumber", "Budget", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oChildComponent).BudgetNumberKey = this._groupScheduledMaintenanceBaseData.BUDGETKEY;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.BUDGETKEY = ((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oChildComponent).BudgetNumberKey;
					this.InternalOnPropertyChanged("BUDGETKEY", this._groupScheduledMaintenanceBaseData.BUDGETKEY);
				}
				#endregion
				return (Welririx.Resources.IBudgetNumber) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("BUDGETKEY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.BUDGETKEY != NullDefault.IntDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.BUDGETKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("BUDGETKEY");
					bFireNotification = true;
				}

				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.Resources.BudgetNumber", "Budget");
					this._groupScheduledMaintenanceBaseData.BUDGETKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Resources.BudgetNumber", "Budget", value);
					this._groupScheduledMaintenanceBaseData.BUDGETKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("BUDGETKEY");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("BUDGETKEY", this._groupScheduledMaintenanceBaseData.BUDGETKEY); 
				}
			}
		}
		
		/// <summary>
		/// BudgetNumber (BGTNO)
		/// </summary>
		/// <remarks>
		/// Identifies the reference number used by finance to post costs.
		/// </remarks> 
		public virtual System.String BudgetNumber
		{
			get 
			{ 
				if (this.CanAutoLoad("BGTNO"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.BGTNO;
			}
			set 
			{ 
				if (this.CanAutoLoad("BGTNO"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.BGTNO != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("BGTNO");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("BGTNO");
					this._groupScheduledMaintenanceBaseData.BGTNO = NullDefault.StringDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("BGTNO");
					this._groupScheduledMaintenanceBaseData.BGTNO = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("BGTNO", this._groupScheduledMaintenanceBaseData.BGTNO); 
				}
			}
		}
		
		/// <summary>
		/// CalculateByWorkdays (WORKDAY)
		/// </summary>
		/// <remarks>
		/// Indicates if work order is only generated on work days.
		/// 
		/// <para>
		/// Will default to Y if parent SMSCHED.WORKDAY is Y, otherwise isn't selectable and is N.
		/// </para>
		/// </remarks> 
		public virtual System.Boolean CalculateByWorkdays
		{
			get 
			{ 
				if (this.CanAutoLoad("WORKDAY"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.WORKDAY == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("WORKDAY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.WORKDAY != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("WORKDAY");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("WORKDAY");
					this._groupScheduledMaintenanceBaseData.WORKDAY = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("WORKDAY");
					this._groupScheduledMaintenanceBaseData.WORKDAY = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("WORKDAY", this._groupScheduledMaintenanceBaseData.WORKDAY); 
				}
			}
		}
		
		/// <summary>
		/// CycleFromMonthDay (CYCLEFR)
		/// </summary>
		/// <remarks>
		/// Identifies the date of each year to begin generating preventive maintenance orders.
		/// </remarks> 
		public virtual System.DateTime CycleFromMonthDay
		{
			get 
			{ 
				if (this.CanAutoLoad("CYCLEFR"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.CYCLEFR;
			}
			set 
			{ 
				if (this.CanAutoLoad("CYCLEFR"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.CYCLEFR != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("CYCLEFR");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("CYCLEFR");
					this._groupScheduledMaintenanceBaseData.CYCLEFR = NullDefault.DateTimeDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("CYCLEFR");
					this._groupScheduledMaintenanceBaseData.CYCLEFR = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("CYCLEFR", this._groupScheduledMaintenanceBaseData.CYCLEFR); 
				}
			}
		}
		
		/// <summary>
		/// CycleToMonthDay (CYCLETO)
		/// </summary>
		/// <remarks>
		/// Identifies the date of each year to stop generating preventive maintenance orders.
		/// </remarks> 
		public virtual System.DateTime CycleToMonthDay
		{
			get 
			{ 
				if (this.CanAutoLoad("CYCLETO"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.CYCLETO;
			}
			set 
			{ 
				if (this.CanAutoLoad("CYCLETO"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.CYCLETO != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("CYCLETO");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("CYCLETO");
					this._groupScheduledMaintenanceBaseData.CYCLETO = NullDefault.DateTimeDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("CYCLETO");
					this._groupScheduledMaintenanceBaseData.CYCLETO = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("CYCLETO", this._groupScheduledMaintenanceBaseData.CYCLETO); 
				}
			}
		}
		
		/// <summary>
		/// DataGroup (DATAGRP)
		/// </summary>
		/// <remarks>
		/// Identifies a set of characteristics that control the usage of certain fields.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IDataGroupSecurity DataGroup
		{
			get 
			{ 
				if (this.CanAutoLoad("DATAGRP"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.DATAGRP == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.DATAGRP = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("DATAGRP");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.DataGroupSecurity", "DataGroup", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.IDataGroupSecurity)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.DATAGRP;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.DATAGRP = ((IComponentCode)(Welririx.WorkManagement.IDataGroupSecurity)oChildComponent).Code;
					this.InternalOnPropertyChanged("DATAGRP", this._groupScheduledMaintenanceBaseData.DATAGRP);
				}
				#endregion
				return (Welririx.WorkManagement.IDataGroupSecurity) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("DATAGRP"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.DATAGRP != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.DATAGRP != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("DATAGRP");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.DataGroupSecurity", "DataGroup");
					this._groupScheduledMaintenanceBaseData.DATAGRP = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.DataGroupSecurity", "DataGroup", value);
					this._groupScheduledMaintenanceBaseData.DATAGRP = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("DATAGRP");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("DATAGRP", this._groupScheduledMaintenanceBaseData.DATAGRP); 
				}
			}
		}
		
		/// <summary>
		/// DueByDays (SUSPDAYS)
		/// </summary>
		/// <remarks>
		/// Identifies a number of days after the work order issue date by which the work order is to be carried out.
		/// </remarks> 
		public virtual System.Int32 DueByDays
		{
			get 
			{ 
				if (this.CanAutoLoad("SUSPDAYS"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.SUSPDAYS;
			}
			set 
			{ 
				if (this.CanAutoLoad("SUSPDAYS"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.SUSPDAYS != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SUSPDAYS");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("SUSPDAYS");
					this._groupScheduledMaintenanceBaseData.SUSPDAYS = NullDefault.IntDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("SUSPDAYS");
					this._groupScheduledMaintenanceBaseData.SUSPDAYS = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("SUSPDAYS", this._groupScheduledMaintenanceBaseData.SUSPDAYS); 
				}
			}
		}
		
		/// <summary>
		/// DueByHours (SUSPHRS)
		/// </summary>
		/// <remarks>
		/// Identifies a number of hours after the work order issue date by which the work order is to be carried out.
		/// </remarks> 
		public virtual System.Int32 DueByHours
		{
			get 
			{ 
				if (this.CanAutoLoad("SUSPHRS"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.SUSPHRS;
			}
			set 
			{ 
				if (this.CanAutoLoad("SUSPHRS"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.SUSPHRS != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SUSPHRS");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("SUSPHRS");
					this._groupScheduledMaintenanceBaseData.SUSPHRS = NullDefault.IntDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("SUSPHRS");
					this._groupScheduledMaintenanceBaseData.SUSPHRS = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("SUSPHRS", this._groupScheduledMaintenanceBaseData.SUSPHRS); 
				}
			}
		}
		
		/// <summary>
		/// ExpireDate (EXPDATE)
		/// </summary>
		/// <remarks>
		/// Identifies the date after which this PM team will no longer generate PM work orders.
		/// 
		/// <para>
		/// Will default to SMSCHED.EXPDATE if parent is not NULL.
		/// </para>
		/// </remarks> 
		public virtual System.DateTime ExpireDate
		{
			get 
			{ 
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.EXPDATE;
			}
			set 
			{ 
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.EXPDATE != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("EXPDATE");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("EXPDATE");
					this._groupScheduledMaintenanceBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("EXPDATE");
					this._groupScheduledMaintenanceBaseData.EXPDATE = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("EXPDATE", this._groupScheduledMaintenanceBaseData.EXPDATE); 
				}
			}
		}
		
		/// <summary>
		/// GroupScheduleKey (SCHEDKEY)
		/// </summary>
		/// <remarks>
		/// The internal group schedule key.
		/// 
		/// This key value when concatenated with the SCHEDKEY creates the external preventive maintenance id value.
		/// </remarks> 
		public virtual System.Int32 GroupScheduleKey
		{
			get 
			{ 
				return this._groupScheduledMaintenanceBaseData.SCHEDKEY;
			}
			set 
			{ 
				bool bResetLoaded = false;
				bool bFirePrimaryKeyChange = false;

				// Identify any Key Value Changes
				if (this._groupScheduledMaintenanceBaseData.SCHEDKEY != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SCHEDKEY");
					bFirePrimaryKeyChange = true;
					this.IsValid = false;
					this.IsLoaded = false;

					bResetLoaded = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("SCHEDKEY");
					this._groupScheduledMaintenanceBaseData.SCHEDKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDKEY");
					this._groupScheduledMaintenanceBaseData.SCHEDKEY = value;
				}
				
				
					// Always Notify a Decendant
					if (bResetLoaded)
				{
					this.NotifyParent();
				}
					
				// Seperate it from above because binding expects IsDirty to be true first
				if (bFirePrimaryKeyChange)
				{
					this.InternalOnPropertyChanged("SCHEDKEY", this._groupScheduledMaintenanceBaseData.SCHEDKEY); 
				}
			}
		}
		
		/// <summary>
		/// IncludeHolidays (HOLIDAY)
		/// </summary>
		/// <remarks>
		/// Identifies if to generate the work orders on holidays or not.
		/// 
		/// <para>
		/// Will default to Y if parent SMSCHED.HOLIDAY is Y, otherwise isn't selectable and is N.
		/// </para>
		/// </remarks> 
		public virtual System.Boolean IncludeHolidays
		{
			get 
			{ 
				if (this.CanAutoLoad("HOLIDAY"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.HOLIDAY == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("HOLIDAY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.HOLIDAY != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("HOLIDAY");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("HOLIDAY");
					this._groupScheduledMaintenanceBaseData.HOLIDAY = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("HOLIDAY");
					this._groupScheduledMaintenanceBaseData.HOLIDAY = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("HOLIDAY", this._groupScheduledMaintenanceBaseData.HOLIDAY); 
				}
			}
		}
		
		/// <summary>
		/// IntervalUnitOfMeasure (TIMEUNIT)
		/// </summary>
		/// <remarks>
		/// Identifies the unit of measure for the asset or tree meter interval.
		/// </remarks> 
		public virtual TimeUnit2 IntervalUnitOfMeasure
		{
			get 
			{ 
				if (this.CanAutoLoad("TIMEUNIT"))
				{
					this.LoadByKey();
				}
				// Convert Char To String
				string sEnumValue = this._groupScheduledMaintenanceBaseData.TIMEUNIT;
				if (sEnumValue.Length == 0)
				{
					return (TimeUnit2)((int)' ');
				}
				else
				{
					return (TimeUnit2)sEnumValue[0];
				}
			}
			set 
			{ 
				bool bFireNotification = false;
				if (this.CanAutoLoad("TIMEUNIT"))
				{
					this.LoadByKey();
				}

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.TIMEUNIT != ((char)(int)value).ToString())
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("TIMEUNIT");
					bFireNotification = true;
				}

				if (value == (TimeUnit2)((int)' '))
				{	
					this._groupScheduledMaintenanceBaseData.SetNull("TIMEUNIT");
					this._groupScheduledMaintenanceBaseData.TIMEUNIT = (NullDefault.StringDefault);
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("TIMEUNIT");
					this._groupScheduledMaintenanceBaseData.TIMEUNIT = ((char)(int)value).ToString();
				}
				
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("TIMEUNIT", this._groupScheduledMaintenanceBaseData.TIMEUNIT); 
				}
			}
		}
		
		/// <summary>
		/// MaintenanceType (MAINTTYPE)
		/// </summary>
		/// <remarks>
		/// Identifies a maintenance type.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IMaintenanceType MaintenanceType
		{
			get 
			{ 
				if (this.CanAutoLoad("MAINTTYPE"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.MAINTTYPE == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.MAINTTYPE = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("MAINTTYPE");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.MaintenanceType", "MaintenanceType", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.IMaintenanceType)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.MAINTTYPE;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.MAINTTYPE = ((IComponentCode)(Welririx.WorkManagement.IMaintenanceType)oChildComponent).Code;
					this.InternalOnPropertyChanged("MAINTTYPE", this._groupScheduledMaintenanceBaseData.MAINTTYPE);
				}
				#endregion
				return (Welririx.WorkManagement.IMaintenanceType) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("MAINTTYPE"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.MAINTTYPE != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.MAINTTYPE != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("MAINTTYPE");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.MaintenanceType", "MaintenanceType");
					this._groupScheduledMaintenanceBaseData.MAINTTYPE = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.MaintenanceType", "MaintenanceType", value);
					this._groupScheduledMaintenanceBaseData.MAINTTYPE = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("MAINTTYPE");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("MAINTTYPE", this._groupScheduledMaintenanceBaseData.MAINTTYPE); 
				}
			}
		}
		
		/// <summary>
		/// OnHold (HOLD)
		/// </summary>
		/// <remarks>
		/// Determines if preventive maintenance (mass work orders only) are held to be issued manually.
		/// <list type="bullet">
		/// <item><c>Y</c> - Indicates Hold is true or Yes</item>
		/// <item><c>N</c> - Indicates Hold is false or No</item>
		/// </list>
		/// <para>
		/// Will default to N unless the parent SMSCHED.PRI is Y then this will default per the SMSCHED.PRI value.
		/// </para>
		/// </remarks> 
		public virtual System.Boolean OnHold
		{
			get 
			{ 
				if (this.CanAutoLoad("HOLD"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.HOLD == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("HOLD"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.HOLD != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("HOLD");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("HOLD");
					this._groupScheduledMaintenanceBaseData.HOLD = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("HOLD");
					this._groupScheduledMaintenanceBaseData.HOLD = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("HOLD", this._groupScheduledMaintenanceBaseData.HOLD); 
				}
			}
		}
		
		/// <summary>
		/// PerformOnLastDayOfMonth (ENDOFMON)
		/// </summary>
		/// <remarks>
		/// Indicates if work order is generated on the last day of a month at the specified time regardless of the defined interval.
		/// 
		/// <para>
		/// Will default to Y if parent SMSCHED.ENDOFMON is Y, otherwise isn't selectable.
		/// </para>
		/// </remarks> 
		public virtual System.Boolean PerformOnLastDayOfMonth
		{
			get 
			{ 
				if (this.CanAutoLoad("ENDOFMON"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.ENDOFMON == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("ENDOFMON"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.ENDOFMON != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("ENDOFMON");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("ENDOFMON");
					this._groupScheduledMaintenanceBaseData.ENDOFMON = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("ENDOFMON");
					this._groupScheduledMaintenanceBaseData.ENDOFMON = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("ENDOFMON", this._groupScheduledMaintenanceBaseData.ENDOFMON); 
				}
			}
		}
		
		/// <summary>
		/// Priority (PRI)
		/// </summary>
		/// <remarks>
		/// Identifies a priority.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IPriority Priority
		{
			get 
			{ 
				if (this.CanAutoLoad("PRI"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.PRI == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.PRI = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("PRI");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.Priority", "Priority", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.IPriority)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.PRI;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.PRI = ((IComponentCode)(Welririx.WorkManagement.IPriority)oChildComponent).Code;
					this.InternalOnPropertyChanged("PRI", this._groupScheduledMaintenanceBaseData.PRI);
				}
				#endregion
				return (Welririx.WorkManagement.IPriority) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("PRI"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.PRI != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.PRI != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("PRI");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.Priority", "Priority");
					this._groupScheduledMaintenanceBaseData.PRI = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.Priority", "Priority", value);
					this._groupScheduledMaintenanceBaseData.PRI = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("PRI");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("PRI", this._groupScheduledMaintenanceBaseData.PRI); 
				}
			}
		}
		
		/// <summary>
		/// Project (PROJECT)
		/// </summary>
		/// <remarks>
		/// Identifies a project.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IProject Project
		{
			get 
			{ 
				if (this.CanAutoLoad("PROJECT"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.PROJECT == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.PROJECT = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("PROJECT");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.Project", "Project", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.IProject)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.PROJECT;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.PROJECT = ((IComponentCode)(Welririx.WorkManagement.IProject)oChildComponent).Code;
					this.InternalOnPropertyChanged("PROJECT", this._groupScheduledMaintenanceBaseData.PROJECT);
				}
				#endregion
				return (Welririx.WorkManagement.IProject) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("PROJECT"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.PROJECT != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.PROJECT != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("PROJECT");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.Project", "Project");
					this._groupScheduledMaintenanceBaseData.PROJECT = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.Project", "Project", value);
					this._groupScheduledMaintenanceBaseData.PROJECT = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("PROJECT");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("PROJECT", this._groupScheduledMaintenanceBaseData.PROJECT); 
				}
			}
		}
		
		/// <summary>
		/// RescheduleMethod (RESCHEDBY)
		/// </summary>
		/// <remarks>
		/// Determines if an asset or tree group (from a mass issue preventive maintenance work order) is rescheduled from the maintenance or completion date.
		/// <list type="bullet">
		/// <item><c>M</c> - Maintenance Date - Indicates Maintenance.</item>
		/// <item><c>C</c> - Completion Date - Indicates Completion.</item>
		/// </list>
		/// </remarks> 
		public virtual RescheduleBy RescheduleMethod
		{
			get 
			{ 
				if (this.CanAutoLoad("RESCHEDBY"))
				{
					this.LoadByKey();
				}
				// Convert Char To String
				string sEnumValue = this._groupScheduledMaintenanceBaseData.RESCHEDBY;
				if (sEnumValue.Length == 0)
				{
					return (RescheduleBy)((int)' ');
				}
				else
				{
					return (RescheduleBy)sEnumValue[0];
				}
			}
			set 
			{ 
				bool bFireNotification = false;
				if (this.CanAutoLoad("RESCHEDBY"))
				{
					this.LoadByKey();
				}

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.RESCHEDBY != ((char)(int)value).ToString())
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("RESCHEDBY");
					bFireNotification = true;
				}

				if (value == (RescheduleBy)((int)' '))
				{	
					this._groupScheduledMaintenanceBaseData.SetNull("RESCHEDBY");
					this._groupScheduledMaintenanceBaseData.RESCHEDBY = (NullDefault.StringDefault);
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("RESCHEDBY");
					this._groupScheduledMaintenanceBaseData.RESCHEDBY = ((char)(int)value).ToString();
				}
				
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("RESCHEDBY", this._groupScheduledMaintenanceBaseData.RESCHEDBY); 
				}
			}
		}
		
		/// <summary>
		/// Responsibility (RESPONSIBILITY)
		/// </summary>
		/// <remarks>
		/// Identifies a responsibility.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IResponsibility Responsibility
		{
			get 
			{ 
				if (this.CanAutoLoad("RESPONSIBILITY"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.RESPONSIBILITY == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.RESPONSIBILITY = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("RESPONSIBILITY");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.Responsibility", "Responsibility", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.IResponsibility)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.RESPONSIBILITY;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.RESPONSIBILITY = ((IComponentCode)(Welririx.WorkManagement.IResponsibility)oChildComponent).Code;
					this.InternalOnPropertyChanged("RESPONSIBILITY", this._groupScheduledMaintenanceBaseData.RESPONSIBILITY);
				}
				#endregion
				return (Welririx.WorkManagement.IResponsibility) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("RESPONSIBILITY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.RESPONSIBILITY != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.RESPONSIBILITY != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("RESPONSIBILITY");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.Responsibility", "Responsibility");
					this._groupScheduledMaintenanceBaseData.RESPONSIBILITY = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.Responsibility", "Responsibility", value);
					this._groupScheduledMaintenanceBaseData.RESPONSIBILITY = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("RESPONSIBILITY");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("RESPONSIBILITY", this._groupScheduledMaintenanceBaseData.RESPONSIBILITY); 
				}
			}
		}
		
		/// <summary>
		/// ScheduledDateTime (SCHEDDTTM)
		/// </summary>
		/// <remarks>
		/// The scheduled date and time for generating work orders.
		/// 
		/// <para>
		/// Will default to SMSCHED.SCHEDDTTM if parent is not NULL.
		/// </para>
		/// </remarks> 
		public virtual System.DateTime ScheduledDateTime
		{
			get 
			{ 
				if (this.CanAutoLoad("SCHEDDTTM"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.SCHEDDTTM;
			}
			set 
			{ 
				if (this.CanAutoLoad("SCHEDDTTM"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.SCHEDDTTM != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SCHEDDTTM");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("SCHEDDTTM");
					this._groupScheduledMaintenanceBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDDTTM");
					this._groupScheduledMaintenanceBaseData.SCHEDDTTM = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("SCHEDDTTM", this._groupScheduledMaintenanceBaseData.SCHEDDTTM); 
				}
			}
		}
		
		/// <summary>
		/// ScheduleGroup (SCHEDGRP)
		/// </summary>
		/// <remarks>
		/// Identifies a schedule group.
		/// </remarks> 
		public virtual Welririx.AssetManagement.IScheduleGroup ScheduleGroup
		{
			get 
			{ 
				if (this.CanAutoLoad("SCHEDGRP"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.SCHEDGRP == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.SCHEDGRP = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDGRP");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.AssetManagement.ScheduleGroup", "ScheduleGroup", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.AssetManagement.IScheduleGroup)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.SCHEDGRP;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.SCHEDGRP = ((IComponentCode)(Welririx.AssetManagement.IScheduleGroup)oChildComponent).Code;
					this.InternalOnPropertyChanged("SCHEDGRP", this._groupScheduledMaintenanceBaseData.SCHEDGRP);
				}
				#endregion
				return (Welririx.AssetManagement.IScheduleGroup) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("SCHEDGRP"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.SCHEDGRP != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.SCHEDGRP != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SCHEDGRP");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.AssetManagement.ScheduleGroup", "ScheduleGroup");
					this._groupScheduledMaintenanceBaseData.SCHEDGRP = " ";
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.ScheduleGroup", "ScheduleGroup", value);
					this._groupScheduledMaintenanceBaseData.SCHEDGRP = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDGRP");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("SCHEDGRP", this._groupScheduledMaintenanceBaseData.SCHEDGRP); 
				}
			}
		}
		
		/// <summary>
		/// Source (SRC)
		/// </summary>
		/// <remarks>
		/// Identifies a source.
		/// </remarks> 
		public virtual Welririx.WorkManagement.ISource Source
		{
			get 
			{ 
				if (this.CanAutoLoad("SRC"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is " "
				if (this._groupScheduledMaintenanceBaseData.SRC == NullDefault.StringDefault)
				{
					this._groupScheduledMaintenanceBaseData.SRC = " ";
					this._groupScheduledMaintenanceBaseData.SetNotNull("SRC");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.Source", "Source", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((IComponentCode)(Welririx.WorkManagement.ISource)oChildComponent).Code = this._groupScheduledMaintenanceBaseData.SRC;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.SRC = ((IComponentCode)(Welririx.WorkManagement.ISource)oChildComponent).Code;
					this.InternalOnPropertyChanged("SRC", this._groupScheduledMaintenanceBaseData.SRC);
				}
				#endregion
				return (Welririx.WorkManagement.ISource) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("SRC"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.SRC != NullDefault.StringDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.SRC != ((IComponentCode)value).Code))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SRC");
					bFireNotification = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.Source", "Source");
					this._groupScheduledMaintenanceBaseData.SRC = " ";
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.Source", "Source", value);
					this._groupScheduledMaintenanceBaseData.SRC = ((IComponentCode)value).Code;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("SRC");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("SRC", this._groupScheduledMaintenanceBaseData.SRC); 
				}
			}
		}
		
		/// <summary>
		/// SpecialInstructions (SPECINST)
		/// </summary>
		/// <remarks>
		/// Identifies additional notes or instructions regarding the work to be done by this preventive maintenance team.
		/// </remarks> 
		public virtual System.String SpecialInstructions
		{
			get 
			{ 
				if (this.CanAutoLoad("SPECINST"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.SPECINST;
			}
			set 
			{ 
				if (this.CanAutoLoad("SPECINST"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.SPECINST != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("SPECINST");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("SPECINST");
					this._groupScheduledMaintenanceBaseData.SPECINST = NullDefault.StringDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("SPECINST");
					this._groupScheduledMaintenanceBaseData.SPECINST = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("SPECINST", this._groupScheduledMaintenanceBaseData.SPECINST); 
				}
			}
		}
		
		/// <summary>
		/// StandardWorkOrder (STANDARDWORKORDERKEY)
		/// </summary>
		/// <remarks>
		/// Identifies a standard work order.
		/// </remarks> 
		public virtual Welririx.WorkManagement.IStandardWorkOrder StandardWorkOrder
		{
			get 
			{ 
				if (this.CanAutoLoad("STANDARDWORKORDERKEY"))
				{
					this.LoadByKey();
				}
				
				// Retrieve the Parent Component
				Welririx.Core.Result oRelResult = null;
				IComponent oChildComponent = null;

				// Avoid a Useless CheckInDatabase Call When Key Is 1
				if (this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY == NullDefault.IntDefault)
				{
					this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = 1;
					this._groupScheduledMaintenanceBaseData.SetNotNull("STANDARDWORKORDERKEY");
				}
				#region GetChild or Lazy Retrieval
				oRelResult = this.GetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", ref oChildComponent, true);
				// Deal with a Child with Key Not in Database
				if (oRelResult[0].Code == ResultCode.NewInstance)
				{
					((Welririx.WorkManagement.IStandardWorkOrderBase)(Welririx.WorkManagement.IStandardWorkOrder)oChildComponent).StandardWorkOrderKey = this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY;
				}	
					// Deal with a Standard Child
				else if (oChildComponent != null)
				{
					this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = ((Welririx.WorkManagement.IStandardWorkOrderBase)(Welririx.WorkManagement.IStandardWorkOrder)oChildComponent).StandardWorkOrderKey;
					this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY);
				}
				#endregion
				return (Welririx.WorkManagement.IStandardWorkOrder) oChildComponent;
			}
			set 
			{ 
				if (this.CanAutoLoad("STANDARDWORKORDERKEY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change, Regardless if Child Was Loaded
				if ((value == null && this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY != NullDefault.IntDefault) ||
				(value != null && this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY != ((Welririx.WorkManagement.IStandardWorkOrderBase)value).StandardWorkOrderKey))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("STANDARDWORKORDERKEY");
					bFireNotification = true;
				}

				if (value == null || ((Welririx.WorkManagement.IStandardWorkOrderBase)value).StandardWorkOrderKey == 0)
				{
					// Deal With IsNullable True
					this.RemoveChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder");
					this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", value);
					this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = ((Welririx.WorkManagement.IStandardWorkOrderBase)value).StandardWorkOrderKey;
				}
				this._groupScheduledMaintenanceBaseData.SetNotNull("STANDARDWORKORDERKEY");
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("STANDARDWORKORDERKEY", this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY); 
				}
			}
		}
		
		/// <summary>
		/// TimeInterval (TIMEINT)
		/// </summary>
		/// <remarks>
		/// The time interval for generating work orders.
		/// </remarks> 
		public virtual System.Int16 TimeInterval
		{
			get 
			{ 
				if (this.CanAutoLoad("TIMEINT"))
				{
					this.LoadByKey();
				}
				return this._groupScheduledMaintenanceBaseData.TIMEINT;
			}
			set 
			{ 
				if (this.CanAutoLoad("TIMEINT"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.TIMEINT != value)
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("TIMEINT");
					bFireNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("TIMEINT");
					this._groupScheduledMaintenanceBaseData.TIMEINT = NullDefault.ShortDefault;
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("TIMEINT");
					this._groupScheduledMaintenanceBaseData.TIMEINT = value;
				}
				
				
					
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("TIMEINT", this._groupScheduledMaintenanceBaseData.TIMEINT); 
				}
			}
		}
		
		/// <summary>
		/// ValidOnWeekday (WEEKDAY)
		/// </summary>
		/// <remarks>
		/// Indicates if work order is generated on a weekday.
		/// 
		/// <para>
		/// Will default to Y if parent SMSCHED.WEEKDAY is Y, otherwise isn't selectable and is N.
		/// </para>
		/// </remarks> 
		public virtual System.Boolean ValidOnWeekday
		{
			get 
			{ 
				if (this.CanAutoLoad("WEEKDAY"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.WEEKDAY == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("WEEKDAY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.WEEKDAY != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("WEEKDAY");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("WEEKDAY");
					this._groupScheduledMaintenanceBaseData.WEEKDAY = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("WEEKDAY");
					this._groupScheduledMaintenanceBaseData.WEEKDAY = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("WEEKDAY", this._groupScheduledMaintenanceBaseData.WEEKDAY); 
				}
			}
		}
		
		/// <summary>
		/// ValidOnWeekend (WEEKEND)
		/// </summary>
		/// <remarks>
		/// Indicates if work order is generated on a weekend or not.
		/// 
		/// <para>
		/// Will default to Y if parent SMSCHED.WEEKEND is Y, otherwise isn't selectable and is N.
		/// </para>
		/// </remarks> 
		public virtual System.Boolean ValidOnWeekend
		{
			get 
			{ 
				if (this.CanAutoLoad("WEEKEND"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.WEEKEND == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("WEEKEND"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.WEEKEND != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("WEEKEND");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("WEEKEND");
					this._groupScheduledMaintenanceBaseData.WEEKEND = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("WEEKEND");
					this._groupScheduledMaintenanceBaseData.WEEKEND = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("WEEKEND", this._groupScheduledMaintenanceBaseData.WEEKEND); 
				}
			}
		}
		
		/// <summary>
		/// WorkdaysOnly (WORKDAYSONLY)
		/// </summary>
		/// <remarks>
		/// Specifies whether work orders will be issued on work days only or not.
		/// <list type="bullet">
		/// <item><c>Y</c> - Indicates WorkdaysOnly is true or Yes</item>
		/// <item><c>N</c> - Indicates WorkdaysOnly is false or No</item>
		/// </list>
		/// </remarks> 
		public virtual System.Boolean WorkdaysOnly
		{
			get 
			{ 
				if (this.CanAutoLoad("WORKDAYSONLY"))
				{
					this.LoadByKey();
				}
				// Covert "Y" to a True and All Else to False
				return (this._groupScheduledMaintenanceBaseData.WORKDAYSONLY == "Y");
			}
			set 
			{ 
				if (this.CanAutoLoad("WORKDAYSONLY"))
				{
					this.LoadByKey();
				}
				bool bFireNotification = false;

				// Check for Actual Change
				if (this._groupScheduledMaintenanceBaseData.WORKDAYSONLY != (value ? "Y" : "N"))
				{
					this._groupScheduledMaintenanceBaseData.SetDirty("WORKDAYSONLY");
					bFireNotification = true;
				}
				if (IsEmptyValue(value))
				{
					this._groupScheduledMaintenanceBaseData.SetNull("WORKDAYSONLY");
					this._groupScheduledMaintenanceBaseData.WORKDAYSONLY = "N";
				}
				else
				{
					this._groupScheduledMaintenanceBaseData.SetNotNull("WORKDAYSONLY");
					this._groupScheduledMaintenanceBaseData.WORKDAYSONLY = value ? "Y" : "N";
				}
				if (bFireNotification)
				{
					this.InternalOnPropertyChanged("WORKDAYSONLY", this._groupScheduledMaintenanceBaseData.WORKDAYSONLY); 
				}
			}
		}
		#endregion
		
		#region Read-Only Properties
		
		/// <summary>
		/// Is this component effective based on its expire date
		/// </summary>
		public override bool IsEffective
		{
			get 
			{ 
				// No Dates to Verify
				if (this.ExpireDate == NullDefault.DateTimeDefault)
				{
					return true;
				}
				else
				{
					// Determine if Today is on or Before the Expire Date
					return (this.ExpireDate.Date >= System.DateTime.Now.Date);
				}
			}
		}
		
		/// <summary>
		/// What module owns this component
		/// </summary>
		public override string SystemLicense 
		{
			get {return "Asset Management";}
		}
		#endregion

		#region Member Variable Accessors
		/// <summary>
		/// Underlying Data Structure
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get {return this._groupScheduledMaintenanceBaseData;}
		}
		
		private static object m_SchemaTableSync = new object();
		#endregion
		
		#region Member Methods
			
		/// <summary>
		/// Check all Required columns from the Underlying Data
		/// </summary>
		/// <remarks>
		/// Check all Required columns from the Underlying Data Structure,
		/// this is called by CheckInDatabase() to verify all Required
		/// Column References have a value.
		/// </remarks>
		/// <returns>A Result object containing any failures</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oColResult = Result.Success;

			// Verify the Base Class
			oResult = base.CheckAllRequired();

			// Identify any Invalid Columns
			if (IsNull("SCHEDKEY") && this.ComponentStatus != Welririx.Core.Business.ComponentProcessStatus.Adding)
			{
				oResult = oResult.Add(new Result(1240011, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"GroupScheduleKey", "GroupScheduledMaintenance"})));
			}
			
			return oResult;
		}

		/// <summary>
		/// Check properties that are Components.
		/// </summary>
		/// <remarks>
		/// Check if those properties that are Component have data in the database,
		/// but only if they have changed.
		/// </remarks>
		/// <returns>A Result object containing any failures.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oRelResult = Result.Success;
			
			// Verify the Base
			oResult = base.CheckChildrenInDatabase();
			if (this.Activity != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Activity).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Activity"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("ACTKEY") && !((IComponent)this.Activity).IsEffective && ((IReadOnlyComponent)this.Activity).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Activity"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Activity = this.Activity;
				}
			}
			
			if (this.AssetGroup != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.AssetGroup).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetGroup"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("GROUPKEY") && !((IComponent)this.AssetGroup).IsEffective && ((IReadOnlyComponent)this.AssetGroup).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetGroup"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.AssetGroup = this.AssetGroup;
				}
			}
			
			if (this.AssignedTo != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.AssignedTo).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignedTo"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("ASSIGNED") && !((IComponent)this.AssignedTo).IsEffective && ((IReadOnlyComponent)this.AssignedTo).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignedTo"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.AssignedTo = this.AssignedTo;
				}
			}
			
			if (this.Authorization != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Authorization).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Authorization"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("AUTH") && !((IComponent)this.Authorization).IsEffective && ((IReadOnlyComponent)this.Authorization).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Authorization"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Authorization = this.Authorization;
				}
			}
			
			if (this.Budget != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Budget).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Budget"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("BUDGETKEY") && !((IComponent)this.Budget).IsEffective && ((IReadOnlyComponent)this.Budget).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Budget"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Budget = this.Budget;
				}
			}
			
			if (this.DataGroup != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.DataGroup).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DataGroup"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("DATAGRP") && !((IComponent)this.DataGroup).IsEffective && ((IReadOnlyComponent)this.DataGroup).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"DataGroup"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.DataGroup = this.DataGroup;
				}
			}
			
			if (this.MaintenanceType != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.MaintenanceType).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"MaintenanceType"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("MAINTTYPE") && !((IComponent)this.MaintenanceType).IsEffective && ((IReadOnlyComponent)this.MaintenanceType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"MaintenanceType"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.MaintenanceType = this.MaintenanceType;
				}
			}
			
			if (this.Priority != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Priority).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Priority"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("PRI") && !((IComponent)this.Priority).IsEffective && ((IReadOnlyComponent)this.Priority).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Priority"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Priority = this.Priority;
				}
			}
			
			if (this.Project != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Project).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Project"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("PROJECT") && !((IComponent)this.Project).IsEffective && ((IReadOnlyComponent)this.Project).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Project"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Project = this.Project;
				}
			}
			
			if (this.Responsibility != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Responsibility).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Responsibility"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("RESPONSIBILITY") && !((IComponent)this.Responsibility).IsEffective && ((IReadOnlyComponent)this.Responsibility).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Responsibility"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Responsibility = this.Responsibility;
				}
			}
			
			if (this.ScheduleGroup != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.ScheduleGroup).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ScheduleGroup"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("SCHEDGRP") && !((IComponent)this.ScheduleGroup).IsEffective && ((IReadOnlyComponent)this.ScheduleGroup).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ScheduleGroup"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.ScheduleGroup = this.ScheduleGroup;
				}
			}
			
			if (this.Source != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.Source).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Source"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("SRC") && !((IComponent)this.Source).IsEffective && ((IReadOnlyComponent)this.Source).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Source"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.Source = this.Source;
				}
			}
			
			if (this.StandardWorkOrder != null)
			{	
				// Identify if the Child is Invalid
				oRelResult = ((IComponent)this.StandardWorkOrder).CheckInDatabase();
				if (!oRelResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1240013, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StandardWorkOrder"})));
					oResult = oResult.Add(oRelResult);
				}
				// Only Check Child if the Reference Changed
				else if (this.IsDirty("STANDARDWORKORDERKEY") && !((IComponent)this.StandardWorkOrder).IsEffective && ((IReadOnlyComponent)this.StandardWorkOrder).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"StandardWorkOrder"})));
				}
					// Force the Code to Convert to Upper Case
				else
				{
					this.StandardWorkOrder = this.StandardWorkOrder;
				}
			}
			
			return oResult;
		}
		
		/// <summary>
		/// Returns the value of a column looked up by string
		/// </summary>
		/// <param name="name">Column Name (must be a Type String)</param>
		/// <returns>object value</returns>
		public override object GetDataValue(string name)
		{
			object oResult = null;			
			switch ((name).ToUpper())
			{
				case "SCHEDKEY":
					oResult = this._groupScheduledMaintenanceBaseData.SCHEDKEY;
					break;
				case "ACTKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.ACTKEY;
					break;
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.ADDDTTM;
					break;
				case "ASSIGNED":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.ASSIGNED;
					break;
				case "AUTH":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.AUTH;
					break;
				case "BGTNO":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.BGTNO;
					break;
				case "BUDGETKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.BUDGETKEY;
					break;
				case "CYCLEFR":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.CYCLEFR;
					break;
				case "CYCLETO":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.CYCLETO;
					break;
				case "DATAGRP":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.DATAGRP;
					break;
				case "ENDOFMON":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.ENDOFMON;
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.EXPDATE;
					break;
				case "GROUPKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.GROUPKEY;
					break;
				case "HOLD":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.HOLD;
					break;
				case "HOLIDAY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.HOLIDAY;
					break;
				case "MAINTTYPE":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.MAINTTYPE;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.MODDTTM;
					break;
				case "PRI":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.PRI;
					break;
				case "PROJECT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.PROJECT;
					break;
				case "RESCHEDBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.RESCHEDBY;
					break;
				case "RESPONSIBILITY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.RESPONSIBILITY;
					break;
				case "SCHEDDTTM":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.SCHEDDTTM;
					break;
				case "SCHEDGRP":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.SCHEDGRP;
					break;
				case "SPECINST":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.SPECINST;
					break;
				case "SPECINST_SEARCH":
					oResult = this._groupScheduledMaintenanceBaseData.SPECINST_SEARCH;
					break;
				case "SRC":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.SRC;
					break;
				case "STANDARDWORKORDERKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY;
					break;
				case "SUSPDAYS":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.SUSPDAYS;
					break;
				case "SUSPHRS":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.SUSPHRS;
					break;
				case "TIMEINT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.TIMEINT;
					break;
				case "TIMEUNIT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.TIMEUNIT;
					break;
				case "WEEKDAY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.WEEKDAY;
					break;
				case "WEEKEND":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.WEEKEND;
					break;
				case "WORKDAY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.WORKDAY;
					break;
				case "WORKDAYSONLY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = this._groupScheduledMaintenanceBaseData.WORKDAYSONLY;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

					
		/// <summary>
		/// Sets the value of a column based on name.
		/// </summary>
		/// <param name="name">Column Name</param>
		/// <param name="value">Value Object</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch ((name).ToUpper())
			{
				case "ACTKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.ACTKEY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("ACTKEY");
							this._groupScheduledMaintenanceBaseData.ACTKEY = (System.Int32)value;
							this.InternalOnPropertyChanged ("ACTKEY", this._groupScheduledMaintenanceBaseData.ACTKEY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("ACTKEY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("ACTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.ADDBY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("ADDBY");
							this._groupScheduledMaintenanceBaseData.ADDBY = (System.String)value;
							this.InternalOnPropertyChanged ("ADDBY", this._groupScheduledMaintenanceBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("ADDBY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._groupScheduledMaintenanceBaseData.ADDDTTM)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("ADDDTTM");
							this._groupScheduledMaintenanceBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged ("ADDDTTM", this._groupScheduledMaintenanceBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ASSIGNED":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.ASSIGNED)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("ASSIGNED");
							this._groupScheduledMaintenanceBaseData.ASSIGNED = (System.String)value;
							this.InternalOnPropertyChanged ("ASSIGNED", this._groupScheduledMaintenanceBaseData.ASSIGNED);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("ASSIGNED");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "AUTH":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.AUTH)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("AUTH");
							this._groupScheduledMaintenanceBaseData.AUTH = (System.String)value;
							this.InternalOnPropertyChanged ("AUTH", this._groupScheduledMaintenanceBaseData.AUTH);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("AUTH");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("AUTH");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "BGTNO":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.BGTNO)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("BGTNO");
							this._groupScheduledMaintenanceBaseData.BGTNO = (System.String)value;
							this.InternalOnPropertyChanged ("BGTNO", this._groupScheduledMaintenanceBaseData.BGTNO);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("BGTNO");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "BUDGETKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.BUDGETKEY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("BUDGETKEY");
							this._groupScheduledMaintenanceBaseData.BUDGETKEY = (System.Int32)value;
							this.InternalOnPropertyChanged ("BUDGETKEY", this._groupScheduledMaintenanceBaseData.BUDGETKEY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("BUDGETKEY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("BUDGETKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "CYCLEFR":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._groupScheduledMaintenanceBaseData.CYCLEFR)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("CYCLEFR");
							this._groupScheduledMaintenanceBaseData.CYCLEFR = (System.DateTime)value;
							this.InternalOnPropertyChanged ("CYCLEFR", this._groupScheduledMaintenanceBaseData.CYCLEFR);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("CYCLEFR");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("CYCLEFR");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CYCLETO":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._groupScheduledMaintenanceBaseData.CYCLETO)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("CYCLETO");
							this._groupScheduledMaintenanceBaseData.CYCLETO = (System.DateTime)value;
							this.InternalOnPropertyChanged ("CYCLETO", this._groupScheduledMaintenanceBaseData.CYCLETO);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("CYCLETO");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("CYCLETO");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "DATAGRP":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.DATAGRP)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("DATAGRP");
							this._groupScheduledMaintenanceBaseData.DATAGRP = (System.String)value;
							this.InternalOnPropertyChanged ("DATAGRP", this._groupScheduledMaintenanceBaseData.DATAGRP);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("DATAGRP");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("DATAGRP");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ENDOFMON":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.ENDOFMON)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("ENDOFMON");
							this._groupScheduledMaintenanceBaseData.ENDOFMON = (System.String)value;
							this.InternalOnPropertyChanged ("ENDOFMON", this._groupScheduledMaintenanceBaseData.ENDOFMON);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("ENDOFMON");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("ENDOFMON");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._groupScheduledMaintenanceBaseData.EXPDATE)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("EXPDATE");
							this._groupScheduledMaintenanceBaseData.EXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged ("EXPDATE", this._groupScheduledMaintenanceBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "GROUPKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.GROUPKEY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("GROUPKEY");
							this._groupScheduledMaintenanceBaseData.GROUPKEY = (System.Int32)value;
							this.InternalOnPropertyChanged ("GROUPKEY", this._groupScheduledMaintenanceBaseData.GROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("GROUPKEY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("GROUPKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "HOLD":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.HOLD)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("HOLD");
							this._groupScheduledMaintenanceBaseData.HOLD = (System.String)value;
							this.InternalOnPropertyChanged ("HOLD", this._groupScheduledMaintenanceBaseData.HOLD);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("HOLD");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("HOLD");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "HOLIDAY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.HOLIDAY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("HOLIDAY");
							this._groupScheduledMaintenanceBaseData.HOLIDAY = (System.String)value;
							this.InternalOnPropertyChanged ("HOLIDAY", this._groupScheduledMaintenanceBaseData.HOLIDAY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("HOLIDAY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("HOLIDAY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MAINTTYPE":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.MAINTTYPE)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("MAINTTYPE");
							this._groupScheduledMaintenanceBaseData.MAINTTYPE = (System.String)value;
							this.InternalOnPropertyChanged ("MAINTTYPE", this._groupScheduledMaintenanceBaseData.MAINTTYPE);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("MAINTTYPE");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("MAINTTYPE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.MODBY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("MODBY");
							this._groupScheduledMaintenanceBaseData.MODBY = (System.String)value;
							this.InternalOnPropertyChanged ("MODBY", this._groupScheduledMaintenanceBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("MODBY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._groupScheduledMaintenanceBaseData.MODDTTM)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("MODDTTM");
							this._groupScheduledMaintenanceBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged ("MODDTTM", this._groupScheduledMaintenanceBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PRI":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.PRI)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("PRI");
							this._groupScheduledMaintenanceBaseData.PRI = (System.String)value;
							this.InternalOnPropertyChanged ("PRI", this._groupScheduledMaintenanceBaseData.PRI);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("PRI");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "PROJECT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.PROJECT)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("PROJECT");
							this._groupScheduledMaintenanceBaseData.PROJECT = (System.String)value;
							this.InternalOnPropertyChanged ("PROJECT", this._groupScheduledMaintenanceBaseData.PROJECT);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("PROJECT");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("PROJECT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RESCHEDBY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Welririx.AssetManagement.RescheduleBy)
					{
						this.SetProperty("RescheduleMethod", value);
					}
					else
					{
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.RESCHEDBY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("RESCHEDBY");
							this._groupScheduledMaintenanceBaseData.RESCHEDBY = (System.String)value;
							this.InternalOnPropertyChanged ("RESCHEDBY", this._groupScheduledMaintenanceBaseData.RESCHEDBY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("RESCHEDBY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("RESCHEDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					}
					break;
				case "RESPONSIBILITY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.RESPONSIBILITY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("RESPONSIBILITY");
							this._groupScheduledMaintenanceBaseData.RESPONSIBILITY = (System.String)value;
							this.InternalOnPropertyChanged ("RESPONSIBILITY", this._groupScheduledMaintenanceBaseData.RESPONSIBILITY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("RESPONSIBILITY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("RESPONSIBILITY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SCHEDDTTM":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._groupScheduledMaintenanceBaseData.SCHEDDTTM)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SCHEDDTTM");
							this._groupScheduledMaintenanceBaseData.SCHEDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged ("SCHEDDTTM", this._groupScheduledMaintenanceBaseData.SCHEDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "SCHEDGRP":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.SCHEDGRP)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SCHEDGRP");
							this._groupScheduledMaintenanceBaseData.SCHEDGRP = (System.String)value;
							this.InternalOnPropertyChanged ("SCHEDGRP", this._groupScheduledMaintenanceBaseData.SCHEDGRP);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SCHEDGRP");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDGRP");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SCHEDKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.SCHEDKEY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SCHEDKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._groupScheduledMaintenanceBaseData.SCHEDKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged ("SCHEDKEY", this._groupScheduledMaintenanceBaseData.SCHEDKEY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SCHEDKEY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SCHEDKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SPECINST":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.SPECINST)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SPECINST");
							this._groupScheduledMaintenanceBaseData.SPECINST = (System.String)value;
							this.InternalOnPropertyChanged ("SPECINST", this._groupScheduledMaintenanceBaseData.SPECINST);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SPECINST");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SPECINST");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SPECINST_SEARCH":
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.SPECINST_SEARCH)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SPECINST_SEARCH");
							this._groupScheduledMaintenanceBaseData.SPECINST_SEARCH = (System.String)value;
							this.InternalOnPropertyChanged ("SPECINST", this._groupScheduledMaintenanceBaseData.SPECINST);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SPECINST_SEARCH");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SPECINST_SEARCH");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SRC":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.SRC)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SRC");
							this._groupScheduledMaintenanceBaseData.SRC = (System.String)value;
							this.InternalOnPropertyChanged ("SRC", this._groupScheduledMaintenanceBaseData.SRC);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SRC");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SRC");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "STANDARDWORKORDERKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("STANDARDWORKORDERKEY");
							this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = (System.Int32)value;
							this.InternalOnPropertyChanged ("STANDARDWORKORDERKEY", this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("STANDARDWORKORDERKEY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("STANDARDWORKORDERKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SUSPDAYS":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.SUSPDAYS)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SUSPDAYS");
							this._groupScheduledMaintenanceBaseData.SUSPDAYS = (System.Int32)value;
							this.InternalOnPropertyChanged ("SUSPDAYS", this._groupScheduledMaintenanceBaseData.SUSPDAYS);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SUSPDAYS");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SUSPDAYS");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SUSPHRS":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._groupScheduledMaintenanceBaseData.SUSPHRS)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("SUSPHRS");
							this._groupScheduledMaintenanceBaseData.SUSPHRS = (System.Int32)value;
							this.InternalOnPropertyChanged ("SUSPHRS", this._groupScheduledMaintenanceBaseData.SUSPHRS);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("SUSPHRS");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("SUSPHRS");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "TIMEINT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int16)
					{
						if ((System.Int16)value != this._groupScheduledMaintenanceBaseData.TIMEINT)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("TIMEINT");
							this._groupScheduledMaintenanceBaseData.TIMEINT = (System.Int16)value;
							this.InternalOnPropertyChanged ("TIMEINT", this._groupScheduledMaintenanceBaseData.TIMEINT);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("TIMEINT");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("TIMEINT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "TIMEUNIT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Welririx.AssetManagement.TimeUnit2)
					{
						this.SetProperty("IntervalUnitOfMeasure", value);
					}
					else
					{
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.TIMEUNIT)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("TIMEUNIT");
							this._groupScheduledMaintenanceBaseData.TIMEUNIT = (System.String)value;
							this.InternalOnPropertyChanged ("TIMEUNIT", this._groupScheduledMaintenanceBaseData.TIMEUNIT);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("TIMEUNIT");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("TIMEUNIT");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					}
					break;
				case "WEEKDAY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.WEEKDAY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("WEEKDAY");
							this._groupScheduledMaintenanceBaseData.WEEKDAY = (System.String)value;
							this.InternalOnPropertyChanged ("WEEKDAY", this._groupScheduledMaintenanceBaseData.WEEKDAY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("WEEKDAY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("WEEKDAY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "WEEKEND":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.WEEKEND)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("WEEKEND");
							this._groupScheduledMaintenanceBaseData.WEEKEND = (System.String)value;
							this.InternalOnPropertyChanged ("WEEKEND", this._groupScheduledMaintenanceBaseData.WEEKEND);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("WEEKEND");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("WEEKEND");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "WORKDAY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.WORKDAY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("WORKDAY");
							this._groupScheduledMaintenanceBaseData.WORKDAY = (System.String)value;
							this.InternalOnPropertyChanged ("WORKDAY", this._groupScheduledMaintenanceBaseData.WORKDAY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("WORKDAY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("WORKDAY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "WORKDAYSONLY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._groupScheduledMaintenanceBaseData.WORKDAYSONLY)
						{
							this._groupScheduledMaintenanceBaseData.SetDirty("WORKDAYSONLY");
							this._groupScheduledMaintenanceBaseData.WORKDAYSONLY = (System.String)value;
							this.InternalOnPropertyChanged ("WORKDAYSONLY", this._groupScheduledMaintenanceBaseData.WORKDAYSONLY);
						}
						if (IsEmptyValue(value))
						{
							this._groupScheduledMaintenanceBaseData.SetNull("WORKDAYSONLY");
						}
						else
						{
							this._groupScheduledMaintenanceBaseData.SetNotNull("WORKDAYSONLY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name,  value);
					break;
			}
			return oResult;
		}

		/// <summary>Sets all the default values for this component.</summary>
		public override void SetDefaultValues()
		{
			this._groupScheduledMaintenanceBaseData.ACTKEY = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.ADDBY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._groupScheduledMaintenanceBaseData.ASSIGNED = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.AUTH = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.BGTNO = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.BUDGETKEY = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.CYCLEFR = NullDefault.DateTimeDefault;
			this._groupScheduledMaintenanceBaseData.CYCLETO = NullDefault.DateTimeDefault;
			this._groupScheduledMaintenanceBaseData.DATAGRP = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.ENDOFMON = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._groupScheduledMaintenanceBaseData.GROUPKEY = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.HOLD = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.HOLIDAY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.MAINTTYPE = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.MODBY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._groupScheduledMaintenanceBaseData.PRI = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.PROJECT = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.RESCHEDBY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			this._groupScheduledMaintenanceBaseData.SCHEDGRP = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.SCHEDKEY = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.SPECINST = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.SRC = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.STANDARDWORKORDERKEY = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.SUSPDAYS = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.SUSPHRS = NullDefault.IntDefault;
			this._groupScheduledMaintenanceBaseData.TIMEINT = NullDefault.ShortDefault;
			this._groupScheduledMaintenanceBaseData.TIMEUNIT = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.WEEKDAY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.WEEKEND = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.WORKDAY = NullDefault.StringDefault;
			this._groupScheduledMaintenanceBaseData.WORKDAYSONLY = "Y";
			
			// Execute any Base Class Setting
			base.SetDefaultValues();
		}
		#endregion
	}
}
