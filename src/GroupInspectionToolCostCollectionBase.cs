using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Class;
using Welririx.Core.Attributes;
using Welririx.Core.Server;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Welririx.AssetManagement;
using Welririx.Resources;
using Welririx.Core.Launcher;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class GroupInspectionToolCostCollectionBase : Welririx.Core.Business.ComponentCollection, IGroupInspectionToolCostCollectionBase
	{
		private GroupInspectionToolCostBase.GroupInspectionToolCostBaseData _groupInspectionToolCostBaseData = new GroupInspectionToolCostBase.GroupInspectionToolCostBaseData();

		public GroupInspectionToolCostCollectionBase()
		{
			this.m_sTableName = "GRPINSPCOSTTOOL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			this.SetDefaultValues();
		}

		public GroupInspectionToolCostCollectionBase(SerializationInfo info, StreamingContext context)
		  : base(info, context)
		{
			this.m_sTableName = "GRPINSPCOSTTOOL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));
			this.SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.GroupInspectionToolCost";
			}
		}

		public virtual int CostKey
		{
			set
			{
				bool notifyParent = false;
				bool raiseChanged = false;
				if (this._groupInspectionToolCostBaseData.COSTKEY != value)
				{
					this._groupInspectionToolCostBaseData.SetDirty("COSTKEY");
					raiseChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					this._groupInspectionToolCostBaseData.SetNull("COSTKEY");
					this._groupInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionToolCostBaseData.SetNotNull("COSTKEY");
					this._groupInspectionToolCostBaseData.COSTKEY = value;
				}
				if (notifyParent)
					this.NotifyParent();
				if (raiseChanged)
					this.InternalOnPropertyChanged("COSTKEY", (object)this._groupInspectionToolCostBaseData.COSTKEY);
			}
			get
			{
				return this._groupInspectionToolCostBaseData.COSTKEY;
			}
		}

		public virtual int DestinationBudgetKey
		{
			set
			{
				if (this.CanAutoLoad("DSTBGTKEY"))
					this.LoadByKey();
				bool flag = false;
				if (this._groupInspectionToolCostBaseData.DSTBGTKEY != value)
				{
					this._groupInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
					flag = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					this._groupInspectionToolCostBaseData.SetNull("DSTBGTKEY");
					this._groupInspectionToolCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
					this._groupInspectionToolCostBaseData.DSTBGTKEY = value;
				}
				if (!flag)
					return;
				this.InternalOnPropertyChanged("DSTBGTKEY", (object)this._groupInspectionToolCostBaseData.DSTBGTKEY);
			}
			get
			{
				if (this.CanAutoLoad("DSTBGTKEY"))
					this.LoadByKey();
				return this._groupInspectionToolCostBaseData.DSTBGTKEY;
			}
		}

		public virtual int GroupInspection
		{
			set
			{
				if (this.CanAutoLoad("GRPINSPKEY"))
					this.LoadByKey();
				bool flag = false;
				if (this._groupInspectionToolCostBaseData.GRPINSPKEY != value)
				{
					this._groupInspectionToolCostBaseData.SetDirty("GRPINSPKEY");
					flag = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					this._groupInspectionToolCostBaseData.SetNull("GRPINSPKEY");
					this._groupInspectionToolCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionToolCostBaseData.SetNotNull("GRPINSPKEY");
					this._groupInspectionToolCostBaseData.GRPINSPKEY = value;
				}
				if (!flag)
					return;
				this.InternalOnPropertyChanged("GRPINSPKEY", (object)this._groupInspectionToolCostBaseData.GRPINSPKEY);
			}
			get
			{
				if (this.CanAutoLoad("GRPINSPKEY"))
					this.LoadByKey();
				return this._groupInspectionToolCostBaseData.GRPINSPKEY;
			}
		}

		public virtual int SourceBudgetKey
		{
			set
			{
				if (this.CanAutoLoad("SRCBGTKEY"))
					this.LoadByKey();
				bool flag = false;
				if (this._groupInspectionToolCostBaseData.SRCBGTKEY != value)
				{
					this._groupInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
					flag = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					this._groupInspectionToolCostBaseData.SetNull("SRCBGTKEY");
					this._groupInspectionToolCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._groupInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
					this._groupInspectionToolCostBaseData.SRCBGTKEY = value;
				}
				if (!flag)
					return;
				this.InternalOnPropertyChanged("SRCBGTKEY", (object)this._groupInspectionToolCostBaseData.SRCBGTKEY);
			}
			get
			{
				if (this.CanAutoLoad("SRCBGTKEY"))
					this.LoadByKey();
				return this._groupInspectionToolCostBaseData.SRCBGTKEY;
			}
		}

		public virtual string Tool
		{
			set
			{
				if (this.CanAutoLoad("TOOLCODE"))
					this.LoadByKey();
				bool flag = false;
				if (this._groupInspectionToolCostBaseData.TOOLCODE != value)
				{
					this._groupInspectionToolCostBaseData.SetDirty("TOOLCODE");
					flag = true;
				}
				if (Component.IsEmptyValue((object)value))
				{
					this._groupInspectionToolCostBaseData.SetNull("TOOLCODE");
					this._groupInspectionToolCostBaseData.TOOLCODE = NullDefault.StringDefault;
				}
				else
				{
					this._groupInspectionToolCostBaseData.SetNotNull("TOOLCODE");
					this._groupInspectionToolCostBaseData.TOOLCODE = value;
				}
				if (!flag)
					return;
				this.InternalOnPropertyChanged("TOOLCODE", (object)this._groupInspectionToolCostBaseData.TOOLCODE);
			}
			get
			{
				if (this.CanAutoLoad("TOOLCODE"))
					this.LoadByKey();
				return this._groupInspectionToolCostBaseData.TOOLCODE;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)this._groupInspectionToolCostBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object obj = (object)null;
			string upper;
			switch (upper = name.ToUpper())
			{
				case "COSTKEY":
					obj = (object)this._groupInspectionToolCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					obj = (object)this._groupInspectionToolCostBaseData.DSTBGTKEY;
					break;
				case "GRPINSPKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					obj = (object)this._groupInspectionToolCostBaseData.GRPINSPKEY;
					break;
				case "SRCBGTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					obj = (object)this._groupInspectionToolCostBaseData.SRCBGTKEY;
					break;
				case "TOOLCODE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					obj = (object)this._groupInspectionToolCostBaseData.TOOLCODE;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return GroupInspectionToolCostBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = (SchemaTable)null;
			return GroupInspectionToolCostBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string upper;
			switch (upper = name.ToUpper())
			{
				case "COSTKEY":
					if (value is int)
					{
						if ((int)value != this._groupInspectionToolCostBaseData.COSTKEY)
						{
							this._groupInspectionToolCostBaseData.SetDirty("COSTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._groupInspectionToolCostBaseData.COSTKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("COSTKEY", (object)this._groupInspectionToolCostBaseData.COSTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._groupInspectionToolCostBaseData.SetNull("COSTKEY");
							break;
						}
						this._groupInspectionToolCostBaseData.SetNotNull("COSTKEY");
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]
					{
						name,
						"System.Int32",
						Convert.ToString(value)
					}));
					break;
				case "DSTBGTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._groupInspectionToolCostBaseData.DSTBGTKEY)
						{
							this._groupInspectionToolCostBaseData.SetDirty("DSTBGTKEY");
							this._groupInspectionToolCostBaseData.DSTBGTKEY = (int)value;
							this.InternalOnPropertyChanged("DSTBGTKEY", (object)this._groupInspectionToolCostBaseData.DSTBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._groupInspectionToolCostBaseData.SetNull("DSTBGTKEY");
							break;
						}
						this._groupInspectionToolCostBaseData.SetNotNull("DSTBGTKEY");
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]
					{
						name,
						"System.Int32",
						Convert.ToString(value)
					}));
					break;
				case "GRPINSPKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._groupInspectionToolCostBaseData.GRPINSPKEY)
						{
							this._groupInspectionToolCostBaseData.SetDirty("GRPINSPKEY");
							this._groupInspectionToolCostBaseData.GRPINSPKEY = (int)value;
							this.InternalOnPropertyChanged("GRPINSPKEY", (object)this._groupInspectionToolCostBaseData.GRPINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._groupInspectionToolCostBaseData.SetNull("GRPINSPKEY");
							break;
						}
						this._groupInspectionToolCostBaseData.SetNotNull("GRPINSPKEY");
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]
					{
						name,
						"System.Int32",
						Convert.ToString(value)
					}));
					break;
				case "SRCBGTKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != this._groupInspectionToolCostBaseData.SRCBGTKEY)
						{
							this._groupInspectionToolCostBaseData.SetDirty("SRCBGTKEY");
							this._groupInspectionToolCostBaseData.SRCBGTKEY = (int)value;
							this.InternalOnPropertyChanged("SRCBGTKEY", (object)this._groupInspectionToolCostBaseData.SRCBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._groupInspectionToolCostBaseData.SetNull("SRCBGTKEY");
							break;
						}
						this._groupInspectionToolCostBaseData.SetNotNull("SRCBGTKEY");
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]
					{
						name,
						"System.Int32",
						Convert.ToString(value)
					}));
					break;
				case "TOOLCODE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._groupInspectionToolCostBaseData.TOOLCODE)
						{
							this._groupInspectionToolCostBaseData.SetDirty("TOOLCODE");
							this._groupInspectionToolCostBaseData.TOOLCODE = (string)value;
							this.InternalOnPropertyChanged("TOOLCODE", (object)this._groupInspectionToolCostBaseData.TOOLCODE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._groupInspectionToolCostBaseData.SetNull("TOOLCODE");
							break;
						}
						this._groupInspectionToolCostBaseData.SetNotNull("TOOLCODE");
						break;
					}
					result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]
					{
						name,
						"System.String",
						Convert.ToString(value)
					}));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			this._groupInspectionToolCostBaseData.ADDBY = NullDefault.StringDefault;
			this._groupInspectionToolCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionToolCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionToolCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			this._groupInspectionToolCostBaseData.COMMENTS = NullDefault.StringDefault;
			this._groupInspectionToolCostBaseData.COSTKEY = NullDefault.IntDefault;
			this._groupInspectionToolCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._groupInspectionToolCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			this._groupInspectionToolCostBaseData.MODBY = NullDefault.StringDefault;
			this._groupInspectionToolCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._groupInspectionToolCostBaseData.RATE = NullDefault.DecimalDefault;
			this._groupInspectionToolCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._groupInspectionToolCostBaseData.TOOLCODE = NullDefault.StringDefault;
			this._groupInspectionToolCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			this._groupInspectionToolCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
