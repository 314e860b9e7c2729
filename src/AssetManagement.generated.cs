using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
#region _AssetAttachmentCollectionBase

  [GeneratedCode("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class AssetAttachmentCollectionBase : AttachmentLinkCollection, IAssetAttachmentCollectionBase
  {
    AssetAttachmentBase.AssetAttachmentBaseData _assetAttachmentBaseData = new AssetAttachmentBase.AssetAttachmentBaseData();

    #region Constructors

    public AssetAttachmentCollectionBase()
    {
      m_sTableName = "ATTCHMTCOMP";

      this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
      this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }

    public AssetAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "ATTCHMTCOMP";

      this.KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
      this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
      SetDefaultValues();
    }
    #endregion

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.AssetManagement.AssetAttachment";
      }
    }

    public virtual int Asset
    {
      get
      {
        return _assetAttachmentBaseData.COMPKEY;
      }

      set
      {
        bool notParent = false;
        bool notify = false;

        if (_assetAttachmentBaseData.COMPKEY != value)
        {
          _assetAttachmentBaseData.SetDirty("COMPKEY");
          notify = true;
          IsValid = false;
          IsLoaded = false;
          notParent = true;
        }

		    if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _assetAttachmentBaseData.SetNull("COMPKEY");
          _assetAttachmentBaseData.COMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetAttachmentBaseData.SetNotNull("COMPKEY");
          _assetAttachmentBaseData.COMPKEY = value;
        }

        if (notParent)
        {
          NotifyParent();
        }

        if (notify)
        {
          InternalOnPropertyChanged("COMPKEY", _assetAttachmentBaseData.COMPKEY);
        }
      }
    }

    public virtual int Attachment
    {
      get
      {
        return _assetAttachmentBaseData.ATTCHMTKEY;
      }

      set
      {
        bool notParent = false;
        bool notify = false;

        if (_assetAttachmentBaseData.ATTCHMTKEY != value)
        {
          _assetAttachmentBaseData.SetDirty("ATTCHMTKEY");
          notify = true;
          IsValid = false;
          IsLoaded = false;
          notParent = true;
        }

		    if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _assetAttachmentBaseData.SetNull("ATTCHMTKEY");
          _assetAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
        }
        else
        {
          _assetAttachmentBaseData.SetNotNull("ATTCHMTKEY");
          _assetAttachmentBaseData.ATTCHMTKEY = value;
        }

        if (notParent)
        {
          NotifyParent();
        }

        if (notify)
        {
          InternalOnPropertyChanged("ATTCHMTKEY", _assetAttachmentBaseData.ATTCHMTKEY);
        }
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "Asset Management";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _assetAttachmentBaseData;
      }
    }

    public override object GetDataValue(string name)
    {
      object oValue = null;
      switch (name.ToUpper())
      {
        case "ATTCHMTKEY":
          oValue = _assetAttachmentBaseData.ATTCHMTKEY;
          break;
        case "COMPKEY":
          oValue = _assetAttachmentBaseData.COMPKEY;
          break;
        default:
          oValue = base.GetDataValue(name);
          break;
      }
      return oValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return AssetAttachmentBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return AssetAttachmentBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "ATTCHMTKEY":
          if (value is int)
          {
            if ((int)value != _assetAttachmentBaseData.ATTCHMTKEY)
            {
              _assetAttachmentBaseData.SetDirty("ATTCHMTKEY");
              IsValid = false;
              IsLoaded = false;
              _assetAttachmentBaseData.ATTCHMTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("ATTCHMTKEY", _assetAttachmentBaseData.ATTCHMTKEY);
            }

            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _assetAttachmentBaseData.SetNull("ATTCHMTKEY");
            }
            else
            {
              _assetAttachmentBaseData.SetNotNull("ATTCHMTKEY");
            }
          }
          else
          {
            oResult = new Result(ResultCode.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "COMPKEY":
          if (value is int)
          {
            if ((int)value != _assetAttachmentBaseData.COMPKEY)
            {
              _assetAttachmentBaseData.SetDirty("COMPKEY");
              IsValid = false;
              IsLoaded = false;
              _assetAttachmentBaseData.COMPKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("COMPKEY", _assetAttachmentBaseData.COMPKEY);
            }

            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _assetAttachmentBaseData.SetNull("COMPKEY");
            }
            else
            {
              _assetAttachmentBaseData.SetNotNull("COMPKEY");
            }
          }
          else
          {
            oResult = new Result(ResultCode.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }

    public override void SetDefaultValues()
    {
      _assetAttachmentBaseData.ADDBY = NullDefault.StringDefault;
      _assetAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _assetAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
      _assetAttachmentBaseData.COMPKEY = NullDefault.IntDefault;
      _assetAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
      _assetAttachmentBaseData.MODBY = NullDefault.StringDefault;
      _assetAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  } // class _AssetAttachmentCollectionBase
#endregion

#region AssetAttachmentCollection

  [Serializable()]
  public class AssetAttachmentCollection : AssetAttachmentCollectionBase, IAssetAttachmentCollection
  {

    #region Constructor

    public AssetAttachmentCollection()
    {
    }

    public AssetAttachmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    #endregion Constructors
  } // class AssetAttachmentCollection
#endregion
} // namespace Welririx.AssetManagement
