using System;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Reflection;

using Welririx.Resources;

namespace Welririx.AssetManagement
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FuelUsageBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IFuelUsageBase
	{
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FuelUsageBaseData : Welririx.Core.Business.ComponentData<FuelUsageBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ASSFUELKEY;
			public string BGTNO;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public int DSTBGTKEY;
			public System.DateTime FILLDTTM;
			public string FILLEMP;
			public string FILLLOC;
			public string FUELTYPE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int SRCBGTKEY;
			public double TOTUSAGE;
			public decimal UNITPRICE;
			public double UNITS;
			public string UOM;

			public FuelUsageBaseData() : base(19)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int num = -1;
				string text = name.ToUpper();
				switch (text)
				{
					case "ADDBY":
						{
							num = 0;
							break;
						}
					case "ADDDTTM":
						{
							num = 1;
							break;
						}
					case "ASSFUELKEY":
						{
							num = 2;
							break;
						}
					case "BGTNO":
						{
							num = 3;
							break;
						}
					case "COMMENTS":
						{
							num = 4;
							break;
						}
					case "COMMENTS_SEARCH":
						{
							num = 5;
							break;
						}
					case "COMPKEY":
						{
							num = 6;
							break;
						}
					case "DSTBGTKEY":
						{
							num = 7;
							break;
						}
					case "FILLDTTM":
						{
							num = 8;
							break;
						}
					case "FILLEMP":
						{
							num = 9;
							break;
						}
					case "FILLLOC":
						{
							num = 10;
							break;
						}
					case "FUELTYPE":
						{
							num = 11;
							break;
						}
					case "MODBY":
						{
							num = 12;
							break;
						}
					case "MODDTTM":
						{
							num = 13;
							break;
						}
					case "SRCBGTKEY":
						{
							num = 14;
							break;
						}
					case "TOTUSAGE":
						{
							num = 15;
							break;
						}
					case "UNITPRICE":
						{
							num = 16;
							break;
						}
					case "UNITS":
						{
							num = 17;
							break;
						}
					case "UOM":
						{
							num = 18;
							break;
						}
				}
				return num;
			}

			protected override void Copy(Welririx.AssetManagement.FuelUsageBase.FuelUsageBaseData from, Welririx.AssetManagement.FuelUsageBase.FuelUsageBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSFUELKEY = from.ASSFUELKEY;
				to.BGTNO = from.BGTNO;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.FILLDTTM = from.FILLDTTM;
				to.FILLEMP = from.FILLEMP;
				to.FILLLOC = from.FILLLOC;
				to.FUELTYPE = from.FUELTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOTUSAGE = from.TOTUSAGE;
				to.UNITPRICE = from.UNITPRICE;
				to.UNITS = from.UNITS;
				to.UOM = from.UOM;
			}
		}

		private FuelUsageBaseData _fuelUsageBaseData = new FuelUsageBaseData();

		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result resultBase = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._fuelUsageBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._fuelUsageBaseData.COMPKEY = 1;
					this._fuelUsageBaseData.SetNotNull("COMPKEY");
				}
				resultBase = base.GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true);
				if (resultBase[0].Code == ResultCode.NewInstance)
				{
					((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)component)).AssetKey = this._fuelUsageBaseData.COMPKEY;
				}
				else if (component != null)
				{
					this._fuelUsageBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)component)).AssetKey;
					base.InternalOnPropertyChanged("COMPKEY", this._fuelUsageBaseData.COMPKEY);
				}
				return (Welririx.AssetManagement.IAsset)component;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (value == null && this._fuelUsageBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault || value != null && this._fuelUsageBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey)
				{
					this._fuelUsageBaseData.SetDirty("COMPKEY");
					flag = true;
				}
				if (value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0)
				{
					base.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					this._fuelUsageBaseData.COMPKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.AssetManagement.Asset", "Asset", (Welririx.Core.Business.IComponent)value);
					this._fuelUsageBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
				}
				this._fuelUsageBaseData.SetNotNull("COMPKEY");
				if (flag)
				{
					base.InternalOnPropertyChanged("COMPKEY", this._fuelUsageBaseData.COMPKEY);
				}
			}
		}

		public virtual string BudgetNumber
		{
			get
			{
				if (this.CanAutoLoad("BGTNO"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.BGTNO;
			}
			set
			{
				if (this.CanAutoLoad("BGTNO"))
				{
					base.LoadByKey();
				}
				bool propertyChanged = false;
				if (this._fuelUsageBaseData.BGTNO != value)
				{
					this._fuelUsageBaseData.SetDirty("BGTNO");
					propertyChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("BGTNO");
					this._fuelUsageBaseData.BGTNO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("BGTNO");
					this._fuelUsageBaseData.BGTNO = value;
				}
				if (propertyChanged)
				{
					base.InternalOnPropertyChanged("BGTNO", this._fuelUsageBaseData.BGTNO);
				}
			}
		}

		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._fuelUsageBaseData.COMMENTS != value)
				{
					this._fuelUsageBaseData.SetDirty("COMMENTS");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("COMMENTS");
					this._fuelUsageBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("COMMENTS");
					this._fuelUsageBaseData.COMMENTS = value;
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("COMMENTS", this._fuelUsageBaseData.COMMENTS);
				}
			}
		}

		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (this.CanAutoLoad("DSTBGTKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result resultBase = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._fuelUsageBaseData.DSTBGTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._fuelUsageBaseData.DSTBGTKEY = 1;
					this._fuelUsageBaseData.SetNotNull("DSTBGTKEY");
				}
				resultBase = base.GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref component, true);
				if (resultBase[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey = this._fuelUsageBaseData.DSTBGTKEY;
				}
				else if (component != null)
				{
					this._fuelUsageBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey;
					base.InternalOnPropertyChanged("DSTBGTKEY", this._fuelUsageBaseData.DSTBGTKEY);
				}
				return (Welririx.Resources.IBudgetNumber)component;
			}
			set
			{
				if (this.CanAutoLoad("DSTBGTKEY"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (value == null && this._fuelUsageBaseData.DSTBGTKEY != Welririx.Core.Business.NullDefault.IntDefault || value != null && this._fuelUsageBaseData.DSTBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)
				{
					this._fuelUsageBaseData.SetDirty("DSTBGTKEY");
					flag = true;
				}
				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					base.RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					this._fuelUsageBaseData.DSTBGTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (Welririx.Core.Business.IComponent)value);
					this._fuelUsageBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				this._fuelUsageBaseData.SetNotNull("DSTBGTKEY");
				if (flag)
				{
					base.InternalOnPropertyChanged("DSTBGTKEY", this._fuelUsageBaseData.DSTBGTKEY);
				}
			}
		}

		public virtual Welririx.Resources.IEmployee FilledBy
		{
			get
			{
				if (this.CanAutoLoad("FILLEMP"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result resultBase = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._fuelUsageBaseData.FILLEMP == Welririx.Core.Business.NullDefault.StringDefault)
				{
					this._fuelUsageBaseData.FILLEMP = " ";
					this._fuelUsageBaseData.SetNotNull("FILLEMP");
				}
				resultBase = base.GetChild("Welririx.Resources.Employee", "FilledBy", ref component, true);
				if (resultBase[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)component)).EmployeeID = this._fuelUsageBaseData.FILLEMP;
				}
				else if (component != null)
				{
					this._fuelUsageBaseData.FILLEMP = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)component)).EmployeeID;
					base.InternalOnPropertyChanged("FILLEMP", this._fuelUsageBaseData.FILLEMP);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if (this.CanAutoLoad("FILLEMP"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (value == null && this._fuelUsageBaseData.FILLEMP != Welririx.Core.Business.NullDefault.StringDefault || value != null && this._fuelUsageBaseData.FILLEMP != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)
				{
					this._fuelUsageBaseData.SetDirty("FILLEMP");
					flag = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					base.RemoveChild("Welririx.Resources.Employee", "FilledBy");
					this._fuelUsageBaseData.FILLEMP = " ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "FilledBy", (Welririx.Core.Business.IComponent)value);
					this._fuelUsageBaseData.FILLEMP = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._fuelUsageBaseData.SetNotNull("FILLEMP");
				if (flag)
				{
					base.InternalOnPropertyChanged("FILLEMP", this._fuelUsageBaseData.FILLEMP);
				}
			}
		}

		public virtual System.DateTime FilledDateTime
		{
			get
			{
				if (this.CanAutoLoad("FILLDTTM"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.FILLDTTM;
			}
			set
			{
				if (this.CanAutoLoad("FILLDTTM"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._fuelUsageBaseData.FILLDTTM != value)
				{
					this._fuelUsageBaseData.SetDirty("FILLDTTM");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("FILLDTTM");
					this._fuelUsageBaseData.FILLDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("FILLDTTM");
					this._fuelUsageBaseData.FILLDTTM = value;
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("FILLDTTM", this._fuelUsageBaseData.FILLDTTM);
				}
			}
		}

		public virtual Welririx.AssetManagement.IAssetFuelFillLocation FilledLocation
		{
			get
			{
				if (this.CanAutoLoad("FILLLOC"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result resultBase = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._fuelUsageBaseData.FILLLOC == Welririx.Core.Business.NullDefault.StringDefault)
				{
					this._fuelUsageBaseData.FILLLOC = " ";
					this._fuelUsageBaseData.SetNotNull("FILLLOC");
				}
				resultBase = base.GetChild("Welririx.AssetManagement.AssetFuelFillLocation", "FilledLocation", ref component, true);
				if (resultBase[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Core.Business.IComponentCode)((Welririx.AssetManagement.IAssetFuelFillLocation)component)).Code = this._fuelUsageBaseData.FILLLOC;
				}
				else if (component != null)
				{
					this._fuelUsageBaseData.FILLLOC = ((Welririx.Core.Business.IComponentCode)((Welririx.AssetManagement.IAssetFuelFillLocation)component)).Code;
					base.InternalOnPropertyChanged("FILLLOC", this._fuelUsageBaseData.FILLLOC);
				}
				return (Welririx.AssetManagement.IAssetFuelFillLocation)component;
			}
			set
			{
				if (this.CanAutoLoad("FILLLOC"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (value == null && this._fuelUsageBaseData.FILLLOC != Welririx.Core.Business.NullDefault.StringDefault || value != null && this._fuelUsageBaseData.FILLLOC != ((Welririx.Core.Business.IComponentCode)value).Code)
				{
					this._fuelUsageBaseData.SetDirty("FILLLOC");
					flag = true;
				}
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					base.RemoveChild("Welririx.AssetManagement.AssetFuelFillLocation", "FilledLocation");
					this._fuelUsageBaseData.FILLLOC = " ";
				}
				else
				{
					base.SetChild("Welririx.AssetManagement.AssetFuelFillLocation", "FilledLocation", (Welririx.Core.Business.IComponent)value);
					this._fuelUsageBaseData.FILLLOC = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				this._fuelUsageBaseData.SetNotNull("FILLLOC");
				if (flag)
				{
					base.InternalOnPropertyChanged("FILLLOC", this._fuelUsageBaseData.FILLLOC);
				}
			}
		}

		public virtual int FuelKey
		{
			get
			{
				return this._fuelUsageBaseData.ASSFUELKEY;
			}
			set
			{
				bool notifyParent = false;
				bool raiseChanged = false;
				if (this._fuelUsageBaseData.ASSFUELKEY != value)
				{
					this._fuelUsageBaseData.SetDirty("ASSFUELKEY");
					raiseChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					notifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("ASSFUELKEY");
					this._fuelUsageBaseData.ASSFUELKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("ASSFUELKEY");
					this._fuelUsageBaseData.ASSFUELKEY = value;
				}
				if (notifyParent)
				{
					base.NotifyParent();
				}
				if (raiseChanged)
				{
					base.InternalOnPropertyChanged("ASSFUELKEY", this._fuelUsageBaseData.ASSFUELKEY);
				}
			}
		}

		public virtual Welririx.AssetManagement.IAssetFuelType FuelType
		{
			get
			{
				if (this.CanAutoLoad("FUELTYPE"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result resultBase = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._fuelUsageBaseData.FUELTYPE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					this._fuelUsageBaseData.FUELTYPE = " ";
					this._fuelUsageBaseData.SetNotNull("FUELTYPE");
				}
				resultBase = base.GetChild("Welririx.AssetManagement.AssetFuelType", "FuelType", ref component, true);
				if (resultBase[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Core.Business.IComponentCode)((Welririx.AssetManagement.IAssetFuelType)component)).Code = this._fuelUsageBaseData.FUELTYPE;
				}
				else if (component != null)
				{
					this._fuelUsageBaseData.FUELTYPE = ((Welririx.Core.Business.IComponentCode)((Welririx.AssetManagement.IAssetFuelType)component)).Code;
					base.InternalOnPropertyChanged("FUELTYPE", this._fuelUsageBaseData.FUELTYPE);
				}
				return (Welririx.AssetManagement.IAssetFuelType)component;
			}
			set
			{
				if (this.CanAutoLoad("FUELTYPE"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (value == null && this._fuelUsageBaseData.FUELTYPE != Welririx.Core.Business.NullDefault.StringDefault || value != null && this._fuelUsageBaseData.FUELTYPE != ((Welririx.Core.Business.IComponentCode)value).Code)
				{
					this._fuelUsageBaseData.SetDirty("FUELTYPE");
					flag = true;
				}
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					base.RemoveChild("Welririx.AssetManagement.AssetFuelType", "FuelType");
					this._fuelUsageBaseData.FUELTYPE = " ";
				}
				else
				{
					base.SetChild("Welririx.AssetManagement.AssetFuelType", "FuelType", (Welririx.Core.Business.IComponent)value);
					this._fuelUsageBaseData.FUELTYPE = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				this._fuelUsageBaseData.SetNotNull("FUELTYPE");
				if (flag)
				{
					base.InternalOnPropertyChanged("FUELTYPE", this._fuelUsageBaseData.FUELTYPE);
				}
			}
		}

		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
			get
			{
				if (this.CanAutoLoad("SRCBGTKEY"))
				{
					base.LoadByKey();
				}
				Welririx.Core.Result resultBase = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._fuelUsageBaseData.SRCBGTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._fuelUsageBaseData.SRCBGTKEY = 1;
					this._fuelUsageBaseData.SetNotNull("SRCBGTKEY");
				}
				resultBase = base.GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref component, true);
				if (resultBase[0].Code == ResultCode.NewInstance)
				{
					((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey = this._fuelUsageBaseData.SRCBGTKEY;
				}
				else if (component != null)
				{
					this._fuelUsageBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey;
					base.InternalOnPropertyChanged("SRCBGTKEY", this._fuelUsageBaseData.SRCBGTKEY);
				}
				return (Welririx.Resources.IBudgetNumber)component;
			}
			set
			{
				if (this.CanAutoLoad("SRCBGTKEY"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (value == null && this._fuelUsageBaseData.SRCBGTKEY != Welririx.Core.Business.NullDefault.IntDefault || value != null && this._fuelUsageBaseData.SRCBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)
				{
					this._fuelUsageBaseData.SetDirty("SRCBGTKEY");
					flag = true;
				}
				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					base.RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					this._fuelUsageBaseData.SRCBGTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (Welririx.Core.Business.IComponent)value);
					this._fuelUsageBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				this._fuelUsageBaseData.SetNotNull("SRCBGTKEY");
				if (flag)
				{
					base.InternalOnPropertyChanged("SRCBGTKEY", this._fuelUsageBaseData.SRCBGTKEY);
				}
			}
		}

		public virtual double TotalUsage
		{
			get
			{
				if (this.CanAutoLoad("TOTUSAGE"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.TOTUSAGE;
			}
			set
			{
				if (this.CanAutoLoad("TOTUSAGE"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._fuelUsageBaseData.TOTUSAGE != value)
				{
					this._fuelUsageBaseData.SetDirty("TOTUSAGE");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("TOTUSAGE");
					this._fuelUsageBaseData.TOTUSAGE = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("TOTUSAGE");
					this._fuelUsageBaseData.TOTUSAGE = value;
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("TOTUSAGE", this._fuelUsageBaseData.TOTUSAGE);
				}
			}
		}

		public virtual string UnitOfMeasure
		{
			get
			{
				if (this.CanAutoLoad("UOM"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.UOM;
			}
			set
			{
				if (this.CanAutoLoad("UOM"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._fuelUsageBaseData.UOM != value)
				{
					this._fuelUsageBaseData.SetDirty("UOM");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("UOM");
					this._fuelUsageBaseData.UOM = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("UOM");
					this._fuelUsageBaseData.UOM = value;
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("UOM", this._fuelUsageBaseData.UOM);
				}
			}
		}

		public virtual decimal UnitPrice
		{
			get
			{
				if (this.CanAutoLoad("UNITPRICE"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.UNITPRICE;
			}
			set
			{
				if (this.CanAutoLoad("UNITPRICE"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._fuelUsageBaseData.UNITPRICE != value)
				{
					this._fuelUsageBaseData.SetDirty("UNITPRICE");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("UNITPRICE");
					this._fuelUsageBaseData.UNITPRICE = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("UNITPRICE");
					this._fuelUsageBaseData.UNITPRICE = System.Math.Round(value, 4);
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("UNITPRICE", this._fuelUsageBaseData.UNITPRICE);
				}
			}
		}

		public virtual double Units
		{
			get
			{
				if (this.CanAutoLoad("UNITS"))
				{
					base.LoadByKey();
				}
				return this._fuelUsageBaseData.UNITS;
			}
			set
			{
				if (this.CanAutoLoad("UNITS"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._fuelUsageBaseData.UNITS != value)
				{
					this._fuelUsageBaseData.SetDirty("UNITS");
					flag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._fuelUsageBaseData.SetNull("UNITS");
					this._fuelUsageBaseData.UNITS = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					this._fuelUsageBaseData.SetNotNull("UNITS");
					this._fuelUsageBaseData.UNITS = value;
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("UNITS", this._fuelUsageBaseData.UNITS);
				}
			}
		}

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		public FuelUsageBase()
		{
			this.m_sTableName = "ASSETFUEL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSFUELKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.SetDefaultValues();
		}

		public FuelUsageBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "ASSETFUEL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSFUELKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.SetDefaultValues();
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _fuelUsageBaseData;
			}
		}

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result resultBase = Welririx.Core.Result.Success;
			Welririx.Core.Result resultBase2 = Welririx.Core.Result.Success;
			resultBase = base.CheckAllRequired();
			if (this.Asset != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.Asset).CheckRequiredIDs();
			}
			if (((Welririx.Core.Business.IComponent)this.Asset).IsNullRec || this.IsNull("COMPKEY") || resultBase2.IsSuccess == false)
			{
				resultBase = resultBase.Add(resultBase2);
				resultBase = resultBase.Add(new Welririx.Core.Result(1665001L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", new string[] 
				{
					"Asset", 
					"FuelUsage"
				})));
			}
			if (this.IsNull("ASSFUELKEY") && base.ComponentStatus != ComponentProcessStatus.Adding)
			{
				resultBase = resultBase.Add(new Welririx.Core.Result(1665000L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", new string[] 
				{
					"FuelKey", 
					"FuelUsage"
				})));
			}
			return resultBase;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result resultBase = Welririx.Core.Result.Success;
			Welririx.Core.Result resultBase2 = Welririx.Core.Result.Success;
			resultBase = base.CheckChildrenInDatabase();
			if (this.Asset != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.Asset).CheckInDatabase();
				if (!resultBase2.IsSuccess)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(1665002L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] 
					{
						"Asset"
					})));
					resultBase = resultBase.Add(resultBase2);
				}
				else if (this.IsDirty("COMPKEY") && !((Welririx.Core.Business.IComponent)this.Asset).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Asset).IsLoaded)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] 
					{
						"Asset"
					})));
				}
				else
				{
					this.Asset = this.Asset;
				}
			}
			if (this.DestinationBudgetKey != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.DestinationBudgetKey).CheckInDatabase();
				if (!resultBase2.IsSuccess)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(1665003L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] 
					{
						"DestinationBudgetKey"
					})));
					resultBase = resultBase.Add(resultBase2);
				}
				else if (this.IsDirty("DSTBGTKEY") && !((Welririx.Core.Business.IComponent)this.DestinationBudgetKey).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.DestinationBudgetKey).IsLoaded)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] 
					{
						"DestinationBudgetKey"
					})));
				}
				else
				{
					this.DestinationBudgetKey = this.DestinationBudgetKey;
				}
			}
			if (this.FilledBy != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.FilledBy).CheckInDatabase();
				if (!resultBase2.IsSuccess)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(1665004L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] 
					{
						"FilledBy"
					})));
					resultBase = resultBase.Add(resultBase2);
				}
				else if (this.IsDirty("FILLEMP") && !((Welririx.Core.Business.IComponent)this.FilledBy).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.FilledBy).IsLoaded)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] 
					{
						"FilledBy"
					})));
				}
				else
				{
					this.FilledBy = this.FilledBy;
				}
			}
			if (this.FilledLocation != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.FilledLocation).CheckInDatabase();
				if (!resultBase2.IsSuccess)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(1665005L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] 
					{
						"FilledLocation"
					})));
					resultBase = resultBase.Add(resultBase2);
				}
				else if (this.IsDirty("FILLLOC") && !((Welririx.Core.Business.IComponent)this.FilledLocation).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.FilledLocation).IsLoaded)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] 
					{
						"FilledLocation"
					})));
				}
				else
				{
					this.FilledLocation = this.FilledLocation;
				}
			}
			if (this.FuelType != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.FuelType).CheckInDatabase();
				if (!resultBase2.IsSuccess)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(1665006L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] 
					{
						"FuelType"
					})));
					resultBase = resultBase.Add(resultBase2);
				}
				else if (this.IsDirty("FUELTYPE") && !((Welririx.Core.Business.IComponent)this.FuelType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.FuelType).IsLoaded)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] 
					{
						"FuelType"
					})));
				}
				else
				{
					this.FuelType = this.FuelType;
				}
			}
			if (this.SourceBudgetKey != null)
			{
				resultBase2 = ((Welririx.Core.Business.IComponent)this.SourceBudgetKey).CheckInDatabase();
				if (!resultBase2.IsSuccess)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(1665007L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] 
					{
						"SourceBudgetKey"
					})));
					resultBase = resultBase.Add(resultBase2);
				}
				else if (this.IsDirty("SRCBGTKEY") && !((Welririx.Core.Business.IComponent)this.SourceBudgetKey).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.SourceBudgetKey).IsLoaded)
				{
					resultBase = resultBase.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] 
					{
						"SourceBudgetKey"
					})));
				}
				else
				{
					this.SourceBudgetKey = this.SourceBudgetKey;
				}
			}
			return resultBase;
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			string text = name.ToUpper();
			switch (text)
			{
				case "ADDBY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.ADDBY;
						break;
					}
				case "ADDDTTM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.ADDDTTM;
						break;
					}
				case "ASSFUELKEY":
					{
						returnValue = this._fuelUsageBaseData.ASSFUELKEY;
						break;
					}
				case "BGTNO":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.BGTNO;
						break;
					}
				case "COMMENTS":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.COMMENTS;
						break;
					}
				case "COMMENTS_SEARCH":
					{
						returnValue = this._fuelUsageBaseData.COMMENTS_SEARCH;
						break;
					}
				case "COMPKEY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.COMPKEY;
						break;
					}
				case "DSTBGTKEY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.DSTBGTKEY;
						break;
					}
				case "FILLDTTM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.FILLDTTM;
						break;
					}
				case "FILLEMP":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.FILLEMP;
						break;
					}
				case "FILLLOC":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.FILLLOC;
						break;
					}
				case "FUELTYPE":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.FUELTYPE;
						break;
					}
				case "MODBY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.MODBY;
						break;
					}
				case "MODDTTM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.MODDTTM;
						break;
					}
				case "SRCBGTKEY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.SRCBGTKEY;
						break;
					}
				case "TOTUSAGE":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.TOTUSAGE;
						break;
					}
				case "UNITPRICE":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.UNITPRICE;
						break;
					}
				case "UNITS":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.UNITS;
						break;
					}
				case "UOM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						returnValue = this._fuelUsageBaseData.UOM;
						break;
					}
				default:
					{
						returnValue = base.GetDataValue(name);
						break;
					}
			}
			return returnValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result resultBase = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ASSFUEL_COMPKEY1"))
			{
				Welririx.Core.Data.CRelation cRelation = new Welririx.Core.Data.CRelation();
				cRelation.Name = "FK_ASSFUEL_COMPKEY";
				cRelation.FromProdFamAndTable = "AssetManagement.ASSETFUEL";
				cRelation.FromKey = "COMPKEY";
				cRelation.ToProdFamAndTable = "AssetManagement.COMP";
				cRelation.ToKey = "COMPKEY";
				cRelation.CommonID = "FuelUsages";
				oFKRelationships.Add("FK_ASSFUEL_COMPKEY1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSFUEL_DSTBGTKEY1"))
			{
				Welririx.Core.Data.CRelation cRelation2 = new Welririx.Core.Data.CRelation();
				cRelation2.Name = "FK_ASSFUEL_DSTBGTKEY";
				cRelation2.FromProdFamAndTable = "AssetManagement.ASSETFUEL";
				cRelation2.FromKey = "DSTBGTKEY";
				cRelation2.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				cRelation2.ToKey = "BUDGETNUMBERKEY";
				cRelation2.CommonID = "FuelUsages";
				oFKRelationships.Add("FK_ASSFUEL_DSTBGTKEY1", cRelation2);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSFUEL_FILLEMP1"))
			{
				Welririx.Core.Data.CRelation cRelation3 = new Welririx.Core.Data.CRelation();
				cRelation3.Name = "FK_ASSFUEL_FILLEMP";
				cRelation3.FromProdFamAndTable = "AssetManagement.ASSETFUEL";
				cRelation3.FromKey = "FILLEMP";
				cRelation3.ToProdFamAndTable = "Resources.EMPLOYEE";
				cRelation3.ToKey = "EMPID";
				cRelation3.CommonID = "FuelUsages";
				oFKRelationships.Add("FK_ASSFUEL_FILLEMP1", cRelation3);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSFUEL_FILLLOC1"))
			{
				Welririx.Core.Data.CRelation cRelation4 = new Welririx.Core.Data.CRelation();
				cRelation4.Name = "FK_ASSFUEL_FILLLOC";
				cRelation4.FromProdFamAndTable = "AssetManagement.ASSETFUEL";
				cRelation4.FromKey = "FILLLOC";
				cRelation4.ToProdFamAndTable = "AssetManagement.ASSETFUELFILLLOCATION";
				cRelation4.ToKey = "CODE";
				cRelation4.CommonID = "FuelUsages";
				oFKRelationships.Add("FK_ASSFUEL_FILLLOC1", cRelation4);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSFUEL_FUELTYPE1"))
			{
				Welririx.Core.Data.CRelation cRelation5 = new Welririx.Core.Data.CRelation();
				cRelation5.Name = "FK_ASSFUEL_FUELTYPE";
				cRelation5.FromProdFamAndTable = "AssetManagement.ASSETFUEL";
				cRelation5.FromKey = "FUELTYPE";
				cRelation5.ToProdFamAndTable = "AssetManagement.ASSETFUELTYPE";
				cRelation5.ToKey = "CODE";
				cRelation5.CommonID = "FuelUsages";
				oFKRelationships.Add("FK_ASSFUEL_FUELTYPE1", cRelation5);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSFUEL_SRCBGTKEY1"))
			{
				Welririx.Core.Data.CRelation cRelation6 = new Welririx.Core.Data.CRelation();
				cRelation6.Name = "FK_ASSFUEL_SRCBGTKEY";
				cRelation6.FromProdFamAndTable = "AssetManagement.ASSETFUEL";
				cRelation6.FromKey = "SRCBGTKEY";
				cRelation6.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				cRelation6.ToKey = "BUDGETNUMBERKEY";
				cRelation6.CommonID = "FuelUsages";
				oFKRelationships.Add("FK_ASSFUEL_SRCBGTKEY1", cRelation6);
			}
			return resultBase;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result;
			result = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "ASSETFUEL";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "FuelUsage";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.FuelUsage";
						oTable.TableType = Welririx.Core.Data.TableType.Table;

						Welririx.Core.Data.SchemaColumn column;

						column = new Welririx.Core.Data.SchemaColumn();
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

						column = new Welririx.Core.Data.SchemaColumn();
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

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "COMPKEY";
						column.CommonID = "Asset";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.COMP";
						column.FKeyAsCommonID = "AssetManagement.Asset";
						column.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", column);

						column = new Welririx.Core.Data.SchemaColumn();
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

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "COMMENTS_SEARCH";
						column.CommonID = "";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "DSTBGTKEY";
						column.CommonID = "DestinationBudgetKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.BUDGETNUMBER";
						column.FKeyAsCommonID = "Resources.BudgetNumber";
						column.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "FILLEMP";
						column.CommonID = "FilledBy";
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
						oTable.Columns.Add("FILLEMP", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "FILLDTTM";
						column.CommonID = "FilledDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("FILLDTTM", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "FILLLOC";
						column.CommonID = "FilledLocation";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.ASSETFUELFILLLOCATION";
						column.FKeyAsCommonID = "AssetManagement.AssetFuelFillLocation";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("FILLLOC", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "ASSFUELKEY";
						column.CommonID = "FuelKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_ASSETFUEL";
						oTable.PrimaryKeyColl.Add("ASSFUELKEY");
						oTable.Columns.Add("ASSFUELKEY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "FUELTYPE";
						column.CommonID = "FuelType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.ASSETFUELTYPE";
						column.FKeyAsCommonID = "AssetManagement.AssetFuelType";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("FUELTYPE", column);

						column = new Welririx.Core.Data.SchemaColumn();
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

						column = new Welririx.Core.Data.SchemaColumn();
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

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "SRCBGTKEY";
						column.CommonID = "SourceBudgetKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.BUDGETNUMBER";
						column.FKeyAsCommonID = "Resources.BudgetNumber";
						column.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "TOTUSAGE";
						column.CommonID = "TotalUsage";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("TOTUSAGE", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "UOM";
						column.CommonID = "UnitOfMeasure";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("UOM", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "UNITPRICE";
						column.CommonID = "UnitPrice";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("UNITPRICE", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "UNITS";
						column.CommonID = "Units";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("UNITS", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result resultBase = Welririx.Core.Result.Success;
			oTable = null;
			resultBase = Welririx.AssetManagement.FuelUsageBase.GetSchemaTable(out oTable);
			if (resultBase.IsSuccess)
			{
				resultBase = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return resultBase;
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result resultBase = Welririx.Core.Result.Success;

			string text = name.ToUpper();
			switch (text)
			{
				case "ADDBY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.ADDBY)
							{
								this._fuelUsageBaseData.SetDirty("ADDBY");
								this._fuelUsageBaseData.ADDBY = newValue;
								base.InternalOnPropertyChanged("ADDBY", this._fuelUsageBaseData.ADDBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("ADDBY");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "ADDDTTM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is DateTime)
						{
							DateTime newValue = (DateTime)value;
							if (newValue != this._fuelUsageBaseData.ADDDTTM)
							{
								this._fuelUsageBaseData.SetDirty("ADDDTTM");
								this._fuelUsageBaseData.ADDDTTM = newValue;
								base.InternalOnPropertyChanged("ADDDTTM", this._fuelUsageBaseData.ADDDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("ADDDTTM");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.DateTime", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "ASSFUELKEY":
					{
						if (value is int)
						{
							int newValue = (int)value;
							if (newValue != this._fuelUsageBaseData.ASSFUELKEY)
							{
								this._fuelUsageBaseData.SetDirty("ASSFUELKEY");
								base.IsValid = false;
								base.IsLoaded = false;
								this._fuelUsageBaseData.ASSFUELKEY = newValue;
								base.NotifyParent();
								base.InternalOnPropertyChanged("ASSFUELKEY", this._fuelUsageBaseData.ASSFUELKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("ASSFUELKEY");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("ASSFUELKEY");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Int32", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "BGTNO":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.BGTNO)
							{
								this._fuelUsageBaseData.SetDirty("BGTNO");
								this._fuelUsageBaseData.BGTNO = newValue;
								base.InternalOnPropertyChanged("BGTNO", this._fuelUsageBaseData.BGTNO);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("BGTNO");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("BGTNO");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "COMMENTS":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.COMMENTS)
							{
								this._fuelUsageBaseData.SetDirty("COMMENTS");
								this._fuelUsageBaseData.COMMENTS = newValue;
								base.InternalOnPropertyChanged("COMMENTS", this._fuelUsageBaseData.COMMENTS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("COMMENTS");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("COMMENTS");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "COMMENTS_SEARCH":
					{
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.COMMENTS_SEARCH)
							{
								this._fuelUsageBaseData.SetDirty("COMMENTS_SEARCH");
								this._fuelUsageBaseData.COMMENTS_SEARCH = newValue;
								base.InternalOnPropertyChanged("COMMENTS", this._fuelUsageBaseData.COMMENTS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("COMMENTS_SEARCH");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("COMMENTS_SEARCH");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "COMPKEY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is int)
						{
							int newValue = (int)value;
							if (newValue != this._fuelUsageBaseData.COMPKEY)
							{
								this._fuelUsageBaseData.SetDirty("COMPKEY");
								this._fuelUsageBaseData.COMPKEY = newValue;
								base.InternalOnPropertyChanged("COMPKEY", this._fuelUsageBaseData.COMPKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("COMPKEY");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("COMPKEY");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Int32", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "DSTBGTKEY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is int)
						{
							int newValue = (int)value;
							if (newValue != this._fuelUsageBaseData.DSTBGTKEY)
							{
								this._fuelUsageBaseData.SetDirty("DSTBGTKEY");
								this._fuelUsageBaseData.DSTBGTKEY = newValue;
								base.InternalOnPropertyChanged("DSTBGTKEY", this._fuelUsageBaseData.DSTBGTKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("DSTBGTKEY");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("DSTBGTKEY");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Int32", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "FILLDTTM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is DateTime)
						{
							DateTime newValue = (DateTime)value;
							if (newValue != this._fuelUsageBaseData.FILLDTTM)
							{
								this._fuelUsageBaseData.SetDirty("FILLDTTM");
								this._fuelUsageBaseData.FILLDTTM = newValue;
								base.InternalOnPropertyChanged("FILLDTTM", this._fuelUsageBaseData.FILLDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("FILLDTTM");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("FILLDTTM");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.DateTime", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "FILLEMP":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.FILLEMP)
							{
								this._fuelUsageBaseData.SetDirty("FILLEMP");
								this._fuelUsageBaseData.FILLEMP = newValue;
								base.InternalOnPropertyChanged("FILLEMP", this._fuelUsageBaseData.FILLEMP);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("FILLEMP");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("FILLEMP");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "FILLLOC":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.FILLLOC)
							{
								this._fuelUsageBaseData.SetDirty("FILLLOC");
								this._fuelUsageBaseData.FILLLOC = newValue;
								base.InternalOnPropertyChanged("FILLLOC", this._fuelUsageBaseData.FILLLOC);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("FILLLOC");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("FILLLOC");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "FUELTYPE":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.FUELTYPE)
							{
								this._fuelUsageBaseData.SetDirty("FUELTYPE");
								this._fuelUsageBaseData.FUELTYPE = newValue;
								base.InternalOnPropertyChanged("FUELTYPE", this._fuelUsageBaseData.FUELTYPE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("FUELTYPE");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("FUELTYPE");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "MODBY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.MODBY)
							{
								this._fuelUsageBaseData.SetDirty("MODBY");
								this._fuelUsageBaseData.MODBY = newValue;
								base.InternalOnPropertyChanged("MODBY", this._fuelUsageBaseData.MODBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("MODBY");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "MODDTTM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is DateTime)
						{
							DateTime newValue = (DateTime)value;
							if (newValue != this._fuelUsageBaseData.MODDTTM)
							{
								this._fuelUsageBaseData.SetDirty("MODDTTM");
								this._fuelUsageBaseData.MODDTTM = newValue;
								base.InternalOnPropertyChanged("MODDTTM", this._fuelUsageBaseData.MODDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("MODDTTM");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.DateTime", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "SRCBGTKEY":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is int)
						{
							int newValue = (int)value;
							if (newValue != this._fuelUsageBaseData.SRCBGTKEY)
							{
								this._fuelUsageBaseData.SetDirty("SRCBGTKEY");
								this._fuelUsageBaseData.SRCBGTKEY = newValue;
								base.InternalOnPropertyChanged("SRCBGTKEY", this._fuelUsageBaseData.SRCBGTKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("SRCBGTKEY");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("SRCBGTKEY");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Int32", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "TOTUSAGE":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is double)
						{
							double newValue = (double)value;
							if (newValue != this._fuelUsageBaseData.TOTUSAGE)
							{
								this._fuelUsageBaseData.SetDirty("TOTUSAGE");
								this._fuelUsageBaseData.TOTUSAGE = newValue;
								base.InternalOnPropertyChanged("TOTUSAGE", this._fuelUsageBaseData.TOTUSAGE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("TOTUSAGE");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("TOTUSAGE");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Double", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "UNITPRICE":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is decimal)
						{
							decimal newValue = (decimal)value;
							if (newValue != this._fuelUsageBaseData.UNITPRICE)
							{
								this._fuelUsageBaseData.SetDirty("UNITPRICE");
								this._fuelUsageBaseData.UNITPRICE = Math.Round(newValue, 4);
								base.InternalOnPropertyChanged("UNITPRICE", this._fuelUsageBaseData.UNITPRICE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("UNITPRICE");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("UNITPRICE");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Decimal", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "UNITS":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is double)
						{
							double newValue = (double)value;
							if (newValue != this._fuelUsageBaseData.UNITS)
							{
								this._fuelUsageBaseData.SetDirty("UNITS");
								this._fuelUsageBaseData.UNITS = newValue;
								base.InternalOnPropertyChanged("UNITS", this._fuelUsageBaseData.UNITS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("UNITS");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("UNITS");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.Double", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				case "UOM":
					{
						if (this.CanAutoLoad(name))
						{
							base.LoadByKey();
						}
						if (value is string)
						{
							string newValue = (string)value;
							if (newValue != this._fuelUsageBaseData.UOM)
							{
								this._fuelUsageBaseData.SetDirty("UOM");
								this._fuelUsageBaseData.UOM = newValue;
								base.InternalOnPropertyChanged("UOM", this._fuelUsageBaseData.UOM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._fuelUsageBaseData.SetNull("UOM");
							}
							else
							{
								this._fuelUsageBaseData.SetNotNull("UOM");
							}
						}
						else
						{
							resultBase = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] 
							{
								name, 
								"System.String", 
								Convert.ToString(value)
							}));
						}
						break;
					}
				default:
					{
						resultBase = base.SetDataValue(name, value);
						break;
					}
			}
			return resultBase;
		}

		public override void SetDefaultValues()
		{
			this._fuelUsageBaseData.ADDBY = NullDefault.StringDefault;
			this._fuelUsageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._fuelUsageBaseData.ASSFUELKEY = NullDefault.IntDefault;
			this._fuelUsageBaseData.BGTNO = NullDefault.StringDefault;
			this._fuelUsageBaseData.COMMENTS = NullDefault.StringDefault;
			this._fuelUsageBaseData.COMPKEY = NullDefault.IntDefault;
			this._fuelUsageBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._fuelUsageBaseData.FILLDTTM = NullDefault.DateTimeDefault;
			this._fuelUsageBaseData.FILLEMP = NullDefault.StringDefault;
			this._fuelUsageBaseData.FILLLOC = NullDefault.StringDefault;
			this._fuelUsageBaseData.FUELTYPE = NullDefault.StringDefault;
			this._fuelUsageBaseData.MODBY = NullDefault.StringDefault;
			this._fuelUsageBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._fuelUsageBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._fuelUsageBaseData.TOTUSAGE = NullDefault.DoubleDefault;
			this._fuelUsageBaseData.UNITPRICE = NullDefault.DecimalDefault;
			this._fuelUsageBaseData.UNITS = NullDefault.DoubleDefault;
			this._fuelUsageBaseData.UOM = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

	}
}
