using System;
using System.CodeDom.Compiler;

using Welririx.Utility;
using Welririx.Utility.Cryptography;
using Welririx.Core.Logging;
using Welririx.Core.Exceptions;
using Welririx.Core.Security;
using Welririx.Core.Localization;

using Welririx.Core.Business;
using Welririx.Core.Framework;
using Welririx.Foundation.Data.DAS;


using Welririx.Core.ORM.Cache;

using Welririx.Foundation.Security;
using Welririx.Foundation.Localization;
using Welririx.Foundation.Exceptions;
using System.Xml.Serialization;

namespace Welririx.AssetManagement
{
	public abstract partial class UnitMaintenanceScheduleBase : Component, IUnitMaintenanceScheduleBase
	{
		#region UnitMaintenanceScheduleBaseData class
		[GeneratedCode("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class UnitMaintenanceScheduleBaseData : ComponentData<UnitMaintenanceScheduleBaseData>
		{
			public int ACTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSIGNED;
			public string AUTH;
			public string BGTNO;
			public int BUDGETKEY;
			public int COMPKEY;
			public int COMPTYPE;
			public DateTime CYCLEFR;
			public DateTime CYCLETO;
			public string DATAGRP;
			public string ENDOFMON;
			public string ESTIMATE;
			public DateTime EXPDATE;
			public string HOLD;
			public string HOLIDAY;
			public DateTime LASTPMDTTM;
			public double LINEARFROMFT;
			public double LINEARFROMM;
			public double LINEARTOFT;
			public double LINEARTOM;
			public string MAINTTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public double PLANNEDQTY;
			public string PRI;
			public string PROJECT;
			public string RESCHEDBY;
			public string RESPONSIBILITY;
			public int RWATTRKEY;
			public int RWATTRTYPE;
			public string RWXSP;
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
			public double USGINT;
			public int USGLASTPM;
			public int USGNEXTPM;
			public string WEEKDAY;
			public string WEEKEND;
			public string WORKDAY;
			public string WORKDAYSONLY;
			public string WOSTATUS;

			public UnitMaintenanceScheduleBaseData() : base(/* number of columns */ 52) {}

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
					case "ACTKEY" :
						retVal = 0;
						break;
					case "ADDBY" :
						retVal = 1;
						break;
					case "ADDDTTM" :
						retVal = 2;
						break;
					case "ASSIGNED" :
						retVal = 3;
						break;
					case "AUTH" :
						retVal = 4;
						break;
					case "BGTNO" :
						retVal = 5;
						break;
					case "BUDGETKEY" :
						retVal = 6;
						break;
					case "COMPKEY" :
						retVal = 7;
						break;
					case "COMPTYPE" :
						retVal = 8;
						break;
					case "CYCLEFR" :
						retVal = 9;
						break;
					case "CYCLETO" :
						retVal = 10;
						break;
					case "DATAGRP" :
						retVal = 11;
						break;
					case "ENDOFMON" :
						retVal = 12;
						break;
					case "ESTIMATE" :
						retVal = 13;
						break;
					case "EXPDATE" :
						retVal = 14;
						break;
					case "HOLD" :
						retVal = 15;
						break;
					case "HOLIDAY" :
						retVal = 16;
						break;
					case "LASTPMDTTM" :
						retVal = 17;
						break;
					case "LINEARFROMFT" :
						retVal = 18;
						break;
					case "LINEARFROMM" :
						retVal = 19;
						break;
					case "LINEARTOFT" :
						retVal = 20;
						break;
					case "LINEARTOM" :
						retVal = 21;
						break;
					case "MAINTTYPE" :
						retVal = 22;
						break;
					case "MODBY" :
						retVal = 23;
						break;
					case "MODDTTM" :
						retVal = 24;
						break;
					case "PLANNEDQTY" :
						retVal = 25;
						break;
					case "PRI" :
						retVal = 26;
						break;
					case "PROJECT" :
						retVal = 27;
						break;
					case "RESCHEDBY" :
						retVal = 28;
						break;
					case "RESPONSIBILITY" :
						retVal = 29;
						break;
					case "RWATTRKEY" :
						retVal = 30;
						break;
					case "RWATTRTYPE" :
						retVal = 31;
						break;
					case "RWXSP" :
						retVal = 32;
						break;
					case "SCHEDDTTM" :
						retVal = 33;
						break;
					case "SCHEDGRP" :
						retVal = 34;
						break;
					case "SCHEDKEY" :
						retVal = 35;
						break;
					case "SPECINST" :
						retVal = 36;
						break;
					case "SPECINST_SEARCH" :
						retVal = 37;
						break;
					case "SRC" :
						retVal = 38;
						break;
					case "STANDARDWORKORDERKEY" :
						retVal = 39;
						break;
					case "SUSPDAYS" :
						retVal = 40;
						break;
					case "SUSPHRS" :
						retVal = 41;
						break;
					case "TIMEINT" :
						retVal = 42;
						break;
					case "TIMEUNIT" :
						retVal = 43;
						break;
					case "USGINT" :
						retVal = 44;
						break;
					case "USGLASTPM" :
						retVal = 45;
						break;
					case "USGNEXTPM" :
						retVal = 46;
						break;
					case "WEEKDAY" :
						retVal = 47;
						break;
					case "WEEKEND" :
						retVal = 48;
						break;
					case "WORKDAY" :
						retVal = 49;
						break;
					case "WORKDAYSONLY" :
						retVal = 50;
						break;
					case "WOSTATUS" :
						retVal = 51;
						break;
				}
				return retVal;
			}

			protected override void Copy(UnitMaintenanceScheduleBaseData from, UnitMaintenanceScheduleBaseData to)
			{
				to.ACTKEY = from.ACTKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSIGNED = from.ASSIGNED;
				to.AUTH = from.AUTH;
				to.BGTNO = from.BGTNO;
				to.BUDGETKEY = from.BUDGETKEY;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.CYCLEFR = from.CYCLEFR;
				to.CYCLETO = from.CYCLETO;
				to.DATAGRP = from.DATAGRP;
				to.ENDOFMON = from.ENDOFMON;
				to.ESTIMATE = from.ESTIMATE;
				to.EXPDATE = from.EXPDATE;
				to.HOLD = from.HOLD;
				to.HOLIDAY = from.HOLIDAY;
				to.LASTPMDTTM = from.LASTPMDTTM;
				to.LINEARFROMFT = from.LINEARFROMFT;
				to.LINEARFROMM = from.LINEARFROMM;
				to.LINEARTOFT = from.LINEARTOFT;
				to.LINEARTOM = from.LINEARTOM;
				to.MAINTTYPE = from.MAINTTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANNEDQTY = from.PLANNEDQTY;
				to.PRI = from.PRI;
				to.PROJECT = from.PROJECT;
				to.RESCHEDBY = from.RESCHEDBY;
				to.RESPONSIBILITY = from.RESPONSIBILITY;
				to.RWATTRKEY = from.RWATTRKEY;
				to.RWATTRTYPE = from.RWATTRTYPE;
				to.RWXSP = from.RWXSP;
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
				to.USGINT = from.USGINT;
				to.USGLASTPM = from.USGLASTPM;
				to.USGNEXTPM = from.USGNEXTPM;
				to.WEEKDAY = from.WEEKDAY;
				to.WEEKEND = from.WEEKEND;
				to.WORKDAY = from.WORKDAY;
				to.WORKDAYSONLY = from.WORKDAYSONLY;
				to.WOSTATUS = from.WOSTATUS;
			}
		}
		#endregion UnitMaintenanceScheduleBaseData class

