namespace Welririx.AssetManagement {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Validation;
    using Welririx.Core.Diagnostics;
    using Welririx.Shared;
	using Welririx.Foundation;
	using Welririx.ProviderCore;
    using Welririx.Core.LicManager;
    using Welririx.Core.ObjectCache;
    using Welririx.Core.Attachments;
    using Attachments;
    using Welririx.Core.BatchManager;
    using Welririx.Core.BatchManager.Generation;
    using Welririx.Core.Environment;
    using Welririx.Core.Security.ObjectBase;
    using Welririx.Core.VelocityProperties;
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionAttachmentCollectionBase : Welririx.Core.Attachments.AttachmentLinkCollection, Welririx.AssetManagement.IInspectionAttachmentCollectionBase {
        private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBase.InspectionAttachmentBaseData();
        public InspectionAttachmentCollectionBase() {
            m_sTableName = "ATTCHMTINSP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPKEY"));
            this.SetDefaultValues();
        }
        // Required by the ISerializable interface.
        public InspectionAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "ATTCHMTINSP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPKEY"));
            this.SetDefaultValues();
        }
        protected override string ChildMoniker {
            get {
                return "Welririx.AssetManagement.InspectionAttachment";
            }
        }
        public virtual int Attachment {
            get {
                return _inspectionAttachmentBaseData.ATTCHMTKEY;
            }
            set {
                bool valueSet = false;
                bool bRaiseEvent = false;
                if (_inspectionAttachmentBaseData.ATTCHMTKEY != value) {
                    _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    bRaiseEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueSet = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                    _inspectionAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                } else {
                    _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    _inspectionAttachmentBaseData.ATTCHMTKEY = value;
                }
                if (valueSet) {
                    this.NotifyParent();
                }
                if (bRaiseEvent) {
                    this.InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
                }
            }
        }
        public virtual int Inspection {
            get {
                return _inspectionAttachmentBaseData.INSPKEY;
            }
            set {
                bool valueSet = false;
                bool bRaiseEvent = false;
                if (_inspectionAttachmentBaseData.INSPKEY != value) {
                    _inspectionAttachmentBaseData.SetDirty("INSPKEY");
                    bRaiseEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueSet = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionAttachmentBaseData.SetNull("INSPKEY");
                    _inspectionAttachmentBaseData.INSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                } else {
                    _inspectionAttachmentBaseData.SetNotNull("INSPKEY");
                    _inspectionAttachmentBaseData.INSPKEY = value;
                }
                if (valueSet) {
                    this.NotifyParent();
                }
                if (bRaiseEvent) {
                    this.InternalOnPropertyChanged("INSPKEY", _inspectionAttachmentBaseData.INSPKEY);
                }
            }
        }
        public override string SystemLicense {
            get {
                return "Asset Management";
            }
        }
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _inspectionAttachmentBaseData;
            }
        }
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ATTCHMTKEY":
                    result = _inspectionAttachmentBaseData.ATTCHMTKEY;
                    break;
                case "INSPKEY":
                    result = _inspectionAttachmentBaseData.INSPKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            return InspectionAttachmentBase.GetSchemaTable(out oTable);
        }
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            oTable = null;
            return InspectionAttachmentBase.GetSchemaTable(out oTable);
        }
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ATTCHMTKEY": {
                    if (value is int) {
                        if (((int)value) != _inspectionAttachmentBaseData.ATTCHMTKEY) {
                            _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _inspectionAttachmentBaseData.ATTCHMTKEY = ((int)value);
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                        } else {
                            _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                        }
                    } else {
                        result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "INSPKEY": {
                    if (value is int) {
                        if (((int)value) != _inspectionAttachmentBaseData.INSPKEY) {
                            _inspectionAttachmentBaseData.SetDirty("INSPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _inspectionAttachmentBaseData.INSPKEY = ((int)value);
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("INSPKEY", _inspectionAttachmentBaseData.INSPKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _inspectionAttachmentBaseData.SetNull("INSPKEY");
                        } else {
                            _inspectionAttachmentBaseData.SetNotNull("INSPKEY");
                        }
                    } else {
                        result = new Welririx.Core.Result(Welririx.Core.ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }
                default: {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }
            return result;
        }
        public override void SetDefaultValues() {
            _inspectionAttachmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _inspectionAttachmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _inspectionAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _inspectionAttachmentBaseData.DEFATTCHMT = Welririx.Core.Business.NullDefault.StringDefault;
            _inspectionAttachmentBaseData.INSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _inspectionAttachmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _inspectionAttachmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
    [Serializable()]
    public class InspectionAttachmentCollection : Welririx.AssetManagement.InspectionAttachmentCollectionBase, Welririx.AssetManagement.IInspectionAttachmentCollection {
        public InspectionAttachmentCollection() {
        }
        // Required by the ISerializable interface.
        public InspectionAttachmentCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
}
