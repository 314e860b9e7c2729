using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Utility;
using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	///     Implements UnitMaintenanceSchedule - Do not edit - Changes will be lost when code regenerated/updated.
	/// </summary>
	public abstract partial class UnitMaintenanceScheduleBase : Component, IUnitMaintenanceScheduleBase
	{
		public override object GetDataValue(string name)
		{
			object objRet = null;

			switch(name.ToUpper())
			{
				case "ACTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.ACTKEY;
					break;
        
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.ADDBY;
					break;
        
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.ADDDTTM;
					break;
        
				case "ASSIGNED":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.ASSIGNED;
					break;
        
				case "AUTH":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.AUTH;
					break;
        
				case "BGTNO":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.BGTNO;
					break;
        
				case "BUDGETKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.BUDGETKEY;
					break;
        
				case "COMPKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.COMPKEY;
					break;
        
				case "COMPTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.COMPTYPE;
					break;
        
				case "CYCLEFR":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.CYCLEFR;
					break;
        
				case "CYCLETO":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.CYCLETO;
					break;
        
				case "DATAGRP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.DATAGRP;
					break;
        
				case "ENDOFMON":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.ENDOFMON;
					break;
        
				case "ESTIMATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.ESTIMATE;
					break;
        
				case "EXPDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.EXPDATE;
					break;
        
				case "HOLD":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.HOLD;
					break;
        
				case "HOLIDAY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.HOLIDAY;
					break;
        
				case "LASTPMDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.LASTPMDTTM;
					break;
        
				case "LINEARFROMFT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.LINEARFROMFT;
					break;
        
				case "LINEARFROMM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.LINEARFROMM;
					break;
        
				case "LINEARTOFT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.LINEARTOFT;
					break;
        
				case "LINEARTOM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.LINEARTOM;
					break;
        
				case "MAINTTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.MAINTTYPE;
					break;
        
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.MODBY;
					break;
        
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.MODDTTM;
					break;
        
				case "PLANNEDQTY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.PLANNEDQTY;
					break;
        
				case "PRI":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.PRI;
					break;
        
				case "PROJECT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.PROJECT;
					break;
        
				case "RESCHEDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.RESCHEDBY;
					break;
        
				case "RESPONSIBILITY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.RESPONSIBILITY;
					break;
        
				case "RWATTRKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.RWATTRKEY;
					break;
        
				case "RWATTRTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.RWATTRTYPE;
					break;
        
				case "RWXSP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.RWXSP;
					break;
        
				case "SCHEDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.SCHEDDTTM;
					break;
        
				case "SCHEDGRP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.SCHEDGRP;
					break;
        
				case "SCHEDKEY":
					objRet = this._unitMaintenanceScheduleBaseData.SCHEDKEY;
					break;
        
				case "SPECINST":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.SPECINST;
					break;
        
				case "SPECINST_SEARCH":
					objRet = this._unitMaintenanceScheduleBaseData.SPECINST_SEARCH;
					break;
        
				case "SRC":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.SRC;
					break;
        
				case "STANDARDWORKORDERKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY;
					break;
        
				case "SUSPDAYS":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.SUSPDAYS;
					break;
        
				case "SUSPHRS":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.SUSPHRS;
					break;
        
				case "TIMEINT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.TIMEINT;
					break;
        
				case "TIMEUNIT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.TIMEUNIT;
					break;
        
				case "USGINT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.USGINT;
					break;
        
				case "USGLASTPM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.USGLASTPM;
					break;
        
				case "USGNEXTPM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.USGNEXTPM;
					break;
        
				case "WEEKDAY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.WEEKDAY;
					break;
        
				case "WEEKEND":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.WEEKEND;
					break;
        
				case "WORKDAY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.WORKDAY;
					break;
        
				case "WORKDAYSONLY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.WORKDAYSONLY;
					break;
        
				case "WOSTATUS":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRet = this._unitMaintenanceScheduleBaseData.WOSTATUS;
					break;
        
				default:
					objRet = base.GetDataValue(name);
					break;

			}

			// return the value
			return objRet;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result oResult;
			oResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_ACTKEY1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_ACTKEY";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "ACTKEY";
				oRDef.ToProdFamAndTable = "WorkManagement.ACTDEFN";
				oRDef.ToKey = "ACTKEY";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_ACTKEY1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_COMPKEY1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_COMPKEY";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "COMPKEY";
				oRDef.ToProdFamAndTable = "AssetManagement.COMP";
				oRDef.ToKey = "COMPKEY";
				oRDef.CommonID = "UnitMaintenanceSchedules";
				oFKRelationships.Add("FK_SMUNIT_COMPKEY1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_COMPTYPE1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_COMPTYPE";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "COMPTYPE";
				oRDef.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRDef.ToKey = "COMPTYPE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_COMPTYPE1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_ASSIGNED1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_ASSIGNED";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "ASSIGNED";
				oRDef.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRDef.ToKey = "EMPID";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_ASSIGNED1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_AUTH1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_AUTH";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "AUTH";
				oRDef.ToProdFamAndTable = "WorkManagement.AUTHORIZED";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_AUTH1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_BUDGET1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_BUDGET";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "BUDGETKEY";
				oRDef.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRDef.ToKey = "BUDGETNUMBERKEY";
				oRDef.CommonID = "UnitMaintenanceSchedules";
				oFKRelationships.Add("FK_SMUNIT_BUDGET1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_DATAGRP1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_DATAGRP";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "DATAGRP";
				oRDef.ToProdFamAndTable = "WorkManagement.DATAGROUPSECURITY";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_DATAGRP1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_MAINTTYPE1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_MAINTTYPE";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "MAINTTYPE";
				oRDef.ToProdFamAndTable = "WorkManagement.MAINTTYPE";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_MAINTTYPE1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_PRI1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_PRI";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "PRI";
				oRDef.ToProdFamAndTable = "WorkManagement.PRIORITY";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_PRI1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_PROJ1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_PROJ";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "PROJECT";
				oRDef.ToProdFamAndTable = "WorkManagement.PROJECT";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_PROJ1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_RESPONSIBILITY1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_RESPONSIBILITY";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "RESPONSIBILITY";
				oRDef.ToProdFamAndTable = "WorkManagement.RESPONSIBILITY";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceScheduleCrew";
				oFKRelationships.Add("FK_SMUNIT_RESPONSIBILITY1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_SCHEDGRP1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_SCHEDGRP";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "SCHEDGRP";
				oRDef.ToProdFamAndTable = "AssetManagement.SCHEDGRP";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_SCHEDGRP1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_SRC1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_SRC";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "SRC";
				oRDef.ToProdFamAndTable = "WorkManagement.SOURCE";
				oRDef.ToKey = "CODE";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_SRC1", oRDef);
			}
			if (!oFKRelationships.ContainsKey("FK_SMUNIT_STANDARDWORKORDER1"))
			{
				CRelation oRDef;
				oRDef = new Welririx.Core.Data.CRelation();
				oRDef.Name = "FK_SMUNIT_STANDARDWORKORDER";
				oRDef.FromProdFamAndTable = "AssetManagement.SMUNIT";
				oRDef.FromKey = "STANDARDWORKORDERKEY";
				oRDef.ToProdFamAndTable = "WorkManagement.STANDARDWORKORDER";
				oRDef.ToKey = "STANDARDWORKORDERKEY";
				oRDef.CommonID = "UnitMaintenanceSchedule";
				oFKRelationships.Add("FK_SMUNIT_STANDARDWORKORDER1", oRDef);
			}
			return oResult;
		}
	}
}
