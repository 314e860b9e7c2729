using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// An class representing the business component commonly known as: AssetSafetyMessages. </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class AssetSafetyMessagesBase : Welririx.Core.Business.Component, Welririx.AssetManagement.IAssetSafetyMessagesBase
	{

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new Object();


		/// <summary>
		/// A data structure that stores the business components column values.
		/// For internal component use only. </summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
		public class AssetSafetyMessagesBaseData : ComponentData<AssetSafetyMessagesBaseData>
		{


			public string ADDBY;
			public DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public Int32 COMPKEY;
			public DateTime EXPDATE;
			public Int32 INDEXNO;
			public string MODBY;
			public DateTime MODDTTM;
			public string SAFECODE;
			public Int32 SAFEMSGKEY;

			public AssetSafetyMessagesBaseData():base(11)
			{
			}

			public override Int32 GetColumnIndex(String name)
			{

				Int32 index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "COMMENTS":
						index = 2;
						break;
					case "COMMENTS_SEARCH":
						index = 3;
						break;
					case "COMPKEY":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "INDEXNO":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
					case "SAFECODE":
						index = 9;
						break;
					case "SAFEMSGKEY":
						index = 10;
						break;
				}

				return index;

			}

			protected override void Copy(AssetSafetyMessagesBaseData from, AssetSafetyMessagesBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.EXPDATE = from.EXPDATE;
				to.INDEXNO = from.INDEXNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SAFECODE = from.SAFECODE;
				to.SAFEMSGKEY = from.SAFEMSGKEY;
			}
		}

		private AssetSafetyMessagesBaseData _assetSafetyMessagesBaseData = new AssetSafetyMessagesBaseData();


		/// <summary>
		/// Standard constructor.
		/// For internal component use only. </summary>
		public AssetSafetyMessagesBase():base()
		{
			m_sTableName = "COMPSAFETYMESSAGE";

			KeyColumns.Add(new DBRef(m_sTableName, "SAFEMSGKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Standard constructor.
		/// For internal component use only. </summary>
		public AssetSafetyMessagesBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			m_sTableName = "COMPSAFETYMESSAGE";


			KeyColumns.Add(new DBRef(m_sTableName, "SAFEMSGKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Gets or sets the component associated with: Welririx.AssetManagement.IAsset</summary>
		public virtual IAsset Asset
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					base.LoadByKey();
				}

				Result oResult = null;
					IComponent oMarkerObject = null;

				if (_assetSafetyMessagesBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_assetSafetyMessagesBaseData.COMPKEY = 1;
					_assetSafetyMessagesBaseData.SetNotNull("COMPKEY");
				}

				oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oMarkerObject, true);

				if ((oResult[0].Code == ResultCode.NewInstance))
				{
					((IAssetBase) (IAsset)oMarkerObject).AssetKey = _assetSafetyMessagesBaseData.COMPKEY;
				}
				else if (oMarkerObject != null )
				{
					_assetSafetyMessagesBaseData.COMPKEY = ((IAssetBase) (IAsset)oMarkerObject).AssetKey;
					this.InternalOnPropertyChanged("COMPKEY", _assetSafetyMessagesBaseData.COMPKEY);
				}

				return (IAsset)oMarkerObject;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					base.LoadByKey();
				}

				bool changed = false;

				if (((value == null) && (_assetSafetyMessagesBaseData.COMPKEY != NullDefault.IntDefault)) || ((value != null) &&  (_assetSafetyMessagesBaseData.COMPKEY != ((IAssetBase) value).AssetKey)))
				{

					_assetSafetyMessagesBaseData.SetDirty("COMPKEY");

					changed = true;
				}

				if ((value == null) || (((IAssetBase) value).AssetKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_assetSafetyMessagesBaseData.COMPKEY = 1;

				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_assetSafetyMessagesBaseData.COMPKEY = ((IAssetBase) value).AssetKey;
				}

				_assetSafetyMessagesBaseData.SetNotNull("COMPKEY");

				if (changed)
				{
					this.InternalOnPropertyChanged("COMPKEY", _assetSafetyMessagesBaseData.COMPKEY);
				}

			}
		}

		/// <summary>
		/// Gets or sets the component associated with: Welririx.AssetManagement.ISafetyMessage</summary>
		public virtual ISafetyMessage Code
		{
			get
			{
				if (this.CanAutoLoad("SAFECODE"))
				{
					base.LoadByKey();
				}

				Result oResult = null;
					IComponent oMarkerObject = null;

				if (_assetSafetyMessagesBaseData.SAFECODE == NullDefault.StringDefault)
				{
					_assetSafetyMessagesBaseData.SAFECODE = " ";
					_assetSafetyMessagesBaseData.SetNotNull("SAFECODE");
				}

				oResult = GetChild("Welririx.AssetManagement.SafetyMessage", "Code", ref oMarkerObject, true);

				if ((oResult[0].Code == ResultCode.NewInstance))
				{
					((IComponentCode) (ISafetyMessage)oMarkerObject).Code = _assetSafetyMessagesBaseData.SAFECODE;
				}
				else if (oMarkerObject != null )
				{
					_assetSafetyMessagesBaseData.SAFECODE = ((IComponentCode) (ISafetyMessage)oMarkerObject).Code;
					this.InternalOnPropertyChanged("SAFECODE", _assetSafetyMessagesBaseData.SAFECODE);
				}

				return (ISafetyMessage)oMarkerObject;
			}
			set
			{
				if (this.CanAutoLoad("SAFECODE"))
				{
					base.LoadByKey();
				}

				bool changed = false;

				if (((value == null) && (_assetSafetyMessagesBaseData.SAFECODE != NullDefault.StringDefault)) || ((value != null) &&  (_assetSafetyMessagesBaseData.SAFECODE != ((IComponentCode) value).Code)))
				{

					_assetSafetyMessagesBaseData.SetDirty("SAFECODE");

					changed = true;
				}

				if ((value == null) || (((IComponentCode) value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.SafetyMessage", "Code");
					_assetSafetyMessagesBaseData.SAFECODE = " ";

				}
				else
				{
					SetChild("Welririx.AssetManagement.SafetyMessage", "Code", value);
					_assetSafetyMessagesBaseData.SAFECODE = ((IComponentCode) value).Code;
				}

				_assetSafetyMessagesBaseData.SetNotNull("SAFECODE");

				if (changed)
				{
					this.InternalOnPropertyChanged("SAFECODE", _assetSafetyMessagesBaseData.SAFECODE);
				}

			}
		}

		/// <summary>
		/// Comments </summary>
		public virtual System.String Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}

				return _assetSafetyMessagesBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}

				bool changed = false;

				if (_assetSafetyMessagesBaseData.COMMENTS != value)
				{

					_assetSafetyMessagesBaseData.SetDirty("COMMENTS");

					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetSafetyMessagesBaseData.SetNull("COMMENTS");
					_assetSafetyMessagesBaseData.COMMENTS = NullDefault.StringDefault;


				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("COMMENTS");
					_assetSafetyMessagesBaseData.COMMENTS = value;

				}

				if (changed)
				{
					this.InternalOnPropertyChanged("COMMENTS", _assetSafetyMessagesBaseData.COMMENTS);
				}

			}
		}

		/// <summary>
		/// End Date </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					base.LoadByKey();
				}

				return _assetSafetyMessagesBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					base.LoadByKey();
				}

				bool changed = false;

				if (_assetSafetyMessagesBaseData.EXPDATE != value)
				{

					_assetSafetyMessagesBaseData.SetDirty("EXPDATE");

					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetSafetyMessagesBaseData.SetNull("EXPDATE");
					_assetSafetyMessagesBaseData.EXPDATE = NullDefault.DateTimeDefault;


				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("EXPDATE");
					_assetSafetyMessagesBaseData.EXPDATE = value;

				}

				if (changed)
				{
					this.InternalOnPropertyChanged("EXPDATE", _assetSafetyMessagesBaseData.EXPDATE);
				}

			}
		}

		/// <summary>
		/// The primary unique identifier in the AssetSafetyMessages database table. </summary>
		public virtual System.Int32 SafetyMessageKey
		{
			get
			{
				return _assetSafetyMessagesBaseData.SAFEMSGKEY;
			}
			set
			{
				var isChanged = false;
				var isKeyChanged = false;
				if (_assetSafetyMessagesBaseData.SAFEMSGKEY != value)
				{

					_assetSafetyMessagesBaseData.SetDirty("SAFEMSGKEY");
					isKeyChanged = true;

					IsValid = false;
					IsLoaded = false;

					isChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetSafetyMessagesBaseData.SetNull("SAFEMSGKEY");
					_assetSafetyMessagesBaseData.SAFEMSGKEY = NullDefault.IntDefault;


				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("SAFEMSGKEY");
					_assetSafetyMessagesBaseData.SAFEMSGKEY = value;


				}

				if (isChanged)
				{
					this.NotifyParent();
				}

				if (isKeyChanged)
				{
					this.InternalOnPropertyChanged("SAFEMSGKEY", _assetSafetyMessagesBaseData.SAFEMSGKEY);
				}
			}
		}

		/// <summary>
		/// Sort Order </summary>
		public virtual System.Int32 SortOrder
		{
			get
			{
				if (this.CanAutoLoad("INDEXNO"))
				{
					base.LoadByKey();
				}

				return _assetSafetyMessagesBaseData.INDEXNO;
			}
			set
			{
				if (this.CanAutoLoad("INDEXNO"))
				{
					base.LoadByKey();
				}

				bool changed = false;

				if (_assetSafetyMessagesBaseData.INDEXNO != value)
				{

					_assetSafetyMessagesBaseData.SetDirty("INDEXNO");

					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetSafetyMessagesBaseData.SetNull("INDEXNO");
					_assetSafetyMessagesBaseData.INDEXNO = NullDefault.IntDefault;


				}
				else
				{
					_assetSafetyMessagesBaseData.SetNotNull("INDEXNO");
					_assetSafetyMessagesBaseData.INDEXNO = value;

				}

				if (changed)
				{
					this.InternalOnPropertyChanged("INDEXNO", _assetSafetyMessagesBaseData.INDEXNO);
				}

			}
		}

		/// <summary>
		/// Specifies whether this component is effective or not.
		/// For internal component use only. </summary>
		public override Boolean IsEffective
		{
			get
			{

			 			if (!(ExpireDate == NullDefault.DateTimeDefault))
			{
				return ExpireDate.Date >= System.DateTime.Now.Date;
			}
			return true;

			}
		}

		/// <summary>
		/// Gets the License associated with this component</summary>
		public override System.String SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}

		/// <summary>
		/// A data structure that stores the business components column values.
		/// For internal component use only. </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetSafetyMessagesBaseData;
			}
		}

		/// <summary>
		/// Validates to see if all the required fields are not null
		/// For internal component use only. </summary>
		protected override Result CheckAllRequired()
		{
			Result oReturn = Result.Success;

			//Local result variable
			Result childReturn = Result.Success;

			oReturn = base.CheckAllRequired();

			if (Asset != null)
			{
				childReturn = Asset.CheckRequiredIDs();
			}

			if (Asset.IsNullRec || (IsNull("COMPKEY")) || !childReturn.IsSuccess)
			{
				oReturn = oReturn.Add(childReturn);
				oReturn = oReturn.Add(new Result(7104000,Welririx.Core.ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired","Asset","AssetSafetyMessages")));
			}
			if (Code != null)
			{
				childReturn = Code.CheckRequiredIDs();
			}

			if (Code.IsNullRec || (IsNull("SAFECODE")) || !childReturn.IsSuccess)
			{
				oReturn = oReturn.Add(childReturn);
				oReturn = oReturn.Add(new Result(7104002,Welririx.Core.ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired","Code","AssetSafetyMessages")));
			}
			if (((IsNull("SAFEMSGKEY")) && (ComponentStatus != ComponentProcessStatus.Adding)))
			{
				oReturn = oReturn.Add(new Result(7104004,Welririx.Core.ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired","SafetyMessageKey","AssetSafetyMessages")));
			}
			return oReturn;
		}

		/// <summary>
		/// Validates to see if the foreign key contraint of the parent objects are valid
		/// For internal component use only. </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;

			//Local result variable
			Result childResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (Asset != null)
			{
				childResult = Asset.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7104001,Welririx.Core.ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorInvalidRecord","Asset")));
								oResult = oResult.Add(childResult);
				}
				else if ((IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded))
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
				// this is to ensure this field is prepopulated with data.
				Asset = Asset;
				}
			}
			if (Code != null)
			{
				childResult = Code.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7104003,Welririx.Core.ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorInvalidRecord","Code")));
								oResult = oResult.Add(childResult);
				}
				else if ((IsDirty("SAFECODE") && !Code.IsEffective && Code.IsLoaded))
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "Code")));
				}
				else
				{
				// this is to ensure this field is prepopulated with data.
				Code = Code;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Retrieves the value associated with the column name provided.
		/// For internal component use only. </summary>
		public override object GetDataValue(System.String name)
		{
			object o = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.ADDBY;
				break;

				case "ADDDTTM":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.ADDDTTM;
				break;

				case "COMMENTS":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.COMMENTS;
				break;

				case "COMMENTS_SEARCH":
							o = _assetSafetyMessagesBaseData.COMMENTS_SEARCH;
				break;

				case "COMPKEY":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.COMPKEY;
				break;

				case "EXPDATE":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.EXPDATE;
				break;

				case "INDEXNO":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.INDEXNO;
				break;

				case "MODBY":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.MODBY;
				break;

				case "MODDTTM":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.MODDTTM;
				break;

				case "SAFECODE":
				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
							o = _assetSafetyMessagesBaseData.SAFECODE;
				break;

				case "SAFEMSGKEY":
					o = _assetSafetyMessagesBaseData.SAFEMSGKEY;
				break;
				default:

						o = base.GetDataValue(name);
						break;
			}
			return o;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
	  		  
			if (!oFKRelationships.ContainsKey("FK_COMPSAFETYMESSAGE_COMPKEY1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_COMPSAFETYMESSAGE_COMPKEY";
				relation.FromProdFamAndTable = "AssetManagement.COMPSAFETYMESSAGE";
				relation.FromKey = "COMPKEY";
				relation.ToProdFamAndTable = "AssetManagement.COMP";
				relation.ToKey = "COMPKEY";
				relation.CommonID = "SafetyMessages";
				oFKRelationships.Add("FK_COMPSAFETYMESSAGE_COMPKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_COMPSAFETYMESSAGE_SAFECODE1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_COMPSAFETYMESSAGE_SAFECODE";
				relation.FromProdFamAndTable = "AssetManagement.COMPSAFETYMESSAGE";
				relation.FromKey = "SAFECODE";
				relation.ToProdFamAndTable = "AssetManagement.ASSETSAFETY";
				relation.ToKey = "CODE";
				relation.CommonID = "SafetyMessages";
				oFKRelationships.Add("FK_COMPSAFETYMESSAGE_SAFECODE1", relation);
			}
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "COMPSAFETYMESSAGE";
						oTable.Owner = "AssetManagement";
						oTable.CommonID = "AssetSafetyMessages";
						oTable.ProductFamily = "AssetManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetSafetyMessages";
						oTable.TableType = TableType.Table;

	  					SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length =  30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);

	  					SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length =  0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);

	  					SchemaColumn colCOMPKEY = new SchemaColumn();
						colCOMPKEY.Name = "COMPKEY";
						colCOMPKEY.CommonID = "Asset";
						colCOMPKEY.DataType = "I";
						colCOMPKEY.ParentObject = oTable;
						colCOMPKEY.Length =  0;
						colCOMPKEY.UseSearchOrder = 0;
						colCOMPKEY.ShowSearchOrder = 0;
						colCOMPKEY.DefaultValue = "1";
						colCOMPKEY.HasCheckConstraint = false;
						colCOMPKEY.FKey = "AssetManagement.COMP";
						colCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						colCOMPKEY.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", colCOMPKEY);

	  					SchemaColumn colSAFECODE = new SchemaColumn();
						colSAFECODE.Name = "SAFECODE";
						colSAFECODE.CommonID = "Code";
						colSAFECODE.DataType = "V";
						colSAFECODE.ParentObject = oTable;
						colSAFECODE.Length =  10;
						colSAFECODE.UseSearchOrder = 0;
						colSAFECODE.ShowSearchOrder = 0;
						colSAFECODE.DefaultValue = " ";
						colSAFECODE.HasCheckConstraint = false;
						colSAFECODE.FKey = "AssetManagement.ASSETSAFETY";
						colSAFECODE.FKeyAsCommonID = "AssetManagement.SafetyMessage";
						colSAFECODE.FKeyColName = "CODE";
						oTable.Columns.Add("SAFECODE", colSAFECODE);

	  					SchemaColumn colCOMMENTS = new SchemaColumn();
						colCOMMENTS.Name = "COMMENTS";
						colCOMMENTS.CommonID = "Comments";
						colCOMMENTS.DataType = "L";
						colCOMMENTS.ParentObject = oTable;
						colCOMMENTS.Length =  0;
						colCOMMENTS.UseSearchOrder = 0;
						colCOMMENTS.ShowSearchOrder = 0;
						colCOMMENTS.DefaultValue = "";
						colCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", colCOMMENTS);

	  					SchemaColumn colCOMMENTS_SEARCH = new SchemaColumn();
						colCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						colCOMMENTS_SEARCH.CommonID = "";
						colCOMMENTS_SEARCH.DataType = "V";
						colCOMMENTS_SEARCH.ParentObject = oTable;
						colCOMMENTS_SEARCH.Length =  2000;
						colCOMMENTS_SEARCH.UseSearchOrder = 0;
						colCOMMENTS_SEARCH.ShowSearchOrder = 0;
						colCOMMENTS_SEARCH.DefaultValue = "";
						colCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", colCOMMENTS_SEARCH);

	  					SchemaColumn colEXPDATE = new SchemaColumn();
						colEXPDATE.Name = "EXPDATE";
						colEXPDATE.CommonID = "ExpireDate";
						colEXPDATE.DataType = "T";
						colEXPDATE.ParentObject = oTable;
						colEXPDATE.Length =  0;
						colEXPDATE.UseSearchOrder = 0;
						colEXPDATE.ShowSearchOrder = 0;
						colEXPDATE.DefaultValue = "";
						colEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", colEXPDATE);

	  					SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length =  30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);

	  					SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length =  0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);

	  					SchemaColumn colSAFEMSGKEY = new SchemaColumn();
						colSAFEMSGKEY.Name = "SAFEMSGKEY";
						colSAFEMSGKEY.CommonID = "SafetyMessageKey";
						colSAFEMSGKEY.DataType = "I";
						colSAFEMSGKEY.ParentObject = oTable;
						colSAFEMSGKEY.Length =  0;
						colSAFEMSGKEY.UseSearchOrder = 0;
						colSAFEMSGKEY.ShowSearchOrder = 0;
						colSAFEMSGKEY.DefaultValue = "";
						colSAFEMSGKEY.HasCheckConstraint = false;
						colSAFEMSGKEY.Key = "PRIMARY";
                        colSAFEMSGKEY.RefTable = "ZEQ_COMPSAFETYMESSAGE";
                        oTable.PrimaryKeyColl.Add("SAFEMSGKEY");
						oTable.Columns.Add("SAFEMSGKEY", colSAFEMSGKEY);

	  					SchemaColumn colINDEXNO = new SchemaColumn();
						colINDEXNO.Name = "INDEXNO";
						colINDEXNO.CommonID = "SortOrder";
						colINDEXNO.DataType = "I";
						colINDEXNO.ParentObject = oTable;
						colINDEXNO.Length =  0;
						colINDEXNO.UseSearchOrder = 0;
						colINDEXNO.ShowSearchOrder = 0;
						colINDEXNO.DefaultValue = "";
						colINDEXNO.HasCheckConstraint = false;
						oTable.Columns.Add("INDEXNO", colINDEXNO);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}

		public static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
		{

			string sTableName = null;
			return sTableName;
		}

		/// <summary>
		/// Retrieves the schema table object for the SafetyMessages component.
		/// For internal component use only. </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		/// <summary>
		/// Sets the value associated with the column name provided.
		/// For internal component use only. </summary>
		public override Result SetDataValue(System.String name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.String)
					{
						if ((System.String)value != _assetSafetyMessagesBaseData.ADDBY)
						{
							_assetSafetyMessagesBaseData.SetDirty("ADDBY");
							_assetSafetyMessagesBaseData.ADDBY = (System.String) value;

							this.InternalOnPropertyChanged("ADDBY", _assetSafetyMessagesBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							System.Convert.ToString(value)));
					}
				break;

				case "ADDDTTM":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetSafetyMessagesBaseData.ADDDTTM)
						{
							_assetSafetyMessagesBaseData.SetDirty("ADDDTTM");
							_assetSafetyMessagesBaseData.ADDDTTM = (System.DateTime) value;

							this.InternalOnPropertyChanged("ADDDTTM", _assetSafetyMessagesBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							System.Convert.ToString(value)));
					}
				break;

				case "COMMENTS":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.String)
					{
						if ((System.String)value != _assetSafetyMessagesBaseData.COMMENTS)
						{
							_assetSafetyMessagesBaseData.SetDirty("COMMENTS");
							_assetSafetyMessagesBaseData.COMMENTS = (System.String) value;

							this.InternalOnPropertyChanged("COMMENTS", _assetSafetyMessagesBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("COMMENTS");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							System.Convert.ToString(value)));
					}
				break;

				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((System.String)value != _assetSafetyMessagesBaseData.COMMENTS_SEARCH)
						{
							_assetSafetyMessagesBaseData.SetDirty("COMMENTS_SEARCH");
							_assetSafetyMessagesBaseData.COMMENTS_SEARCH = (System.String) value;

							this.InternalOnPropertyChanged("COMMENTS", _assetSafetyMessagesBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							System.Convert.ToString(value)));
					}
				break;

				case "COMPKEY":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.Int32)
					{
						if ((System.Int32)value != _assetSafetyMessagesBaseData.COMPKEY)
						{
							_assetSafetyMessagesBaseData.SetDirty("COMPKEY");
							_assetSafetyMessagesBaseData.COMPKEY = (System.Int32) value;

							this.InternalOnPropertyChanged("COMPKEY", _assetSafetyMessagesBaseData.COMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							System.Convert.ToString(value)));
					}
				break;

				case "EXPDATE":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetSafetyMessagesBaseData.EXPDATE)
						{
							_assetSafetyMessagesBaseData.SetDirty("EXPDATE");
							_assetSafetyMessagesBaseData.EXPDATE = (System.DateTime) value;

							this.InternalOnPropertyChanged("EXPDATE", _assetSafetyMessagesBaseData.EXPDATE);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("EXPDATE");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							System.Convert.ToString(value)));
					}
				break;

				case "INDEXNO":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.Int32)
					{
						if ((System.Int32)value != _assetSafetyMessagesBaseData.INDEXNO)
						{
							_assetSafetyMessagesBaseData.SetDirty("INDEXNO");
							_assetSafetyMessagesBaseData.INDEXNO = (System.Int32) value;

							this.InternalOnPropertyChanged("INDEXNO", _assetSafetyMessagesBaseData.INDEXNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("INDEXNO");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("INDEXNO");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							System.Convert.ToString(value)));
					}
				break;

				case "MODBY":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.String)
					{
						if ((System.String)value != _assetSafetyMessagesBaseData.MODBY)
						{
							_assetSafetyMessagesBaseData.SetDirty("MODBY");
							_assetSafetyMessagesBaseData.MODBY = (System.String) value;

							this.InternalOnPropertyChanged("MODBY", _assetSafetyMessagesBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("MODBY");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							System.Convert.ToString(value)));
					}
				break;

				case "MODDTTM":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _assetSafetyMessagesBaseData.MODDTTM)
						{
							_assetSafetyMessagesBaseData.SetDirty("MODDTTM");
							_assetSafetyMessagesBaseData.MODDTTM = (System.DateTime) value;

							this.InternalOnPropertyChanged("MODDTTM", _assetSafetyMessagesBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							System.Convert.ToString(value)));
					}
				break;

				case "SAFECODE":

				if (this.CanAutoLoad(name))
				{
					base.LoadByKey();
				}

					if (value is System.String)
					{
						if ((System.String)value != _assetSafetyMessagesBaseData.SAFECODE)
						{
							_assetSafetyMessagesBaseData.SetDirty("SAFECODE");
							_assetSafetyMessagesBaseData.SAFECODE = (System.String) value;

							this.InternalOnPropertyChanged("SAFECODE", _assetSafetyMessagesBaseData.SAFECODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("SAFECODE");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("SAFECODE");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							System.Convert.ToString(value)));
					}
				break;

				case "SAFEMSGKEY":

					if (value is System.Int32)
					{
						if ((System.Int32)value != _assetSafetyMessagesBaseData.SAFEMSGKEY)
						{
							_assetSafetyMessagesBaseData.SetDirty("SAFEMSGKEY");
							IsValid = false;
							IsLoaded = false;

							_assetSafetyMessagesBaseData.SAFEMSGKEY = (System.Int32) value;
							this.NotifyParent();

							this.InternalOnPropertyChanged("SAFEMSGKEY", _assetSafetyMessagesBaseData.SAFEMSGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_assetSafetyMessagesBaseData.SetNull("SAFEMSGKEY");
						}
						else
						{
							_assetSafetyMessagesBaseData.SetNotNull("SAFEMSGKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							System.Convert.ToString(value)));
					}
				break;
				default:
						res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		/// <summary>
		/// Initializes all of the default values for each column in the component.
		/// For internal component use only. </summary>
		public override void SetDefaultValues()
		{

			_assetSafetyMessagesBaseData.ADDBY = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetSafetyMessagesBaseData.COMMENTS = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.COMPKEY = NullDefault.IntDefault;
			_assetSafetyMessagesBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetSafetyMessagesBaseData.INDEXNO = NullDefault.IntDefault;
			_assetSafetyMessagesBaseData.MODBY = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetSafetyMessagesBaseData.SAFECODE = NullDefault.StringDefault;
			_assetSafetyMessagesBaseData.SAFEMSGKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

	}
}