		public override void SetDefaultValues()
		{
			_unitMaintenanceScheduleBaseData.ACTKEY = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.ADDBY = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.ASSIGNED = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.AUTH = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.BGTNO = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.BUDGETKEY = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.COMPKEY = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.CYCLEFR = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.CYCLETO = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.DATAGRP = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.ENDOFMON = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.ESTIMATE = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.HOLD = "N";
			_unitMaintenanceScheduleBaseData.HOLIDAY = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.LASTPMDTTM = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.LINEARFROMFT = 0;
			_unitMaintenanceScheduleBaseData.LINEARFROMM = 0;
			_unitMaintenanceScheduleBaseData.LINEARTOFT = 0;
			_unitMaintenanceScheduleBaseData.LINEARTOM = 0;
			_unitMaintenanceScheduleBaseData.MAINTTYPE = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.MODBY = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.PLANNEDQTY = NullDefault.DoubleDefault;
			_unitMaintenanceScheduleBaseData.PRI = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.PROJECT = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.RESCHEDBY = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.RWATTRKEY = 1;
			_unitMaintenanceScheduleBaseData.RWATTRTYPE = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.RWXSP = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_unitMaintenanceScheduleBaseData.SCHEDGRP = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.SPECINST = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.SRC = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.STANDARDWORKORDERKEY = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.SUSPDAYS = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.SUSPHRS = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.TIMEINT = NullDefault.ShortDefault;
			_unitMaintenanceScheduleBaseData.TIMEUNIT = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.USGINT = NullDefault.DoubleDefault;
			_unitMaintenanceScheduleBaseData.USGLASTPM = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.USGNEXTPM = NullDefault.IntDefault;
			_unitMaintenanceScheduleBaseData.WEEKDAY = "Y";
			_unitMaintenanceScheduleBaseData.WEEKEND = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.WORKDAY = NullDefault.StringDefault;
			_unitMaintenanceScheduleBaseData.WORKDAYSONLY = "Y";
			_unitMaintenanceScheduleBaseData.WOSTATUS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();
    }
}
