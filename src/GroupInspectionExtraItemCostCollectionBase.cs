using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Exceptions;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	[GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
   	public class GroupInspectionExtraItemCostCollectionBase: ComponentCollection, IGroupInspectionExtraItemCostCollectionBase
	{
		#region  -- private data and constants --


		private GroupInspectionExtraItemCostBase.GroupInspectionExtraItemCostBaseData _groupInspectionExtraItemCostBaseData = new GroupInspectionExtraItemCostBase.GroupInspectionExtraItemCostBaseData();



		#endregion

		#region  -- construction and disposal --
		
		public GroupInspectionExtraItemCostCollectionBase() 
		{
            //Set the table in the base class prior to SetDefaultValues() being called
            m_sTableName = "GRPINSPCOSTXTRA";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GRPINSPKEY","GROUPINSPKEY","GROUPINSP"));
            SetDefaultValues(); 
		}
		public GroupInspectionExtraItemCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
            //Set the table in the base class prior to SetDefaultValues() being called
            m_sTableName = "GRPINSPCOSTXTRA";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GRPINSPKEY","GROUPINSPKEY","GROUPINSP"));
            SetDefaultValues(); 
		}
		#endregion

		#region  -- public static properties --

        protected override string ChildMoniker
		{
    	    get { return "Welririx.AssetManagement.GroupInspectionExtraItemCost"; }
		}
        #endregion


		#region  -- properties --

		#region CostKey

		public virtual int CostKey
		{
			get 
			{ 
					return _groupInspectionExtraItemCostBaseData.COSTKEY;
			}
			set
			{
				bool oldValWasNull = false;
				bool specialUpdateHook_AfterSet = false;
				if(_groupInspectionExtraItemCostBaseData.COSTKEY != value) 
				{ 
					_groupInspectionExtraItemCostBaseData.SetDirty("COSTKEY");
					specialUpdateHook_AfterSet = true;

					//Force validation to run next time validate is called.
					IsValid = false;
					IsLoaded = false;

					//used for notifying the parents 
					oldValWasNull = true;
				}
				
				if(IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("COSTKEY");

					_groupInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("COSTKEY");

					_groupInspectionExtraItemCostBaseData.COSTKEY =value ;
				}
				
				if(oldValWasNull) NotifyParent();
				if(specialUpdateHook_AfterSet) InternalOnPropertyChanged("COSTKEY", _groupInspectionExtraItemCostBaseData.COSTKEY);

			}
		}
		#endregion

		#region DestinationBudgetKey

		public virtual int DestinationBudgetKey
		{
			get 
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
							return _groupInspectionExtraItemCostBaseData.DSTBGTKEY;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				bool specialUpdateHook_AfterSet = false;
				if(_groupInspectionExtraItemCostBaseData.DSTBGTKEY != value) 
				{ 
					_groupInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");
					specialUpdateHook_AfterSet = true;

				}
				
				if(IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("DSTBGTKEY");

					_groupInspectionExtraItemCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("DSTBGTKEY");

					_groupInspectionExtraItemCostBaseData.DSTBGTKEY =value ;
				}
				
				if(specialUpdateHook_AfterSet) InternalOnPropertyChanged("DSTBGTKEY", _groupInspectionExtraItemCostBaseData.DSTBGTKEY);

			}
		}
		#endregion

		#region ExtraItem

		public virtual string ExtraItem
		{
			get 
			{
				if (CanAutoLoad("EXTRAITEM"))
				{
					LoadByKey();
				}
							return _groupInspectionExtraItemCostBaseData.EXTRAITEM;
			}
			set
			{
				if (CanAutoLoad("EXTRAITEM"))
				{
					LoadByKey();
				}
				bool specialUpdateHook_AfterSet = false;
				if(_groupInspectionExtraItemCostBaseData.EXTRAITEM != value) 
				{ 
					_groupInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");
					specialUpdateHook_AfterSet = true;

				}
				
				if(IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("EXTRAITEM");

					_groupInspectionExtraItemCostBaseData.EXTRAITEM = NullDefault.StringDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("EXTRAITEM");

					_groupInspectionExtraItemCostBaseData.EXTRAITEM =value ;
				}
				
				if(specialUpdateHook_AfterSet) InternalOnPropertyChanged("EXTRAITEM", _groupInspectionExtraItemCostBaseData.EXTRAITEM);

			}
		}
		#endregion

		#region GroupInspection

		public virtual int GroupInspection
		{
			get 
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
							return _groupInspectionExtraItemCostBaseData.GRPINSPKEY;
			}
			set
			{
				if (CanAutoLoad("GRPINSPKEY"))
				{
					LoadByKey();
				}
				bool specialUpdateHook_AfterSet = false;
				if(_groupInspectionExtraItemCostBaseData.GRPINSPKEY != value) 
				{ 
					_groupInspectionExtraItemCostBaseData.SetDirty("GRPINSPKEY");
					specialUpdateHook_AfterSet = true;

				}
				
				if(IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("GRPINSPKEY");

					_groupInspectionExtraItemCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("GRPINSPKEY");

					_groupInspectionExtraItemCostBaseData.GRPINSPKEY =value ;
				}
				
				if(specialUpdateHook_AfterSet) InternalOnPropertyChanged("GRPINSPKEY", _groupInspectionExtraItemCostBaseData.GRPINSPKEY);

			}
		}
		#endregion

		#region SourceBudgetKey

		public virtual int SourceBudgetKey
		{
			get 
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
							return _groupInspectionExtraItemCostBaseData.SRCBGTKEY;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				bool specialUpdateHook_AfterSet = false;
				if(_groupInspectionExtraItemCostBaseData.SRCBGTKEY != value) 
				{ 
					_groupInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");
					specialUpdateHook_AfterSet = true;

				}
				
				if(IsEmptyValue(value))
				{
					_groupInspectionExtraItemCostBaseData.SetNull("SRCBGTKEY");

					_groupInspectionExtraItemCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupInspectionExtraItemCostBaseData.SetNotNull("SRCBGTKEY");

					_groupInspectionExtraItemCostBaseData.SRCBGTKEY =value ;
				}
				
				if(specialUpdateHook_AfterSet) InternalOnPropertyChanged("SRCBGTKEY", _groupInspectionExtraItemCostBaseData.SRCBGTKEY);

			}
		}
		#endregion
		#region SystemLicense

        public override string SystemLicense
		{
		    get {return "Asset Management";}
		}
		#endregion


		/// <summary>
		///  This section contains the data from the database for the list of properties in this class
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
		{
		    get 
        	{
        		return _groupInspectionExtraItemCostBaseData; 
        	}
		}


		#endregion

		#region  -- object indexer --

        public override object GetDataValue(string name)
		{
            object value = null;
			switch (name.ToUpper())
			{
                case "COSTKEY":               
					value = _groupInspectionExtraItemCostBaseData.COSTKEY;
                    break;
                case "DSTBGTKEY":               
                    if (CanAutoLoad(name)) { LoadByKey(); }
					value = _groupInspectionExtraItemCostBaseData.DSTBGTKEY;
                    break;
                case "EXTRAITEM":               
                    if (CanAutoLoad(name)) { LoadByKey(); }
					value = _groupInspectionExtraItemCostBaseData.EXTRAITEM;
                    break;
                case "GRPINSPKEY":               
                    if (CanAutoLoad(name)) { LoadByKey(); }
					value = _groupInspectionExtraItemCostBaseData.GRPINSPKEY;
                    break;
                case "SRCBGTKEY":               
                    if (CanAutoLoad(name)) { LoadByKey(); }
					value = _groupInspectionExtraItemCostBaseData.SRCBGTKEY;
                    break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
        }


		#endregion

		#region  -- public methods --

		#region  -- schema table methods --
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
           return GroupInspectionExtraItemCostBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GroupInspectionExtraItemCostBase.GetSchemaTable(out oTable);
        }

		#endregion

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

			switch (name.ToUpper())
			{
                case "COSTKEY":
					if(value is int)
					{
	                    if ((int)value != _groupInspectionExtraItemCostBaseData.COSTKEY)
	                    {
	                        _groupInspectionExtraItemCostBaseData.SetDirty("COSTKEY");

	                        //Force validation to run next time validate is called.
	                        IsValid = false;
	                        IsLoaded = false;

	                        _groupInspectionExtraItemCostBaseData.COSTKEY = (int)value ;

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
	                    oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
	                	    LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

					if(value is int)
					{
	                    if ((int)value != _groupInspectionExtraItemCostBaseData.DSTBGTKEY)
	                    {
	                        _groupInspectionExtraItemCostBaseData.SetDirty("DSTBGTKEY");

	                        _groupInspectionExtraItemCostBaseData.DSTBGTKEY = (int)value ;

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
	                    oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
	                	    LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

                    break;
                case "EXTRAITEM":
                    if (CanAutoLoad(name)) { LoadByKey(); }

					if(value is string)
					{
	                    if ((string)value != _groupInspectionExtraItemCostBaseData.EXTRAITEM)
	                    {
	                        _groupInspectionExtraItemCostBaseData.SetDirty("EXTRAITEM");

	                        _groupInspectionExtraItemCostBaseData.EXTRAITEM = (string)value ;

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
	                    oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
	                	    LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

                    break;
                case "GRPINSPKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

					if(value is int)
					{
	                    if ((int)value != _groupInspectionExtraItemCostBaseData.GRPINSPKEY)
	                    {
	                        _groupInspectionExtraItemCostBaseData.SetDirty("GRPINSPKEY");

	                        _groupInspectionExtraItemCostBaseData.GRPINSPKEY = (int)value ;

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
	                    oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
	                	    LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

					if(value is int)
					{
	                    if ((int)value != _groupInspectionExtraItemCostBaseData.SRCBGTKEY)
	                    {
	                        _groupInspectionExtraItemCostBaseData.SetDirty("SRCBGTKEY");

	                        _groupInspectionExtraItemCostBaseData.SRCBGTKEY = (int)value ;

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
	                    oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
	                	    LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

                    break;				
			    default:
                    oResult = base.SetDataValue(name, value);
                    break;
			}

    		return oResult;
        }
		#endregion

		#region  -- set default values --

		public override void SetDefaultValues()
		{
			_groupInspectionExtraItemCostBaseData.ADDBY = NullDefault.StringDefault;
			_groupInspectionExtraItemCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupInspectionExtraItemCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_groupInspectionExtraItemCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_groupInspectionExtraItemCostBaseData.COMMENTS = NullDefault.StringDefault;
			_groupInspectionExtraItemCostBaseData.COSTKEY = NullDefault.IntDefault;
			_groupInspectionExtraItemCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_groupInspectionExtraItemCostBaseData.EXTRAITEM = NullDefault.StringDefault;
			_groupInspectionExtraItemCostBaseData.GRPINSPKEY = NullDefault.IntDefault;
			_groupInspectionExtraItemCostBaseData.MODBY = NullDefault.StringDefault;
			_groupInspectionExtraItemCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_groupInspectionExtraItemCostBaseData.RATE = NullDefault.DecimalDefault;
			_groupInspectionExtraItemCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_groupInspectionExtraItemCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_groupInspectionExtraItemCostBaseData.USAGE = NullDefault.DoubleDefault;
            base.SetDefaultValues();
		}

		#endregion
	}
}
