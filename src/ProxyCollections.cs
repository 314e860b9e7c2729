using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utilities;
using Welririx.Core.Data.Util;
namespace Welririx.AssetManagement
{
    /// <summary>
    ///<para><b>Collection of <see cref="InspectionTypeFEQ"/></b></para>
    ///</summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
    public class InspectionTypeFEQCollectionBase : Welririx.Core.Business.ComponentCollection, IInspectionTypeFEQCollectionBase
    {
        InspectionTypeFEQBase.InspectionTypeFEQBaseData _inspectionTypeFEQBaseData = new InspectionTypeFEQBase.InspectionTypeFEQBaseData();
        public InspectionTypeFEQCollectionBase()
        {
            m_sTableName = "INSPTYPEFEQ";
            KeyColumns.Add( new DBRef(m_sTableName, "INSPTYPEFEQKEY") );
            SetDefaultValues();
        }
        public InspectionTypeFEQCollectionBase(SerializationInfo info, StreamingContext context) :base (info, context)
        {
            m_sTableName = "INSPTYPEFEQ";
            KeyColumns.Add( new DBRef(m_sTableName, "INSPTYPEFEQKEY") );
            SetDefaultValues();
        }
        protected override string ChildMoniker { get { return "Welririx.AssetManagement.InspectionTypeFEQ"; } }
        public virtual int AssetType
        {
            get 
            {
                if ( CanAutoLoad("ASSETTYPE")) LoadByKey();
                return _inspectionTypeFEQBaseData.ASSETTYPE;
            }
            set
            {
                if ( CanAutoLoad("ASSETTYPE")) LoadByKey();
                bool bNotify = false;
                if (_inspectionTypeFEQBaseData.ASSETTYPE != value)
                { 
                    _inspectionTypeFEQBaseData.SetDirty("ASSETTYPE"); 
                    bNotify = true; 
                }
                if (IsEmptyValue(value))
                {
                    _inspectionTypeFEQBaseData.SetNull("ASSETTYPE");
                    _inspectionTypeFEQBaseData.ASSETTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeFEQBaseData.SetNotNull("ASSETTYPE");
                    _inspectionTypeFEQBaseData.ASSETTYPE = value;
                }
                if( bNotify )
                { 
                    InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeFEQBaseData.ASSETTYPE ); 
                }
            }
        }
        public virtual string FEQCODE
        {
            get 
            {
                if ( CanAutoLoad("FEQCODE")) LoadByKey();
                return _inspectionTypeFEQBaseData.FEQCODE;
            }
            set
            {
                if ( CanAutoLoad("FEQCODE")) LoadByKey();
                bool bNotify = false;
                if (_inspectionTypeFEQBaseData.FEQCODE != value)
                { 
                    _inspectionTypeFEQBaseData.SetDirty("FEQCODE"); 
                    bNotify = true; 
                }
                if (IsEmptyValue(value))
                {
                    _inspectionTypeFEQBaseData.SetNull("FEQCODE");
                    _inspectionTypeFEQBaseData.FEQCODE = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypeFEQBaseData.SetNotNull("FEQCODE");
                    _inspectionTypeFEQBaseData.FEQCODE = value;
                }
                if( bNotify )
                { 
                    InternalOnPropertyChanged("FEQCODE", _inspectionTypeFEQBaseData.FEQCODE ); 
                }
            }
        }
        public virtual int FleetEquipmentKey
        {
            get { return _inspectionTypeFEQBaseData.INSPTYPEFEQKEY; }
            set
            {
                bool bNotify = false;
                bool bFieldInfoNotify = false;
                if (_inspectionTypeFEQBaseData.INSPTYPEFEQKEY != value)
                {
                    _inspectionTypeFEQBaseData.SetDirty("INSPTYPEFEQKEY");
                    bFieldInfoNotify = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionTypeFEQBaseData.SetNull("INSPTYPEFEQKEY");
                    _inspectionTypeFEQBaseData.INSPTYPEFEQKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeFEQBaseData.SetNotNull("INSPTYPEFEQKEY");
                    _inspectionTypeFEQBaseData.INSPTYPEFEQKEY = value;
                }
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bFieldInfoNotify)
                {
                    InternalOnPropertyChanged("INSPTYPEFEQKEY", _inspectionTypeFEQBaseData.INSPTYPEFEQKEY);
                }
            }
        }
        public override string SystemLicense { get { return "Asset Management"; } }
        [ClientVisibility (ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore { get { return _inspectionTypeFEQBaseData;  }  }
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ASSETTYPE" :
                {
                    if ( CanAutoLoad(name) ) LoadByKey();
                    oValue = _inspectionTypeFEQBaseData.ASSETTYPE;
                    break;
                }
                case "FEQCODE" :
                {
                    if ( CanAutoLoad(name) ) LoadByKey();
                    oValue = _inspectionTypeFEQBaseData.FEQCODE;
                    break;
                }
                case "INSPTYPEFEQKEY" :
                {
                    oValue = _inspectionTypeFEQBaseData.INSPTYPEFEQKEY;
                    break;
                }
                default:
                {
                    oValue = base.GetDataValue(name);
                    break;
                }
            }
            return oValue;
        }
		///<summary>
		/// Gets the schema table for this component.
		///</summary>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return InspectionTypeFEQBase.GetSchemaTable( out oTable );
		}

		///<summary>
		/// Gets the schema table for this component.
		///</summary>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return InspectionTypeFEQBase.GetSchemaTable( out oTable );
		}
         public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ASSETTYPE" :
                {
                    if ( CanAutoLoad(name) ) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _inspectionTypeFEQBaseData.ASSETTYPE)
                        { 
                            _inspectionTypeFEQBaseData.SetDirty("ASSETTYPE");
                            _inspectionTypeFEQBaseData.ASSETTYPE = (int)value; 
                            InternalOnPropertyChanged("ASSETTYPE", _inspectionTypeFEQBaseData.ASSETTYPE); 
                        }
                        if (IsEmptyValue(value))
                            _inspectionTypeFEQBaseData.SetNull("ASSETTYPE");
                        else
                            _inspectionTypeFEQBaseData.SetNotNull("ASSETTYPE");
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "FEQCODE" :
                {
                    if ( CanAutoLoad(name) ) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionTypeFEQBaseData.FEQCODE)
                        { 
                            _inspectionTypeFEQBaseData.SetDirty("FEQCODE");
                            _inspectionTypeFEQBaseData.FEQCODE = (string)value; 
                            InternalOnPropertyChanged("FEQCODE", _inspectionTypeFEQBaseData.FEQCODE); 
                        }
                        if (IsEmptyValue(value))
                            _inspectionTypeFEQBaseData.SetNull("FEQCODE");
                        else
                            _inspectionTypeFEQBaseData.SetNotNull("FEQCODE");
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "INSPTYPEFEQKEY" :
                {
                    if (value is int)
                    {
                        if ((int)value != _inspectionTypeFEQBaseData.INSPTYPEFEQKEY)
                        {
                            _inspectionTypeFEQBaseData.SetDirty("INSPTYPEFEQKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionTypeFEQBaseData.INSPTYPEFEQKEY = (int)value; 
                            NotifyParent();
                            InternalOnPropertyChanged("INSPTYPEFEQKEY", _inspectionTypeFEQBaseData.INSPTYPEFEQKEY); 
                        }
                        if (IsEmptyValue(value))
                            _inspectionTypeFEQBaseData.SetNull("INSPTYPEFEQKEY");
                        else
                            _inspectionTypeFEQBaseData.SetNotNull("INSPTYPEFEQKEY");
                    }
                    else
                    {
                        oResult = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                default:
                {
                    oResult = base.SetDataValue(name, value);
                    break;
                }
            }
            return oResult;
        }	
		public override void SetDefaultValues()
		{
					_inspectionTypeFEQBaseData.ADDBY = NullDefault.StringDefault;
					_inspectionTypeFEQBaseData.ADDDTTM = NullDefault.DateTimeDefault;
					_inspectionTypeFEQBaseData.ASSETTYPE = NullDefault.IntDefault;
					_inspectionTypeFEQBaseData.FEQCODE = NullDefault.StringDefault;
					_inspectionTypeFEQBaseData.INSPECTIONSRC = "S";
					_inspectionTypeFEQBaseData.INSPTYPEFEQKEY = NullDefault.IntDefault;
					_inspectionTypeFEQBaseData.INSPTYPEKEY = NullDefault.IntDefault;
					_inspectionTypeFEQBaseData.MODBY = NullDefault.StringDefault;
					_inspectionTypeFEQBaseData.MODDTTM = NullDefault.DateTimeDefault;
					_inspectionTypeFEQBaseData.QTYREQD = NullDefault.DoubleDefault;
					_inspectionTypeFEQBaseData.STDUSG = NullDefault.DoubleDefault;
			base.SetDefaultValues();
        }
    } //End of class InspectionTypeFEQCollectionBase

    ///<summary>
    /// Collection of <see cref="InspectionTypeFEQ"/>
    ///</summary>
    [Serializable()]
    public class InspectionTypeFEQCollection : InspectionTypeFEQCollectionBase, IInspectionTypeFEQCollection
    {
        public InspectionTypeFEQCollection() : base() {}
        public InspectionTypeFEQCollection(SerializationInfo info, StreamingContext context) :base (info, context) {}
    }
}
