using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Properties;
using Welririx.Core.Attributes;
using Welririx.Resources;
using Welririx.Resources.Properties;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Summary description for GroupInspectionExtraItemCostBase.
	/// </summary>
	///
	[GeneratedCode("Contoso Software Rev 8.4.0.0","8.4.0.0")]
	public abstract class GroupInspectionExtraItemCostBase
					 : Component,
                       IGroupInspectionExtraItemCostBase
	{
		/// <summary>
		/// Cached schema table for this object.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		//Accessors for setting and getting the new structure
		private GroupInspectionExtraItemCostBaseData _groupInspectionExtraItemCostBaseData = new GroupInspectionExtraItemCostBaseData();

		#region Constructors
		public GroupInspectionExtraItemCostBase()
		{
			m_sTableName = "GRPINSPCOSTXTRA";
			//primary keys
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			//parent linkages

			//BEGIN:parent keys
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));

			//END: parent keys

			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor, used for remoting.
		/// </summary>
		public GroupInspectionExtraItemCostBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			m_sTableName = "GRPINSPCOSTXTRA";
			//primary keys
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			//parent linkages

			//BEGIN:parent keys
			ParentLinkages.Add(new DBParentLinkage("GRPINSPKEY", "GROUPINSPKEY", "GROUPINSP"));

			//END: parent keys

			SetDefaultValues();
		}
		#endregion Constructors

		#region Column Properties

        public virtual DateTime ChargeDateTime
		{
			get
			{
				if (CanAutoLoad("CHRGDTTM")) { LoadByKey(); }
				return _groupInspectionExtraItemCostBaseData.CHRGDTTM;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTM")) { LoadByKey(); }
				bool changed = false;

				if (_groupInspectionExtraItemCostBaseData.CHRGDTTM!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("CHRGDTTM");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("CHRGDTTM");
					_groupInspectionExtraItemCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTM");
					_groupInspectionExtraItemCostBaseData.CHRGDTTM = value;
				}

				if (changed) InternalOnPropertyChanged("CHRGDTTM", _groupInspectionExtraItemCostBaseData.CHRGDTTM);
			}
		}

        public virtual DateTime ChargeDateTimeEnd
		{
			get
			{
				if (CanAutoLoad("CHRGDTTMTO")) { LoadByKey(); }
				return _groupInspectionExtraItemCostBaseData.CHRGDTTMTO;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTMTO")) { LoadByKey(); }
				bool changed = false;

				if (_groupInspectionExtraItemCostBaseData.CHRGDTTMTO!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("CHRGDTTMTO");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("CHRGDTTMTO");
					_groupInspectionExtraItemCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTMTO");
					_groupInspectionExtraItemCostBaseData.CHRGDTTMTO = value;
				}

				if (changed) InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionExtraItemCostBaseData.CHRGDTTMTO);
			}
		}

        public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				return _groupInspectionExtraItemCostBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				bool changed = false;

				if (_groupInspectionExtraItemCostBaseData.COMMENTS!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("COMMENTS");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("COMMENTS");
					_groupInspectionExtraItemCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("COMMENTS");
					_groupInspectionExtraItemCostBaseData.COMMENTS = value;
				}

				if (changed) InternalOnPropertyChanged("COMMENTS", _groupInspectionExtraItemCostBaseData.COMMENTS);
			}
		}

        public virtual int CostKey
		{
			get
			{
				return _groupInspectionExtraItemCostBaseData.COSTKEY;
			}
			set
			{
				bool changed = false;
				bool refetchNonKey = false;

				if (_groupInspectionExtraItemCostBaseData.COSTKEY!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("COSTKEY");
					refetchNonKey = true;
					//if the key changed, then we need to allow it to be loaded again
					IsValid =false;
					IsLoaded=false;
					changed = true;
				}


				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("COSTKEY");
					_groupInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");
					_groupInspectionExtraItemCostBaseData.COSTKEY = value;
				}


				if (changed) NotifyParent();

				if (refetchNonKey) InternalOnPropertyChanged("COSTKEY", _groupInspectionExtraItemCostBaseData.COSTKEY);
			}
		}

        public virtual IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY")) { LoadByKey(); }
				Result result;
				IComponent child = null;

				if (_groupInspectionExtraItemCostBaseData.DSTBGTKEY==NullDefault.IntDefault)
				{
					_groupInspectionExtraItemCostBaseData.DSTBGTKEY = 1;
					_groupInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");
				}

				result = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref child , true);
				if (result[0].Code == ResultCode.NewInstance) //record doesn't exist because of incorrect fk
				{
					((IBudgetNumberBase)child).BudgetNumberKey = _groupInspectionExtraItemCostBaseData.DSTBGTKEY;
				}
				else if (child!=null)  //Check in case there was just no data to get
				{
					_groupInspectionExtraItemCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)child).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionExtraItemCostBaseData.DSTBGTKEY);
				}
				return (IBudgetNumber) child;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY")) { LoadByKey(); }
				bool changed = false;

				if ((value==null && _groupInspectionExtraItemCostBaseData.DSTBGTKEY!=NullDefault.IntDefault) || (value!=null && _groupInspectionExtraItemCostBaseData.DSTBGTKEY!=value.BudgetNumberKey))
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
					changed = true;
				}

				if (value==null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_groupInspectionExtraItemCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					_groupInspectionExtraItemCostBaseData.DSTBGTKEY = value.BudgetNumberKey;
				}

				_groupInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");

				if (changed) InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionExtraItemCostBaseData.DSTBGTKEY);
			}
		}

        public virtual IExtraItem ExtraItem
		{
			get
			{
				if (CanAutoLoad("EXTRAITEM")) { LoadByKey(); }
				Result result;
				IComponent child = null;

				if (_groupInspectionExtraItemCostBaseData.EXTRAITEM==NullDefault.StringDefault)
				{
					_groupInspectionExtraItemCostBaseData.EXTRAITEM = " ";
					_groupInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");
				}

				result = GetChild("Welririx.AssetManagement.ExtraItem", "ExtraItem", ref child , true);
				if (result[0].Code == ResultCode.NewInstance) //record doesn't exist because of incorrect fk
				{
					((IComponentCode)child).Code = _groupInspectionExtraItemCostBaseData.EXTRAITEM;
				}
				else if (child!=null)  //Check in case there was just no data to get
				{
					_groupInspectionExtraItemCostBaseData.EXTRAITEM = ((IComponentCode)child).Code;
					InternalOnPropertyChanged("EXTRAITEM", _groupInspectionExtraItemCostBaseData.EXTRAITEM);
				}
				return (IExtraItem) child;
			}
			set
			{
				if (CanAutoLoad("EXTRAITEM")) { LoadByKey(); }
				bool changed = false;

				if ((value==null && _groupInspectionExtraItemCostBaseData.EXTRAITEM!=NullDefault.StringDefault) || (value!=null && _groupInspectionExtraItemCostBaseData.EXTRAITEM!=value.Code))
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
					changed = true;
				}

				if (value==null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.ExtraItem", "ExtraItem");
					_groupInspectionExtraItemCostBaseData.EXTRAITEM = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.ExtraItem", "ExtraItem", value);
					_groupInspectionExtraItemCostBaseData.EXTRAITEM = value.Code;
				}

				_groupInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");

				if (changed) InternalOnPropertyChanged("EXTRAITEM", _groupInspectionExtraItemCostBaseData.EXTRAITEM);
			}
		}

        public virtual IGroupInspection GroupInspection
		{
			get
			{
				if (CanAutoLoad("GRPINSPKEY")) { LoadByKey(); }
				Result result;
				IComponent child = null;

				if (_groupInspectionExtraItemCostBaseData.GRPINSPKEY==NullDefault.IntDefault)
				{
					_groupInspectionExtraItemCostBaseData.GRPINSPKEY = 1;
					_groupInspectionExtraItemCostBaseData.SetNotNull("GRPINSPKEY");
				}

				result = GetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", ref child , true);
				if (result[0].Code == ResultCode.NewInstance) //record doesn't exist because of incorrect fk
				{
					((IGroupInspectionBase)child).GroupInspectionKey = _groupInspectionExtraItemCostBaseData.GRPINSPKEY;
				}
				else if (child!=null)  //Check in case there was just no data to get
				{
					_groupInspectionExtraItemCostBaseData.GRPINSPKEY = ((IGroupInspectionBase)child).GroupInspectionKey;
					InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionExtraItemCostBaseData.GRPINSPKEY);
				}
				return (IGroupInspection) child;
			}
			set
			{
				if (CanAutoLoad("GRPINSPKEY")) { LoadByKey(); }
				bool changed = false;

				if ((value==null && _groupInspectionExtraItemCostBaseData.GRPINSPKEY!=NullDefault.IntDefault) || (value!=null && _groupInspectionExtraItemCostBaseData.GRPINSPKEY!=value.GroupInspectionKey))
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("GRPINSPKEY");
					changed = true;
				}

				if (value==null || value.GroupInspectionKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.GroupInspection", "GroupInspection");
					_groupInspectionExtraItemCostBaseData.GRPINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.GroupInspection", "GroupInspection", value);
					_groupInspectionExtraItemCostBaseData.GRPINSPKEY = value.GroupInspectionKey;
				}

				_groupInspectionExtraItemCostBaseData.SetNotNull("GRPINSPKEY");

				if (changed) InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionExtraItemCostBaseData.GRPINSPKEY);
			}
		}

        public virtual Double QuantityUsed
		{
			get
			{
				if (CanAutoLoad("USAGE")) { LoadByKey(); }
				return _groupInspectionExtraItemCostBaseData.USAGE;
			}
			set
			{
				if (CanAutoLoad("USAGE")) { LoadByKey(); }
				bool changed = false;

				if (_groupInspectionExtraItemCostBaseData.USAGE!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("USAGE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("USAGE");
					_groupInspectionExtraItemCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("USAGE");
					_groupInspectionExtraItemCostBaseData.USAGE = value;
				}

				if (changed) InternalOnPropertyChanged("USAGE", _groupInspectionExtraItemCostBaseData.USAGE);
			}
		}

        public virtual Decimal Rate
		{
			get
			{
				if (CanAutoLoad("RATE")) { LoadByKey(); }
				return _groupInspectionExtraItemCostBaseData.RATE;
			}
			set
			{
				if (CanAutoLoad("RATE")) { LoadByKey(); }
				bool changed = false;

				if (_groupInspectionExtraItemCostBaseData.RATE!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("RATE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("RATE");
					_groupInspectionExtraItemCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("RATE");
					_groupInspectionExtraItemCostBaseData.RATE = System.Math.Round(value, 4);
				}

				if (changed) InternalOnPropertyChanged("RATE", _groupInspectionExtraItemCostBaseData.RATE);
			}
		}

        public virtual IBudgetNumber SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY")) { LoadByKey(); }
				Result result;
				IComponent child = null;

				if (_groupInspectionExtraItemCostBaseData.SRCBGTKEY==NullDefault.IntDefault)
				{
					_groupInspectionExtraItemCostBaseData.SRCBGTKEY = 1;
					_groupInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");
				}

				result = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref child , true);
				if (result[0].Code == ResultCode.NewInstance) //record doesn't exist because of incorrect fk
				{
					((IBudgetNumberBase)child).BudgetNumberKey = _groupInspectionExtraItemCostBaseData.SRCBGTKEY;
				}
				else if (child!=null)  //Check in case there was just no data to get
				{
					_groupInspectionExtraItemCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)child).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionExtraItemCostBaseData.SRCBGTKEY);
				}
				return (IBudgetNumber) child;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY")) { LoadByKey(); }
				bool changed = false;

				if ((value==null && _groupInspectionExtraItemCostBaseData.SRCBGTKEY!=NullDefault.IntDefault) || (value!=null && _groupInspectionExtraItemCostBaseData.SRCBGTKEY!=value.BudgetNumberKey))
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
					changed = true;
				}

				if (value==null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_groupInspectionExtraItemCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					_groupInspectionExtraItemCostBaseData.SRCBGTKEY = value.BudgetNumberKey;
				}

				_groupInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");

				if (changed) InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionExtraItemCostBaseData.SRCBGTKEY);
			}
		}

        public virtual Decimal TotalCost
		{
			get
			{
				if (CanAutoLoad("TOTCOST")) { LoadByKey(); }
				return _groupInspectionExtraItemCostBaseData.TOTCOST;
			}
			set
			{
				if (CanAutoLoad("TOTCOST")) { LoadByKey(); }
				bool changed = false;

				if (_groupInspectionExtraItemCostBaseData.TOTCOST!=value)
				{
					_groupInspectionExtraItemCostBaseData.SetDirty("TOTCOST");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("TOTCOST");
					_groupInspectionExtraItemCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("TOTCOST");
					_groupInspectionExtraItemCostBaseData.TOTCOST = System.Math.Round(value, 4);
				}

				if (changed) InternalOnPropertyChanged("TOTCOST", _groupInspectionExtraItemCostBaseData.TOTCOST);
			}
		}

		#endregion Column Properties

		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		#region IComponent implementations

        /// <summary>
        /// BMO's underlying data store
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _groupInspectionExtraItemCostBaseData;
			}
		}

		#endregion IComponent implementations IComponent

		#region UnderlyingDataStore
		[GeneratedCode("Contoso Software Rev 8.4.0.0", "8.4.0.0")]
		public class GroupInspectionExtraItemCostBaseData : ComponentData<GroupInspectionExtraItemCostBase.GroupInspectionExtraItemCostBaseData>
		{
			public GroupInspectionExtraItemCostBaseData() : base(15) {}

			public System.String   ADDBY;
			public DateTime   ADDDTTM;
			public DateTime   CHRGDTTM;
			public DateTime   CHRGDTTMTO;
			public System.String   COMMENTS;
			public int   COSTKEY;
			public int   DSTBGTKEY;
			public System.String   EXTRAITEM;
			public int   GRPINSPKEY;
			public System.String   MODBY;
			public DateTime   MODDTTM;
			public Decimal   RATE;
			public int   SRCBGTKEY;
			public Decimal   TOTCOST;
			public Double   USAGE;

			public override int GetColumnIndex(string name)
			{
				int nReturn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" : nReturn = 0; break;
					case "ADDDTTM" : nReturn = 1; break;
					case "CHRGDTTM" : nReturn = 2; break;
					case "CHRGDTTMTO" : nReturn = 3; break;
					case "COMMENTS" : nReturn = 4; break;
					case "COSTKEY" : nReturn = 5; break;
					case "DSTBGTKEY" : nReturn = 6; break;
					case "EXTRAITEM" : nReturn = 7; break;
					case "GRPINSPKEY" : nReturn = 8; break;
					case "MODBY" : nReturn = 9; break;
					case "MODDTTM" : nReturn = 10; break;
					case "RATE" : nReturn = 11; break;
					case "SRCBGTKEY" : nReturn = 12; break;
					case "TOTCOST" : nReturn = 13; break;
					case "USAGE" : nReturn = 14; break;
				}
				return nReturn;
			}

			protected override void Copy(
								GroupInspectionExtraItemCostBase.GroupInspectionExtraItemCostBaseData from,  
								GroupInspectionExtraItemCostBase.GroupInspectionExtraItemCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.EXTRAITEM = from.EXTRAITEM;
				to.GRPINSPKEY = from.GRPINSPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RATE = from.RATE;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
		}
		#endregion UnderlyingDataStore

		/// <summary>
		/// Overridden method of IComponent to check that all values marked as
		/// required (for example, in the Data_Dictionary of the underlying table)
		/// to check if they are non-null.
		/// </summary>
		/// <returns>Result with success or failure (with message this time)</returns>
		override protected Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result result = Result.Success;

			res = base.CheckAllRequired();

			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.Adding)
			{
				res = res.Add(new Result(512442440697602L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CostKey", "GroupInspectionExtraItemCost")));
			}

			if(GroupInspection!=null) 
			{
				result = GroupInspection.CheckRequiredIDs();
			}

			if (GroupInspection.IsNullRec || IsNull("GRPINSPKEY") || !result.IsSuccess)
			{
				res = res.Add(result);
				res = res.Add(new Result(512442440697603L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "GroupInspection", "GroupInspectionExtraItemCost")));
			}

			return res;
		}

                /// <summary>
        /// Overridden method of IComponent to check if all children conform to the
        /// associated rule of the child CRelation (check if the children are present
        /// in the database).
        /// For example, if in a given BMO, this method will check if all the children
        /// have records in the database.
        /// </summary>
        /// <returns>Result with success or failure</returns>
		override protected Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result result = Result.Success;

			res = base.CheckChildrenInDatabase();

			if(DestinationBudgetKey!=null)
			{
				result = DestinationBudgetKey.CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Result(512442440697604L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
					res = res.Add(result);
				}
				else if (IsDirty("DSTBGTKEY") && !DestinationBudgetKey.IsEffective && ((IReadOnlyComponent) DestinationBudgetKey).IsLoaded )
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
				}
				else
				{
					DestinationBudgetKey=DestinationBudgetKey;
				}
			}
			if(ExtraItem!=null)
			{
				result = ExtraItem.CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Result(512442440697605L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ExtraItem")));
					res = res.Add(result);
				}
				else if (IsDirty("EXTRAITEM") && !ExtraItem.IsEffective && ((IReadOnlyComponent) ExtraItem).IsLoaded )
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ExtraItem")));
				}
				else
				{
					ExtraItem=ExtraItem;
				}
			}
			if(GroupInspection!=null)
			{
				result = GroupInspection.CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Result(512442440697606L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "GroupInspection")));
					res = res.Add(result);
				}
				else if (IsDirty("GRPINSPKEY") && !GroupInspection.IsEffective && ((IReadOnlyComponent) GroupInspection).IsLoaded )
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "GroupInspection")));
				}
				else
				{
					GroupInspection=GroupInspection;
				}
			}
			if(SourceBudgetKey!=null)
			{
				result = SourceBudgetKey.CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Result(512442440697607L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
					res = res.Add(result);
				}
				else if (IsDirty("SRCBGTKEY") && !SourceBudgetKey.IsEffective && ((IReadOnlyComponent) SourceBudgetKey).IsLoaded )
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
				}
				else
				{
					SourceBudgetKey=SourceBudgetKey;
				}
			}

			return res;
		}

		#region TableMetaDataProvider

	    /// <summary>
		/// Builds a relationship pool or retrieves the relationship pool in memory.
		/// </summary>
		/// <param name="oFKRelationships">The relationship pool to build up with the relationships.</param>
		/// <returns>This method will always return <code>Result.SUCCESS</code>.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity", Justification = "Generated code, too many columns")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTXTRA_DSTBGTKEY1"))
			{
				CRelation relFK_GRPINSPCOSTXTRA_DSTBGTKEY = new CRelation();
				relFK_GRPINSPCOSTXTRA_DSTBGTKEY.Name = "FK_GRPINSPCOSTXTRA_DSTBGTKEY";
				relFK_GRPINSPCOSTXTRA_DSTBGTKEY.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTXTRA";
				relFK_GRPINSPCOSTXTRA_DSTBGTKEY.FromKey = "DSTBGTKEY";
				relFK_GRPINSPCOSTXTRA_DSTBGTKEY.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relFK_GRPINSPCOSTXTRA_DSTBGTKEY.ToKey = "BUDGETNUMBERKEY";
				relFK_GRPINSPCOSTXTRA_DSTBGTKEY.CommonID = "GroupInspectionExtraItemCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTXTRA_DSTBGTKEY1", relFK_GRPINSPCOSTXTRA_DSTBGTKEY);
			}

			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTXTRA_EXTRAITEM1"))
			{
				CRelation relFK_GRPINSPCOSTXTRA_EXTRAITEM = new CRelation();
				relFK_GRPINSPCOSTXTRA_EXTRAITEM.Name = "FK_GRPINSPCOSTXTRA_EXTRAITEM";
				relFK_GRPINSPCOSTXTRA_EXTRAITEM.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTXTRA";
				relFK_GRPINSPCOSTXTRA_EXTRAITEM.FromKey = "EXTRAITEM";
				relFK_GRPINSPCOSTXTRA_EXTRAITEM.ToProdFamAndTable = "AssetManagement.COMPXTRAITEM";
				relFK_GRPINSPCOSTXTRA_EXTRAITEM.ToKey = "CODE";
				relFK_GRPINSPCOSTXTRA_EXTRAITEM.CommonID = "GroupInspectionExtraItemCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTXTRA_EXTRAITEM1", relFK_GRPINSPCOSTXTRA_EXTRAITEM);
			}

			if (!oFKRelationships.ContainsKey("GROUPINSPEXTRAITEMCOSTS1"))
			{
				CRelation relGROUPINSPEXTRAITEMCOSTS = new CRelation();
				relGROUPINSPEXTRAITEMCOSTS.Name = "GROUPINSPEXTRAITEMCOSTS";
				relGROUPINSPEXTRAITEMCOSTS.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTXTRA";
				relGROUPINSPEXTRAITEMCOSTS.FromKey = "GRPINSPKEY";
				relGROUPINSPEXTRAITEMCOSTS.ToProdFamAndTable = "AssetManagement.GROUPINSP";
				relGROUPINSPEXTRAITEMCOSTS.ToKey = "GROUPINSPKEY";
				relGROUPINSPEXTRAITEMCOSTS.CommonID = "GroupInspExtraItemCosts";
				oFKRelationships.Add("GROUPINSPEXTRAITEMCOSTS1", relGROUPINSPEXTRAITEMCOSTS);
			}

			if (!oFKRelationships.ContainsKey("FK_GRPINSPCOSTXTRA_SRCBGTKEY1"))
			{
				CRelation relFK_GRPINSPCOSTXTRA_SRCBGTKEY = new CRelation();
				relFK_GRPINSPCOSTXTRA_SRCBGTKEY.Name = "FK_GRPINSPCOSTXTRA_SRCBGTKEY";
				relFK_GRPINSPCOSTXTRA_SRCBGTKEY.FromProdFamAndTable = "AssetManagement.GRPINSPCOSTXTRA";
				relFK_GRPINSPCOSTXTRA_SRCBGTKEY.FromKey = "SRCBGTKEY";
				relFK_GRPINSPCOSTXTRA_SRCBGTKEY.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relFK_GRPINSPCOSTXTRA_SRCBGTKEY.ToKey = "BUDGETNUMBERKEY";
				relFK_GRPINSPCOSTXTRA_SRCBGTKEY.CommonID = "GroupInspectionExtraItemCosts";
				oFKRelationships.Add("FK_GRPINSPCOSTXTRA_SRCBGTKEY1", relFK_GRPINSPCOSTXTRA_SRCBGTKEY);
			}

			return res;
		}

		/// <summary>
		/// Gets the schema information for this class. Information includes
		/// columns in the table, constraints, data types, length, etc...
		/// </summary>
		/// <returns>Result with success or failure message</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity", Justification = "Generated code, too many columns")]
        [SuppressMessage("Microsoft.Validation", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Generated code with OUT arguments")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "GRPINSPCOSTXTRA";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "GroupInspectionExtraItemCost";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.GroupInspectionExtraItemCost";
						oTable.TableType = TableType.Table;



						SchemaColumn scADDBY = new SchemaColumn();
						scADDBY.Name = "ADDBY";
						scADDBY.CommonID = "AddedBy";
						scADDBY.DataType = "V";
						scADDBY.ParentObject = oTable;
						scADDBY.Length = 30;
						scADDBY.UseSearchOrder = 0;
						scADDBY.ShowSearchOrder =0;
						scADDBY.DefaultValue = "";
						scADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",scADDBY);
						SchemaColumn scADDDTTM = new SchemaColumn();
						scADDDTTM.Name = "ADDDTTM";
						scADDDTTM.CommonID = "AddedDateTime";
						scADDDTTM.DataType = "T";
						scADDDTTM.ParentObject = oTable;
						scADDDTTM.Length = 0;
						scADDDTTM.UseSearchOrder = 0;
						scADDDTTM.ShowSearchOrder =0;
						scADDDTTM.DefaultValue = "GETDATE()";
						scADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",scADDDTTM);
						SchemaColumn scCHRGDTTM = new SchemaColumn();
						scCHRGDTTM.Name = "CHRGDTTM";
						scCHRGDTTM.CommonID = "ChargeDateTime";
						scCHRGDTTM.DataType = "T";
						scCHRGDTTM.ParentObject = oTable;
						scCHRGDTTM.Length = 0;
						scCHRGDTTM.UseSearchOrder = 0;
						scCHRGDTTM.ShowSearchOrder =0;
						scCHRGDTTM.DefaultValue = "";
						scCHRGDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM",scCHRGDTTM);
						SchemaColumn scCHRGDTTMTO = new SchemaColumn();
						scCHRGDTTMTO.Name = "CHRGDTTMTO";
						scCHRGDTTMTO.CommonID = "ChargeDateTimeEnd";
						scCHRGDTTMTO.DataType = "T";
						scCHRGDTTMTO.ParentObject = oTable;
						scCHRGDTTMTO.Length = 0;
						scCHRGDTTMTO.UseSearchOrder = 0;
						scCHRGDTTMTO.ShowSearchOrder =0;
						scCHRGDTTMTO.DefaultValue = "";
						scCHRGDTTMTO.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO",scCHRGDTTMTO);
						SchemaColumn scCOMMENTS = new SchemaColumn();
						scCOMMENTS.Name = "COMMENTS";
						scCOMMENTS.CommonID = "Comments";
						scCOMMENTS.DataType = "V";
						scCOMMENTS.ParentObject = oTable;
						scCOMMENTS.Length = 300;
						scCOMMENTS.UseSearchOrder = 0;
						scCOMMENTS.ShowSearchOrder =0;
						scCOMMENTS.DefaultValue = "";
						scCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS",scCOMMENTS);
						SchemaColumn scCOSTKEY = new SchemaColumn();
						scCOSTKEY.Name = "COSTKEY";
						scCOSTKEY.CommonID = "CostKey";
						scCOSTKEY.DataType = "I";
						scCOSTKEY.ParentObject = oTable;
						scCOSTKEY.Length = 0;
						scCOSTKEY.UseSearchOrder = 0;
						scCOSTKEY.ShowSearchOrder =0;
						scCOSTKEY.DefaultValue = "";
						scCOSTKEY.HasCheckConstraint = false;
						scCOSTKEY.Key = "PRIMARY";
						scCOSTKEY.RefTable = "ZEQ_GRPINSPCOSTXTRA";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY",scCOSTKEY);
						SchemaColumn scDSTBGTKEY = new SchemaColumn();
						scDSTBGTKEY.Name = "DSTBGTKEY";
						scDSTBGTKEY.CommonID = "DestinationBudgetKey";
						scDSTBGTKEY.DataType = "I";
						scDSTBGTKEY.ParentObject = oTable;
						scDSTBGTKEY.Length = 0;
						scDSTBGTKEY.UseSearchOrder = 0;
						scDSTBGTKEY.ShowSearchOrder =0;
						scDSTBGTKEY.DefaultValue = "1";
						scDSTBGTKEY.HasCheckConstraint = false;
						scDSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
						scDSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						scDSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY",scDSTBGTKEY);
						SchemaColumn scEXTRAITEM = new SchemaColumn();
						scEXTRAITEM.Name = "EXTRAITEM";
						scEXTRAITEM.CommonID = "ExtraItem";
						scEXTRAITEM.DataType = "V";
						scEXTRAITEM.ParentObject = oTable;
						scEXTRAITEM.Length = 10;
						scEXTRAITEM.UseSearchOrder = 0;
						scEXTRAITEM.ShowSearchOrder =0;
						scEXTRAITEM.DefaultValue = " ";
						scEXTRAITEM.HasCheckConstraint = false;
						scEXTRAITEM.FKey = "AssetManagement.COMPXTRAITEM";
						scEXTRAITEM.FKeyAsCommonID = "AssetManagement.ExtraItem";
						scEXTRAITEM.FKeyColName = "CODE";
						oTable.Columns.Add("EXTRAITEM",scEXTRAITEM);
						SchemaColumn scGRPINSPKEY = new SchemaColumn();
						scGRPINSPKEY.Name = "GRPINSPKEY";
						scGRPINSPKEY.CommonID = "GroupInspection";
						scGRPINSPKEY.DataType = "I";
						scGRPINSPKEY.ParentObject = oTable;
						scGRPINSPKEY.Length = 0;
						scGRPINSPKEY.UseSearchOrder = 0;
						scGRPINSPKEY.ShowSearchOrder =0;
						scGRPINSPKEY.DefaultValue = "1";
						scGRPINSPKEY.HasCheckConstraint = false;
						scGRPINSPKEY.FKey = "AssetManagement.GROUPINSP";
						scGRPINSPKEY.FKeyAsCommonID = "AssetManagement.GroupInspection";
						scGRPINSPKEY.FKeyColName = "GROUPINSPKEY";
						oTable.Columns.Add("GRPINSPKEY",scGRPINSPKEY);
						SchemaColumn scMODBY = new SchemaColumn();
						scMODBY.Name = "MODBY";
						scMODBY.CommonID = "LastModifiedBy";
						scMODBY.DataType = "V";
						scMODBY.ParentObject = oTable;
						scMODBY.Length = 30;
						scMODBY.UseSearchOrder = 0;
						scMODBY.ShowSearchOrder =0;
						scMODBY.DefaultValue = "";
						scMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",scMODBY);
						SchemaColumn scMODDTTM = new SchemaColumn();
						scMODDTTM.Name = "MODDTTM";
						scMODDTTM.CommonID = "LastModifiedDateTime";
						scMODDTTM.DataType = "T";
						scMODDTTM.ParentObject = oTable;
						scMODDTTM.Length = 0;
						scMODDTTM.UseSearchOrder = 0;
						scMODDTTM.ShowSearchOrder =0;
						scMODDTTM.DefaultValue = "";
						scMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",scMODDTTM);
						SchemaColumn scUSAGE = new SchemaColumn();
						scUSAGE.Name = "USAGE";
						scUSAGE.CommonID = "QuantityUsed";
						scUSAGE.DataType = "F";
						scUSAGE.ParentObject = oTable;
						scUSAGE.Length = 0;
						scUSAGE.UseSearchOrder = 0;
						scUSAGE.ShowSearchOrder =0;
						scUSAGE.DefaultValue = "";
						scUSAGE.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE",scUSAGE);
						SchemaColumn scRATE = new SchemaColumn();
						scRATE.Name = "RATE";
						scRATE.CommonID = "Rate";
						scRATE.DataType = "C";
						scRATE.ParentObject = oTable;
						scRATE.Length = 0;
						scRATE.UseSearchOrder = 0;
						scRATE.ShowSearchOrder =0;
						scRATE.DefaultValue = "";
						scRATE.HasCheckConstraint = false;
						oTable.Columns.Add("RATE",scRATE);
						SchemaColumn scSRCBGTKEY = new SchemaColumn();
						scSRCBGTKEY.Name = "SRCBGTKEY";
						scSRCBGTKEY.CommonID = "SourceBudgetKey";
						scSRCBGTKEY.DataType = "I";
						scSRCBGTKEY.ParentObject = oTable;
						scSRCBGTKEY.Length = 0;
						scSRCBGTKEY.UseSearchOrder = 0;
						scSRCBGTKEY.ShowSearchOrder =0;
						scSRCBGTKEY.DefaultValue = "1";
						scSRCBGTKEY.HasCheckConstraint = false;
						scSRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
						scSRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
						scSRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY",scSRCBGTKEY);
						SchemaColumn scTOTCOST = new SchemaColumn();
						scTOTCOST.Name = "TOTCOST";
						scTOTCOST.CommonID = "TotalCost";
						scTOTCOST.DataType = "C";
						scTOTCOST.ParentObject = oTable;
						scTOTCOST.Length = 0;
						scTOTCOST.UseSearchOrder = 0;
						scTOTCOST.ShowSearchOrder =0;
						scTOTCOST.DefaultValue = "";
						scTOTCOST.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST",scTOTCOST);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

        /// <summary>
        /// Returns the table name of the table that contains the child collection by parsing the sFKCommonID parameter.
        /// This will only work with table names.  For BMOs, it returns null.
        /// </summary>
        /// <param name="sFKCommonID">Must be of the format: '<ProductFamilyName>.<CollectionName><.TableName>'</param>
        /// <returns>Returns the table name of the table that contains the child collection by parsing the sFKCommonID parameter</returns>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification = "Generated code, may not always cast")]
        [SuppressMessage("Microsoft.Validation", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Generated code with OUT arguments")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

        /// <summary>
        /// Child method to retrieve the Underlying schema
        /// The method is not static in order to prevent having to create a new Underlying schema
        /// every time.
        /// </summary>
        /// <param name="oTable">Out param of the SchemaTable for this object</param>
        /// <returns>ResultItem with successs or failure</returns>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		#endregion TableMetaDataProvider


        /// <summary>
        /// Sets the data value given a column name with the value.
        /// The name is the ColumnCommon ID.
        /// If the value is of an incorrect type an error
        /// result is returned.
        /// </summary>
        /// <param name="name">ColumnCommonID of the column</param>
        /// <param name="value">Value to set</param>
        /// <returns>ResultItem with successs or failure</returns>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Generated code with local disposable classes")]
		override public Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ( (System.String)value != _groupInspectionExtraItemCostBaseData.ADDBY )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("ADDBY");
							_groupInspectionExtraItemCostBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _groupInspectionExtraItemCostBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("ADDBY");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ( (System.DateTime)value != _groupInspectionExtraItemCostBaseData.ADDDTTM )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("ADDDTTM");
							_groupInspectionExtraItemCostBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _groupInspectionExtraItemCostBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CHRGDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ( (System.DateTime)value != _groupInspectionExtraItemCostBaseData.CHRGDTTM )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("CHRGDTTM");
							_groupInspectionExtraItemCostBaseData.CHRGDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("CHRGDTTM", _groupInspectionExtraItemCostBaseData.CHRGDTTM);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CHRGDTTMTO" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ( (System.DateTime)value != _groupInspectionExtraItemCostBaseData.CHRGDTTMTO )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("CHRGDTTMTO");
							_groupInspectionExtraItemCostBaseData.CHRGDTTMTO = (System.DateTime)value;
							InternalOnPropertyChanged("CHRGDTTMTO", _groupInspectionExtraItemCostBaseData.CHRGDTTMTO);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "COMMENTS" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ( (System.String)value != _groupInspectionExtraItemCostBaseData.COMMENTS )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("COMMENTS");
							_groupInspectionExtraItemCostBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _groupInspectionExtraItemCostBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("COMMENTS");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "COSTKEY" :
					if (value is System.Int32)
					{
						if ( (System.Int32)value != _groupInspectionExtraItemCostBaseData.COSTKEY )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("COSTKEY");

							IsValid=false;
							IsLoaded=false;
							_groupInspectionExtraItemCostBaseData.COSTKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _groupInspectionExtraItemCostBaseData.COSTKEY);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DSTBGTKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ( (System.Int32)value != _groupInspectionExtraItemCostBaseData.DSTBGTKEY )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
							_groupInspectionExtraItemCostBaseData.DSTBGTKEY = (System.Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionExtraItemCostBaseData.DSTBGTKEY);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EXTRAITEM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ( (System.String)value != _groupInspectionExtraItemCostBaseData.EXTRAITEM )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
							_groupInspectionExtraItemCostBaseData.EXTRAITEM = (System.String)value;
							InternalOnPropertyChanged("EXTRAITEM", _groupInspectionExtraItemCostBaseData.EXTRAITEM);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("EXTRAITEM");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "GRPINSPKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ( (System.Int32)value != _groupInspectionExtraItemCostBaseData.GRPINSPKEY )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("GRPINSPKEY");
							_groupInspectionExtraItemCostBaseData.GRPINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionExtraItemCostBaseData.GRPINSPKEY);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("GRPINSPKEY");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("GRPINSPKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ( (System.String)value != _groupInspectionExtraItemCostBaseData.MODBY )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("MODBY");
							_groupInspectionExtraItemCostBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _groupInspectionExtraItemCostBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("MODBY");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ( (System.DateTime)value != _groupInspectionExtraItemCostBaseData.MODDTTM )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("MODDTTM");
							_groupInspectionExtraItemCostBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _groupInspectionExtraItemCostBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("MODDTTM");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RATE" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Decimal)
					{
						if ( (System.Decimal)value != _groupInspectionExtraItemCostBaseData.RATE )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("RATE");
							_groupInspectionExtraItemCostBaseData.RATE = System.Math.Round((System.Decimal)value, 4);
							InternalOnPropertyChanged("RATE", _groupInspectionExtraItemCostBaseData.RATE);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("RATE");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("RATE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ( (System.Int32)value != _groupInspectionExtraItemCostBaseData.SRCBGTKEY )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
							_groupInspectionExtraItemCostBaseData.SRCBGTKEY = (System.Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionExtraItemCostBaseData.SRCBGTKEY);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				case "TOTCOST" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Decimal)
					{
						if ( (System.Decimal)value != _groupInspectionExtraItemCostBaseData.TOTCOST )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("TOTCOST");
							_groupInspectionExtraItemCostBaseData.TOTCOST = System.Math.Round((System.Decimal)value, 4);
							InternalOnPropertyChanged("TOTCOST", _groupInspectionExtraItemCostBaseData.TOTCOST);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("TOTCOST");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "USAGE" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Double)
					{
						if ( (System.Double)value != _groupInspectionExtraItemCostBaseData.USAGE )
						{
							_groupInspectionExtraItemCostBaseData.SetDirty("USAGE");
							_groupInspectionExtraItemCostBaseData.USAGE = (System.Double)value;
							InternalOnPropertyChanged("USAGE", _groupInspectionExtraItemCostBaseData.USAGE);
						}

						if (IsEmptyValue(value))
						{
							_groupInspectionExtraItemCostBaseData.SetNull("USAGE");
						}
						else
						{
							_groupInspectionExtraItemCostBaseData.SetNotNull("USAGE");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name , "System.Double", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

        /// <summary>
        /// Gets the data value given a column name.
        /// The name is the ColumnCommon ID.
        /// Unknown columns are passed on to the base class.
        /// </summary>
        /// <param name="name">ColumnCommonID of the column</param>
        /// <returns>The value of the column searched</returns>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="Generated code with local disposable classes")]
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch(name.ToUpper())
			{
				case "ADDBY" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.ADDBY; break;
				case "ADDDTTM" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.ADDDTTM; break;
				case "CHRGDTTM" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.CHRGDTTM; break;
				case "CHRGDTTMTO" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.CHRGDTTMTO; break;
				case "COMMENTS" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.COMMENTS; break;
				case "COSTKEY" : oReturn = _groupInspectionExtraItemCostBaseData.COSTKEY; break;
				case "DSTBGTKEY" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.DSTBGTKEY; break;
				case "EXTRAITEM" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.EXTRAITEM; break;
				case "GRPINSPKEY" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.GRPINSPKEY; break;
				case "MODBY" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.MODBY; break;
				case "MODDTTM" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.MODDTTM; break;
				case "RATE" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.RATE; break;
				case "SRCBGTKEY" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.SRCBGTKEY; break;
				case "TOTCOST" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.TOTCOST; break;
				case "USAGE" : if (CanAutoLoad(name)) { LoadByKey(); } oReturn = _groupInspectionExtraItemCostBaseData.USAGE; break;
				default : oReturn = base.GetDataValue(name); break;
			}
			return oReturn;
		}

/// <summary>
		/// Sets the default values for this object that are not null.
		/// </summary>
		override public void SetDefaultValues()
		{
			_groupInspectionExtraItemCostBaseData.ADDBY = NullDefault.StringDefault; //NS
			_groupInspectionExtraItemCostBaseData.ADDDTTM = NullDefault.DateTimeDefault; //NS
			_groupInspectionExtraItemCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault; //NS
			_groupInspectionExtraItemCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault; //NS
			_groupInspectionExtraItemCostBaseData.COMMENTS = NullDefault.StringDefault; //NS
			_groupInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
			_groupInspectionExtraItemCostBaseData.DSTBGTKEY = NullDefault.IntDefault; //NN
			_groupInspectionExtraItemCostBaseData.EXTRAITEM = NullDefault.StringDefault; //NN
			_groupInspectionExtraItemCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			_groupInspectionExtraItemCostBaseData.MODBY = NullDefault.StringDefault; //NS
			_groupInspectionExtraItemCostBaseData.MODDTTM = NullDefault.DateTimeDefault; //NS
			_groupInspectionExtraItemCostBaseData.RATE = NullDefault.DecimalDefault; //NS
			_groupInspectionExtraItemCostBaseData.SRCBGTKEY = NullDefault.IntDefault; //NN
			_groupInspectionExtraItemCostBaseData.TOTCOST = NullDefault.DecimalDefault; //NS
			_groupInspectionExtraItemCostBaseData.USAGE = NullDefault.DoubleDefault; //NS
			base.SetDefaultValues();

		}

		#region Local lockers
		/// <summary>
		/// Static object for locking the schema table for defining it.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		#endregion
	}
}
