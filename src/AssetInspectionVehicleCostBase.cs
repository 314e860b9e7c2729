using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Abstract;
using Welririx.Resources;
using Welririx.Receipting;
using Welririx.SecurityCore;

namespace Welririx.AssetManagement
{
	/// <summary>The component generated to match the INSPCOSTVEH table.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetInspectionVehicleCostBase
		: Component
		, IAssetInspectionVehicleCostBase
	{
		//
		// Keep a static schema table and synchronizer around.
		//
		/// <summary>The SchemaTable for the component.</summary>
		protected static SchemaTable m_SchemaTable;
		private static Object m_SchemaTableSync = new Object();
		#region Data storage
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetInspectionVehicleCostBaseData : ComponentData<AssetInspectionVehicleCostBaseData>
		{ 
			/// <summary>Generated storage for ADDBY.</summary>
			public String ADDBY;

			/// <summary>Generated storage for ADDDTTM.</summary>
			public DateTime ADDDTTM;

			/// <summary>Generated storage for CHRGDTTM.</summary>
			public DateTime CHRGDTTM;

			/// <summary>Generated storage for CHRGDTTMTO.</summary>
			public DateTime CHRGDTTMTO;

			/// <summary>Generated storage for COMMENTS.</summary>
			public String COMMENTS;

			/// <summary>Generated storage for COMPKEY.</summary>
			public Int32 COMPKEY;

			/// <summary>Generated storage for COMPTYPE.</summary>
			public Int32 COMPTYPE;

			/// <summary>Generated storage for COSTKEY.</summary>
			public Int32 COSTKEY;

			/// <summary>Generated storage for DSTBGTKEY.</summary>
			public Int32 DSTBGTKEY;

			/// <summary>Generated storage for INSPKEY.</summary>
			public Int32 INSPKEY;

			/// <summary>Generated storage for INSPTYPE.</summary>
			public Int32 INSPTYPE;

			/// <summary>Generated storage for MODBY.</summary>
			public String MODBY;

			/// <summary>Generated storage for MODDTTM.</summary>
			public DateTime MODDTTM;

			/// <summary>Generated storage for OPERATOR.</summary>
			public String OPERATOR;

			/// <summary>Generated storage for RATE.</summary>
			public Decimal RATE;

			/// <summary>Generated storage for SRC.</summary>
			public String SRC;

			/// <summary>Generated storage for SRCBGTKEY.</summary>
			public Int32 SRCBGTKEY;

			/// <summary>Generated storage for TOTCOST.</summary>
			public Decimal TOTCOST;

			/// <summary>Generated storage for USAGE.</summary>
			public Double USAGE;

			/// <summary>Generated storage for VEHKEY.</summary>
			public Int32 VEHKEY;

			/// <summary>Generated storage for VEHTYPE.</summary>
			public String VEHTYPE;

			/// <summary>.ctor</summary>
			public AssetInspectionVehicleCostBaseData()
				: base(21)
			{
			}

			/// <summary>Return the index of a given column name</summary>
			public override int GetColumnIndex(string name)
			{
				int nRet = -1;
				switch(name.ToUpper())
				{
				case "ADDBY":
					nRet = 0;
					break;
				case "ADDDTTM":
					nRet = 1;
					break;
				case "CHRGDTTM":
					nRet = 2;
					break;
				case "CHRGDTTMTO":
					nRet = 3;
					break;
				case "COMMENTS":
					nRet = 4;
					break;
				case "COMPKEY":
					nRet = 5;
					break;
				case "COMPTYPE":
					nRet = 6;
					break;
				case "COSTKEY":
					nRet = 7;
					break;
				case "DSTBGTKEY":
					nRet = 8;
					break;
				case "INSPKEY":
					nRet = 9;
					break;
				case "INSPTYPE":
					nRet = 10;
					break;
				case "MODBY":
					nRet = 11;
					break;
				case "MODDTTM":
					nRet = 12;
					break;
				case "OPERATOR":
					nRet = 13;
					break;
				case "RATE":
					nRet = 14;
					break;
				case "SRC":
					nRet = 15;
					break;
				case "SRCBGTKEY":
					nRet = 16;
					break;
				case "TOTCOST":
					nRet = 17;
					break;
				case "USAGE":
					nRet = 18;
					break;
				case "VEHKEY":
					nRet = 19;
					break;
				case "VEHTYPE":
					nRet = 20;
					break;
				}
				return nRet;
			}

			/// <summary>Copy the data from one isntance to another.</summary>
			protected override void Copy(AssetInspectionVehicleCostBaseData from, AssetInspectionVehicleCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.INSPKEY = from.INSPKEY;
				to.INSPTYPE = from.INSPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OPERATOR = from.OPERATOR;
				to.RATE = from.RATE;
				to.SRC = from.SRC;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
				to.VEHKEY = from.VEHKEY;
				to.VEHTYPE = from.VEHTYPE;
			}
		}

		// Have a local instance to hand out.
		private AssetInspectionVehicleCostBaseData _assetInspectionVehicleCostBaseData = 
			new AssetInspectionVehicleCostBaseData();
		#endregion

		#region .ctor(s)
		/// <summary>The component constructor.</summary>
		public AssetInspectionVehicleCostBase()
		{
			m_sTableName = "INSPCOSTVEH";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}

		/// <summary>Constrcutor for deserialization</summary>
		public AssetInspectionVehicleCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "INSPCOSTVEH";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			SetDefaultValues();
		}
		#endregion

		#region Component Child Defaults
		#region AssetKey
		/// <summary>Gets/Sets the child component, tied to the COMPKEY column.</summary>
		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_assetInspectionVehicleCostBaseData.COMPKEY = 1;
					_assetInspectionVehicleCostBaseData.SetNotNull("COMPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IAssetBase)(IAsset)oChild).AssetKey = _assetInspectionVehicleCostBaseData.COMPKEY;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.COMPKEY = ((IAssetBase)(IAsset)oChild).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _assetInspectionVehicleCostBaseData.COMPKEY);
				}
				return (IAsset)oChild;
			}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.COMPKEY != NullDefault.IntDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.COMPKEY != ((IAssetBase)value).AssetKey))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COMPKEY");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_assetInspectionVehicleCostBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_assetInspectionVehicleCostBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("COMPKEY");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("COMPKEY", _assetInspectionVehicleCostBaseData.COMPKEY);
				}
			}
		}
		#endregion

		#region AssetTypeKey
		/// <summary>Gets/Sets the child component, tied to the COMPTYPE column.</summary>
		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_assetInspectionVehicleCostBaseData.COMPTYPE = 1;
					_assetInspectionVehicleCostBaseData.SetNotNull("COMPTYPE");
				}
				oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IAssetTypeBase)(IAssetType)oChild).AssetType = _assetInspectionVehicleCostBaseData.COMPTYPE;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.COMPTYPE = ((IAssetTypeBase)(IAssetType)oChild).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _assetInspectionVehicleCostBaseData.COMPTYPE);
				}
				return (IAssetType)oChild;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.COMPTYPE != NullDefault.IntDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COMPTYPE");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IAssetTypeBase)value).AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_assetInspectionVehicleCostBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					_assetInspectionVehicleCostBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("COMPTYPE");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("COMPTYPE", _assetInspectionVehicleCostBaseData.COMPTYPE);
				}
			}
		}
		#endregion

		#region BudgetKey
		/// <summary>Gets/Sets the child component, tied to the DSTBGTKEY column.</summary>
		public virtual IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					_assetInspectionVehicleCostBaseData.DSTBGTKEY = 1;
					_assetInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IBudgetNumberBase)(IBudgetNumber)oChild).BudgetNumberKey = _assetInspectionVehicleCostBaseData.DSTBGTKEY;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)oChild).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionVehicleCostBaseData.DSTBGTKEY);
				}
				return (IBudgetNumber)oChild;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.DSTBGTKEY != NullDefault.IntDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.DSTBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_assetInspectionVehicleCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					_assetInspectionVehicleCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _assetInspectionVehicleCostBaseData.DSTBGTKEY);
				}
			}
		}
		#endregion

		#region EmployeeID
		/// <summary>Gets/Sets the child component, tied to the OPERATOR column.</summary>
		public virtual IEmployee Operator
		{
			get
			{
				if (CanAutoLoad("OPERATOR")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.OPERATOR == NullDefault.StringDefault)
				{
					_assetInspectionVehicleCostBaseData.OPERATOR = " ";
					_assetInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
				}
				oResult = GetChild("Welririx.Resources.Employee", "Operator", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IEmployeeBase)(IEmployee)oChild).EmployeeID = _assetInspectionVehicleCostBaseData.OPERATOR;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.OPERATOR = ((IEmployeeBase)(IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("OPERATOR", _assetInspectionVehicleCostBaseData.OPERATOR);
				}
				return (IEmployee)oChild;
			}
			set
			{
				if (CanAutoLoad("OPERATOR")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.OPERATOR != NullDefault.StringDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.OPERATOR != ((IEmployeeBase)value).EmployeeID))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("OPERATOR");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Operator");
					_assetInspectionVehicleCostBaseData.OPERATOR = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Operator", value);
					_assetInspectionVehicleCostBaseData.OPERATOR = ((IEmployeeBase)value).EmployeeID;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("OPERATOR", _assetInspectionVehicleCostBaseData.OPERATOR);
				}
			}
		}
		#endregion

		#region BudgetKey
		/// <summary>Gets/Sets the child component, tied to the SRCBGTKEY column.</summary>
		public virtual IBudgetNumber SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					_assetInspectionVehicleCostBaseData.SRCBGTKEY = 1;
					_assetInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IBudgetNumberBase)(IBudgetNumber)oChild).BudgetNumberKey = _assetInspectionVehicleCostBaseData.SRCBGTKEY;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)oChild).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionVehicleCostBaseData.SRCBGTKEY);
				}
				return (IBudgetNumber)oChild;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.SRCBGTKEY != NullDefault.IntDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.SRCBGTKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_assetInspectionVehicleCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					_assetInspectionVehicleCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _assetInspectionVehicleCostBaseData.SRCBGTKEY);
				}
			}
		}
		#endregion

		#region AssetKey
		/// <summary>Gets/Sets the child component, tied to the VEHKEY column.</summary>
		public virtual IAsset Vehicle
		{
			get
			{
				if (CanAutoLoad("VEHKEY")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.VEHKEY == NullDefault.IntDefault)
				{
					_assetInspectionVehicleCostBaseData.VEHKEY = 1;
					_assetInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "Vehicle", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IAssetBase)(IAsset)oChild).AssetKey = _assetInspectionVehicleCostBaseData.VEHKEY;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.VEHKEY = ((IAssetBase)(IAsset)oChild).AssetKey;
					InternalOnPropertyChanged("VEHKEY", _assetInspectionVehicleCostBaseData.VEHKEY);
				}
				return (IAsset)oChild;
			}
			set
			{
				if (CanAutoLoad("VEHKEY")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.VEHKEY != NullDefault.IntDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.VEHKEY != ((IAssetBase)value).AssetKey))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("VEHKEY");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Vehicle");
					_assetInspectionVehicleCostBaseData.VEHKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Vehicle", value);
					_assetInspectionVehicleCostBaseData.VEHKEY = ((IAssetBase)value).AssetKey;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("VEHKEY", _assetInspectionVehicleCostBaseData.VEHKEY);
				}
			}
		}
		#endregion

		#region VehicleTypeCode
		/// <summary>Gets/Sets the child component, tied to the VEHTYPE column.</summary>
		public virtual Welririx.AssetManagement.Fleet.IVehicleType VehicleType
		{
			get
			{
				if (CanAutoLoad("VEHTYPE")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_assetInspectionVehicleCostBaseData.VEHTYPE == NullDefault.StringDefault)
				{
					_assetInspectionVehicleCostBaseData.VEHTYPE = " ";
					_assetInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
				}
				oResult = GetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType", 
					ref oChild, true);
				if (oResult[0].Code == ResultCode.Component_ErrorNotFound)
				{
					((IComponentCode)(Welririx.AssetManagement.Fleet.IVehicleType)oChild).Code = _assetInspectionVehicleCostBaseData.VEHTYPE;
				}
				else if (oChild != null)
				{
					_assetInspectionVehicleCostBaseData.VEHTYPE = ((IComponentCode)(Welririx.AssetManagement.Fleet.IVehicleType)oChild).Code;
					InternalOnPropertyChanged("VEHTYPE", _assetInspectionVehicleCostBaseData.VEHTYPE);
				}
				return (Welririx.AssetManagement.Fleet.IVehicleType)oChild;
			}
			set
			{
				if (CanAutoLoad("VEHTYPE")) LoadByKey();
				bool bOnPropChangedFired = false;

				if ((value == null && _assetInspectionVehicleCostBaseData.VEHTYPE != NullDefault.StringDefault)
					|| (value != null && _assetInspectionVehicleCostBaseData.VEHTYPE != ((IComponentCode)value).Code))
				{
					_assetInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
					bOnPropChangedFired = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType");
					_assetInspectionVehicleCostBaseData.VEHTYPE = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType", value);
					_assetInspectionVehicleCostBaseData.VEHTYPE = ((IComponentCode)value).Code;
				}
				_assetInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("VEHTYPE", _assetInspectionVehicleCostBaseData.VEHTYPE);
				}
			}
		}
		#endregion
		#endregion
		#region Properties

		#region CHRGDTTM
		/// <summary>Property for the CHRGDTTM database column.</summary>
		/// <remarks>Implements CHRGDTTM</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual DateTime ChargeDateTime
		{
			get
			{
				if (CanAutoLoad("CHRGDTTM")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.CHRGDTTM;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTM")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.CHRGDTTM != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("CHRGDTTM");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("CHRGDTTM");
					_assetInspectionVehicleCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("CHRGDTTM");
					_assetInspectionVehicleCostBaseData.CHRGDTTM = value;
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("CHRGDTTM", _assetInspectionVehicleCostBaseData.CHRGDTTM);
				}
			}
		}
		#endregion

		#region CHRGDTTMTO
		/// <summary>Property for the CHRGDTTMTO database column.</summary>
		/// <remarks>Implements CHRGDTTMTO</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual DateTime ChargeDateTimeEnd
		{
			get
			{
				if (CanAutoLoad("CHRGDTTMTO")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.CHRGDTTMTO;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTMTO")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.CHRGDTTMTO != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("CHRGDTTMTO");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("CHRGDTTMTO");
					_assetInspectionVehicleCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("CHRGDTTMTO");
					_assetInspectionVehicleCostBaseData.CHRGDTTMTO = value;
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("CHRGDTTMTO", _assetInspectionVehicleCostBaseData.CHRGDTTMTO);
				}
			}
		}
		#endregion

		#region COMMENTS
		/// <summary>Property for the COMMENTS database column.</summary>
		/// <remarks>Implements COMMENTS</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.COMMENTS != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COMMENTS");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("COMMENTS");
					_assetInspectionVehicleCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("COMMENTS");
					_assetInspectionVehicleCostBaseData.COMMENTS = value;
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("COMMENTS", _assetInspectionVehicleCostBaseData.COMMENTS);
				}
			}
		}
		#endregion

		#region COSTKEY
		/// <summary>Property for the COSTKEY database column.</summary>
		/// <remarks>Implements COSTKEY</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual Int32 CostKey
		{
			get
			{
				return _assetInspectionVehicleCostBaseData.COSTKEY;
			}
			set
			{
				bool bFireOnParentChange = false;
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.COSTKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("COSTKEY");
					bOnPropChangedFired = true;
					IsValid = false;
					IsLoaded = false;
					bFireOnParentChange = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("COSTKEY");
					_assetInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
					_assetInspectionVehicleCostBaseData.COSTKEY = value;
				}
				if (bFireOnParentChange)
				{
					NotifyParent();
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("COSTKEY", _assetInspectionVehicleCostBaseData.COSTKEY);
				}
			}
		}
		#endregion

		#region INSPKEY
		/// <summary>Property for the INSPKEY database column.</summary>
		/// <remarks>Implements INSPKEY</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual Int32 InspectionKey
		{
			get
			{
				if (CanAutoLoad("INSPKEY")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.INSPKEY;
			}
			set
			{
				if (CanAutoLoad("INSPKEY")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.INSPKEY != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("INSPKEY");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("INSPKEY");
					_assetInspectionVehicleCostBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("INSPKEY");
					_assetInspectionVehicleCostBaseData.INSPKEY = value;
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("INSPKEY", _assetInspectionVehicleCostBaseData.INSPKEY);
				}
			}
		}
		#endregion

		#region INSPTYPE
		/// <summary>Property for the INSPTYPE database column.</summary>
		/// <remarks>Implements INSPTYPE</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual Int32 InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPE")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.INSPTYPE;
			}
			set
			{
				if (CanAutoLoad("INSPTYPE")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.INSPTYPE != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("INSPTYPE");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("INSPTYPE");
					_assetInspectionVehicleCostBaseData.INSPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("INSPTYPE");
					_assetInspectionVehicleCostBaseData.INSPTYPE = value;
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("INSPTYPE", _assetInspectionVehicleCostBaseData.INSPTYPE);
				}
			}
		}
		#endregion

		#region USAGE
		/// <summary>Property for the USAGE database column.</summary>
		/// <remarks>Implements USAGE</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual double QuantityUsed
		{
			get
			{
				if (CanAutoLoad("USAGE")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.USAGE;
			}
			set
			{
				if (CanAutoLoad("USAGE")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.USAGE != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("USAGE");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("USAGE");
					_assetInspectionVehicleCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("USAGE");
					_assetInspectionVehicleCostBaseData.USAGE = value;
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("USAGE", _assetInspectionVehicleCostBaseData.USAGE);
				}
			}
		}
		#endregion

		#region RATE
		/// <summary>Property for the RATE database column.</summary>
		/// <remarks>Implements RATE</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual decimal Rate
		{
			get
			{
				if (CanAutoLoad("RATE")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.RATE;
			}
			set
			{
				if (CanAutoLoad("RATE")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.RATE != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("RATE");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("RATE");
					_assetInspectionVehicleCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("RATE");
					_assetInspectionVehicleCostBaseData.RATE = System.Math.Round(value, 4);
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("RATE", _assetInspectionVehicleCostBaseData.RATE);
				}
			}
		}
		#endregion

		#region SRC
		/// <summary>Property for the SRC database column.</summary>
		/// <remarks>Implements SRC</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual AssetInspectionSource Source
		{
			get
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				string sValue = _assetInspectionVehicleCostBaseData.SRC;
				if (sValue.Length == 0) return AssetInspectionSource.NullValue;
				return (AssetInspectionSource)(sValue[0]);
			}
			set
			{
				bool bOnPropChangedFired = false;
				if (CanAutoLoad("SRC")) LoadByKey();
				if (_assetInspectionVehicleCostBaseData.SRC != ((char)value).ToString())
				{
					_assetInspectionVehicleCostBaseData.SetDirty("SRC");
					bOnPropChangedFired = true;
				}
				if (value == AssetInspectionSource.NullValue)
				{
					_assetInspectionVehicleCostBaseData.SetNull("SRC");
					_assetInspectionVehicleCostBaseData.SRC = NullDefault.StringDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("SRC");
					_assetInspectionVehicleCostBaseData.SRC = ((char)value).ToString();
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("SRC", _assetInspectionVehicleCostBaseData.SRC);
				}
			}
		}
		#endregion

		#region TOTCOST
		/// <summary>Property for the TOTCOST database column.</summary>
		/// <remarks>Implements TOTCOST</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage(
			 "Microsoft.Globalization", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
		public virtual decimal TotalCost
		{
			get
			{
				if (CanAutoLoad("TOTCOST")) LoadByKey();
				return _assetInspectionVehicleCostBaseData.TOTCOST;
			}
			set
			{
				if (CanAutoLoad("TOTCOST")) LoadByKey();
				bool bOnPropChangedFired = false;

				if (_assetInspectionVehicleCostBaseData.TOTCOST != value)
				{
					_assetInspectionVehicleCostBaseData.SetDirty("TOTCOST");
					bOnPropChangedFired = true;
				}
				if (IsEmptyValue(value))
				{
					_assetInspectionVehicleCostBaseData.SetNull("TOTCOST");
					_assetInspectionVehicleCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_assetInspectionVehicleCostBaseData.SetNotNull("TOTCOST");
					_assetInspectionVehicleCostBaseData.TOTCOST = System.Math.Round(value, 4);
				}
				if (bOnPropChangedFired)
				{
					InternalOnPropertyChanged("TOTCOST", _assetInspectionVehicleCostBaseData.TOTCOST);
				}
			}
		}
		#endregion
		#endregion
		#region Overridden Methods
		///<inheritdoc/>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management"; 
			}
		}

		///<inheritdoc/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetInspectionVehicleCostBaseData; 
			}
		}

		///	<inheritdoc/>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oWarnings = Result.Success;

			oResult = base.CheckAllRequired();

			if (IsNull("COSTKEY") 
			&& ComponentStatus != ComponentProcessStatus.Insert)  
			{
				oResult = oResult.Add(new Result(7044002L,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", 
						"CostKey", "AssetInspectionVehicleCost")));
			}

			if (IsNull("INSPKEY")) 
			{
				oResult = oResult.Add(new Result(7044004L,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", 
						"InspectionKey", "AssetInspectionVehicleCost")));
			}

			if (IsNull("INSPTYPE")) 
			{
				oResult = oResult.Add(new Result(7044005L,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", 
						"InspectionType", "AssetInspectionVehicleCost")));
			}

			return oResult;
		}

		///	<inheritdoc/>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oWarnings = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (Asset != null)
			{
				oWarnings = ((IComponent)Asset).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044000L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("COMPKEY")
				&& !((IComponent)Asset).IsEffective
				&& ((IReadOnlyComponent)Asset).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
					Asset = Asset; // check for cache-loading
				}
			}

			if (AssetType != null)
			{
				oWarnings = ((IComponent)AssetType).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044001L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("COMPTYPE")
				&& !((IComponent)AssetType).IsEffective
				&& ((IReadOnlyComponent)AssetType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "AssetType")));
				}
				else
				{
					AssetType = AssetType; // check for cache-loading
				}
			}

			if (DestinationBudgetKey != null)
			{
				oWarnings = ((IComponent)DestinationBudgetKey).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044003L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("DSTBGTKEY")
				&& !((IComponent)DestinationBudgetKey).IsEffective
				&& ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
				}
				else
				{
					DestinationBudgetKey = DestinationBudgetKey; // check for cache-loading
				}
			}

			if (Operator != null)
			{
				oWarnings = ((IComponent)Operator).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044006L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "Operator")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("OPERATOR")
				&& !((IComponent)Operator).IsEffective
				&& ((IReadOnlyComponent)Operator).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "Operator")));
				}
				else
				{
					Operator = Operator; // check for cache-loading
				}
			}

			if (SourceBudgetKey != null)
			{
				oWarnings = ((IComponent)SourceBudgetKey).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044007L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("SRCBGTKEY")
				&& !((IComponent)SourceBudgetKey).IsEffective
				&& ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
				}
				else
				{
					SourceBudgetKey = SourceBudgetKey; // check for cache-loading
				}
			}

			if (Vehicle != null)
			{
				oWarnings = ((IComponent)Vehicle).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044008L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "Vehicle")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("VEHKEY")
				&& !((IComponent)Vehicle).IsEffective
				&& ((IReadOnlyComponent)Vehicle).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "Vehicle")));
				}
				else
				{
					Vehicle = Vehicle; // check for cache-loading
				}
			}

			if (VehicleType != null)
			{
				oWarnings = ((IComponent)VehicleType).CheckInDatabase();
				if (!oWarnings.IsSuccess)
				{
					oResult = oResult.Add(new Result(7044009L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "VehicleType")));
					oResult = oResult.Add(oWarnings);
				}
				else if (IsDirty("VEHTYPE")
				&& !((IComponent)VehicleType).IsEffective
				&& ((IReadOnlyComponent)VehicleType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "VehicleType")));
				}
				else
				{
					VehicleType = VehicleType; // check for cache-loading
				}
			}

			return oResult;
		}

		///	<inheritdoc/>
		public override object GetDataValue(string name) 
		{ 
			object oRetVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.ADDBY;
					return oRetVal;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.ADDDTTM;
					return oRetVal;
				case "CHRGDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.CHRGDTTM;
					return oRetVal;
				case "CHRGDTTMTO":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.CHRGDTTMTO;
					return oRetVal;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.COMMENTS;
					return oRetVal;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.COMPKEY;
					return oRetVal;
				case "COMPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.COMPTYPE;
					return oRetVal;
				case "COSTKEY":
					oRetVal = _assetInspectionVehicleCostBaseData.COSTKEY;
					return oRetVal;
				case "DSTBGTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.DSTBGTKEY;
					return oRetVal;
				case "INSPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.INSPKEY;
					return oRetVal;
				case "INSPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.INSPTYPE;
					return oRetVal;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.MODBY;
					return oRetVal;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.MODDTTM;
					return oRetVal;
				case "OPERATOR":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.OPERATOR;
					return oRetVal;
				case "RATE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.RATE;
					return oRetVal;
				case "SRC":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.SRC;
					return oRetVal;
				case "SRCBGTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.SRCBGTKEY;
					return oRetVal;
				case "TOTCOST":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.TOTCOST;
					return oRetVal;
				case "USAGE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.USAGE;
					return oRetVal;
				case "VEHKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.VEHKEY;
					return oRetVal;
				case "VEHTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _assetInspectionVehicleCostBaseData.VEHTYPE;
					return oRetVal;
			default:
                    return base.GetDataValue(name); 
			}
		}
		#endregion

		#region Generated Team Childs

		/// <summary>Gets the FK relationships for this component.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_COMPKEY1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_COMPKEY";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"COMPKEY";
				r.ToProdFamAndTable = @"AssetManagement.COMP";
				r.ToKey = @"COMPKEY";
				r.CommonID = @"AssetInspectionVehicleCosts";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_COMPKEY1", r);
			}

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_COMPTYPE1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_COMPTYPE";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"COMPTYPE";
				r.ToProdFamAndTable = @"AssetManagement.COMPTYPE";
				r.ToKey = @"COMPTYPE";
				r.CommonID = @"AssetInspectionVehicleCost??";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_COMPTYPE1", r);
			}

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_DSTBGTKEY1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_DSTBGTKEY";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"DSTBGTKEY";
				r.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
				r.ToKey = @"BUDGETNUMBERKEY";
				r.CommonID = @"AssetInspectionVehicleCost??";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_DSTBGTKEY1", r);
			}

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_OPERATOR1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_OPERATOR";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"OPERATOR";
				r.ToProdFamAndTable = @"Resources.EMPLOYEE";
				r.ToKey = @"EMPID";
				r.CommonID = @"AssetInspectionVehicleCosts";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_OPERATOR1", r);
			}

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_SRCBGTKEY1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_SRCBGTKEY";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"SRCBGTKEY";
				r.ToProdFamAndTable = @"Resources.BUDGETNUMBER";
				r.ToKey = @"BUDGETNUMBERKEY";
				r.CommonID = @"AssetInspectionVehicleCost??";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_SRCBGTKEY1", r);
			}

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_VEHKEY1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_VEHKEY";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"VEHKEY";
				r.ToProdFamAndTable = @"AssetManagement.COMP";
				r.ToKey = @"COMPKEY";
				r.CommonID = @"AssetInspectionVehicleCosts";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_VEHKEY1", r);
			}

			if (! oFKRelationships.ContainsKey("FK_INSPCOSTVEH_VEHTYPE1"))
			{
				CRelation r = new CRelation();
				r.Name = @"FK_INSPCOSTVEH_VEHTYPE";
				r.FromProdFamAndTable = @"AssetManagement.INSPCOSTVEH";
				r.FromKey = @"VEHTYPE";
				r.ToProdFamAndTable = @"AssetManagement.Fleet.FLEETVEHICLETYPE";
				r.ToKey = @"CODE";
				r.CommonID = @"AssetInspectionVehicleCosts";
				oFKRelationships.Add(@"FK_INSPCOSTVEH_VEHTYPE1", r);
			}

			return oResult;
		}

		/// <summary>Returns the tablename of certain types of related components.</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		#endregion
		#region Generated Team Data


		/// <summary>Gets the schema table for this component.</summary>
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
						oTable.Name = @"INSPCOSTVEH";
						oTable.Owner = @"AssetManagement";
						oTable.CommonID = @"AssetInspectionVehicleCost";
						oTable.ProductFamily = @"AssetManagement";
						oTable.HasNullRec = true; 
						oTable.Moniker = @"Welririx.AssetManagement.AssetInspectionVehicleCost";
						oTable.TableType = TableType.Table;

						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = @"ADDBY";
						ADDBY.CommonID = @"AddedBy";
						ADDBY.DataType = @"V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = @"";
						ADDBY.HasCheckConstraint = false; 
						oTable.Columns.Add(@"ADDBY", ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = @"ADDDTTM";
						ADDDTTM.CommonID = @"AddedDateTime";
						ADDDTTM.DataType = @"T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = @"GETDATE()";
						ADDDTTM.HasCheckConstraint = false; 
						oTable.Columns.Add(@"ADDDTTM", ADDDTTM);

						SchemaColumn COMPKEY = new SchemaColumn();
						COMPKEY.Name = @"COMPKEY";
						COMPKEY.CommonID = @"Asset";
						COMPKEY.DataType = @"I";
						COMPKEY.ParentObject = oTable;
						COMPKEY.Length = 0;
						COMPKEY.UseSearchOrder = 0;
						COMPKEY.ShowSearchOrder = 0;
						COMPKEY.DefaultValue = @"1";
						COMPKEY.HasCheckConstraint = false;
						COMPKEY.FKey = @"AssetManagement.COMP"; 
						COMPKEY.FKeyAsCommonID = @"AssetManagement.Asset"; 
						COMPKEY.FKeyColName = @"COMPKEY"; 
						oTable.Columns.Add(@"COMPKEY", COMPKEY);

						SchemaColumn COMPTYPE = new SchemaColumn();
						COMPTYPE.Name = @"COMPTYPE";
						COMPTYPE.CommonID = @"AssetType";
						COMPTYPE.DataType = @"I";
						COMPTYPE.ParentObject = oTable;
						COMPTYPE.Length = 0;
						COMPTYPE.UseSearchOrder = 0;
						COMPTYPE.ShowSearchOrder = 0;
						COMPTYPE.DefaultValue = @"1";
						COMPTYPE.HasCheckConstraint = false;
						COMPTYPE.FKey = @"AssetManagement.COMPTYPE"; 
						COMPTYPE.FKeyAsCommonID = @"AssetManagement.AssetType"; 
						COMPTYPE.FKeyColName = @"COMPTYPE"; 
						oTable.Columns.Add(@"COMPTYPE", COMPTYPE);

						SchemaColumn CHRGDTTM = new SchemaColumn();
						CHRGDTTM.Name = @"CHRGDTTM";
						CHRGDTTM.CommonID = @"ChargeDateTime";
						CHRGDTTM.DataType = @"T";
						CHRGDTTM.ParentObject = oTable;
						CHRGDTTM.Length = 0;
						CHRGDTTM.UseSearchOrder = 0;
						CHRGDTTM.ShowSearchOrder = 0;
						CHRGDTTM.DefaultValue = @"";
						CHRGDTTM.HasCheckConstraint = false; 
						oTable.Columns.Add(@"CHRGDTTM", CHRGDTTM);

						SchemaColumn CHRGDTTMTO = new SchemaColumn();
						CHRGDTTMTO.Name = @"CHRGDTTMTO";
						CHRGDTTMTO.CommonID = @"ChargeDateTimeEnd";
						CHRGDTTMTO.DataType = @"T";
						CHRGDTTMTO.ParentObject = oTable;
						CHRGDTTMTO.Length = 0;
						CHRGDTTMTO.UseSearchOrder = 0;
						CHRGDTTMTO.ShowSearchOrder = 0;
						CHRGDTTMTO.DefaultValue = @"";
						CHRGDTTMTO.HasCheckConstraint = false; 
						oTable.Columns.Add(@"CHRGDTTMTO", CHRGDTTMTO);

						SchemaColumn COMMENTS = new SchemaColumn();
						COMMENTS.Name = @"COMMENTS";
						COMMENTS.CommonID = @"Comments";
						COMMENTS.DataType = @"V";
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length = 300;
						COMMENTS.UseSearchOrder = 0;
						COMMENTS.ShowSearchOrder = 0;
						COMMENTS.DefaultValue = @"";
						COMMENTS.HasCheckConstraint = false; 
						oTable.Columns.Add(@"COMMENTS", COMMENTS);

						SchemaColumn COSTKEY = new SchemaColumn();
						COSTKEY.Name = @"COSTKEY";
						COSTKEY.CommonID = @"CostKey";
						COSTKEY.DataType = @"I";
						COSTKEY.ParentObject = oTable;
						COSTKEY.Length = 0;
						COSTKEY.UseSearchOrder = 0;
						COSTKEY.ShowSearchOrder = 0;
						COSTKEY.DefaultValue = @"";
						COSTKEY.HasCheckConstraint = false; 
						COSTKEY.Key = @"PRIMARY"; 
						COSTKEY.RefTable = @"ZEQ_INSPCOSTVEH"; 
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add(@"COSTKEY", COSTKEY);

						SchemaColumn DSTBGTKEY = new SchemaColumn();
						DSTBGTKEY.Name = @"DSTBGTKEY";
						DSTBGTKEY.CommonID = @"DestinationBudgetKey";
						DSTBGTKEY.DataType = @"I";
						DSTBGTKEY.ParentObject = oTable;
						DSTBGTKEY.Length = 0;
						DSTBGTKEY.UseSearchOrder = 0;
						DSTBGTKEY.ShowSearchOrder = 0;
						DSTBGTKEY.DefaultValue = @"1";
						DSTBGTKEY.HasCheckConstraint = false;
						DSTBGTKEY.FKey = @"Resources.BUDGETNUMBER"; 
						DSTBGTKEY.FKeyAsCommonID = @"Resources.BudgetNumber"; 
						DSTBGTKEY.FKeyColName = @"BUDGETNUMBERKEY"; 
						oTable.Columns.Add(@"DSTBGTKEY", DSTBGTKEY);

						SchemaColumn INSPKEY = new SchemaColumn();
						INSPKEY.Name = @"INSPKEY";
						INSPKEY.CommonID = @"InspectionKey";
						INSPKEY.DataType = @"I";
						INSPKEY.ParentObject = oTable;
						INSPKEY.Length = 0;
						INSPKEY.UseSearchOrder = 0;
						INSPKEY.ShowSearchOrder = 0;
						INSPKEY.DefaultValue = @"1";
						INSPKEY.HasCheckConstraint = false; 
						oTable.Columns.Add(@"INSPKEY", INSPKEY);

						SchemaColumn INSPTYPE = new SchemaColumn();
						INSPTYPE.Name = @"INSPTYPE";
						INSPTYPE.CommonID = @"InspectionType";
						INSPTYPE.DataType = @"I";
						INSPTYPE.ParentObject = oTable;
						INSPTYPE.Length = 0;
						INSPTYPE.UseSearchOrder = 0;
						INSPTYPE.ShowSearchOrder = 0;
						INSPTYPE.DefaultValue = @"";
						INSPTYPE.HasCheckConstraint = false; 
						oTable.Columns.Add(@"INSPTYPE", INSPTYPE);

						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = @"MODBY";
						MODBY.CommonID = @"LastModifiedBy";
						MODBY.DataType = @"V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = @"";
						MODBY.HasCheckConstraint = false; 
						oTable.Columns.Add(@"MODBY", MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = @"MODDTTM";
						MODDTTM.CommonID = @"LastModifiedDateTime";
						MODDTTM.DataType = @"T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = @"";
						MODDTTM.HasCheckConstraint = false; 
						oTable.Columns.Add(@"MODDTTM", MODDTTM);

						SchemaColumn OPERATOR = new SchemaColumn();
						OPERATOR.Name = @"OPERATOR";
						OPERATOR.CommonID = @"Operator";
						OPERATOR.DataType = @"V";
						OPERATOR.ParentObject = oTable;
						OPERATOR.Length = 12;
						OPERATOR.UseSearchOrder = 0;
						OPERATOR.ShowSearchOrder = 0;
						OPERATOR.DefaultValue = @" ";
						OPERATOR.HasCheckConstraint = false;
						OPERATOR.FKey = @"Resources.EMPLOYEE"; 
						OPERATOR.FKeyAsCommonID = @"Resources.Employee"; 
						OPERATOR.FKeyColName = @"EMPID"; 
						oTable.Columns.Add(@"OPERATOR", OPERATOR);

						SchemaColumn USAGE = new SchemaColumn();
						USAGE.Name = @"USAGE";
						USAGE.CommonID = @"QuantityUsed";
						USAGE.DataType = @"F";
						USAGE.ParentObject = oTable;
						USAGE.Length = 0;
						USAGE.UseSearchOrder = 0;
						USAGE.ShowSearchOrder = 0;
						USAGE.DefaultValue = @"";
						USAGE.HasCheckConstraint = false; 
						oTable.Columns.Add(@"USAGE", USAGE);

						SchemaColumn RATE = new SchemaColumn();
						RATE.Name = @"RATE";
						RATE.CommonID = @"Rate";
						RATE.DataType = @"C";
						RATE.ParentObject = oTable;
						RATE.Length = 0;
						RATE.UseSearchOrder = 0;
						RATE.ShowSearchOrder = 0;
						RATE.DefaultValue = @"";
						RATE.HasCheckConstraint = false; 
						oTable.Columns.Add(@"RATE", RATE);

						SchemaColumn SRC = new SchemaColumn();
						SRC.Name = @"SRC";
						SRC.CommonID = @"Source";
						SRC.DataType = @"V";
						SRC.ParentObject = oTable;
						SRC.Length = 1;
						SRC.UseSearchOrder = 0;
						SRC.ShowSearchOrder = 0;
						SRC.DefaultValue = @"S";
						SRC.HasCheckConstraint = true; 
						oTable.Columns.Add(@"SRC", SRC);

						SchemaColumn SRCBGTKEY = new SchemaColumn();
						SRCBGTKEY.Name = @"SRCBGTKEY";
						SRCBGTKEY.CommonID = @"SourceBudgetKey";
						SRCBGTKEY.DataType = @"I";
						SRCBGTKEY.ParentObject = oTable;
						SRCBGTKEY.Length = 0;
						SRCBGTKEY.UseSearchOrder = 0;
						SRCBGTKEY.ShowSearchOrder = 0;
						SRCBGTKEY.DefaultValue = @"1";
						SRCBGTKEY.HasCheckConstraint = false;
						SRCBGTKEY.FKey = @"Resources.BUDGETNUMBER"; 
						SRCBGTKEY.FKeyAsCommonID = @"Resources.BudgetNumber"; 
						SRCBGTKEY.FKeyColName = @"BUDGETNUMBERKEY"; 
						oTable.Columns.Add(@"SRCBGTKEY", SRCBGTKEY);

						SchemaColumn TOTCOST = new SchemaColumn();
						TOTCOST.Name = @"TOTCOST";
						TOTCOST.CommonID = @"TotalCost";
						TOTCOST.DataType = @"C";
						TOTCOST.ParentObject = oTable;
						TOTCOST.Length = 0;
						TOTCOST.UseSearchOrder = 0;
						TOTCOST.ShowSearchOrder = 0;
						TOTCOST.DefaultValue = @"";
						TOTCOST.HasCheckConstraint = false; 
						oTable.Columns.Add(@"TOTCOST", TOTCOST);

						SchemaColumn VEHKEY = new SchemaColumn();
						VEHKEY.Name = @"VEHKEY";
						VEHKEY.CommonID = @"Vehicle";
						VEHKEY.DataType = @"I";
						VEHKEY.ParentObject = oTable;
						VEHKEY.Length = 0;
						VEHKEY.UseSearchOrder = 0;
						VEHKEY.ShowSearchOrder = 0;
						VEHKEY.DefaultValue = @"1";
						VEHKEY.HasCheckConstraint = false;
						VEHKEY.FKey = @"AssetManagement.COMP"; 
						VEHKEY.FKeyAsCommonID = @"AssetManagement.Asset"; 
						VEHKEY.FKeyColName = @"COMPKEY"; 
						oTable.Columns.Add(@"VEHKEY", VEHKEY);

						SchemaColumn VEHTYPE = new SchemaColumn();
						VEHTYPE.Name = @"VEHTYPE";
						VEHTYPE.CommonID = @"VehicleType";
						VEHTYPE.DataType = @"V";
						VEHTYPE.ParentObject = oTable;
						VEHTYPE.Length = 10;
						VEHTYPE.UseSearchOrder = 0;
						VEHTYPE.ShowSearchOrder = 0;
						VEHTYPE.DefaultValue = @" ";
						VEHTYPE.HasCheckConstraint = false;
						VEHTYPE.FKey = @"AssetManagement.Fleet.FLEETVEHICLETYPE"; 
						VEHTYPE.FKeyAsCommonID = @"AssetManagement.Fleet.VehicleType"; 
						VEHTYPE.FKeyColName = @"CODE"; 
						oTable.Columns.Add(@"VEHTYPE", VEHTYPE);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>Do the get schema table.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		/// <summary>Sets the value of data in the underlying data table.</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.ADDBY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("ADDBY");
							_assetInspectionVehicleCostBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", 
								_assetInspectionVehicleCostBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("ADDBY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							Convert.ToString(value))); 
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetInspectionVehicleCostBaseData.ADDDTTM)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("ADDDTTM");
							_assetInspectionVehicleCostBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", 
								_assetInspectionVehicleCostBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							Convert.ToString(value))); 
					}
					break;
				case "CHRGDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetInspectionVehicleCostBaseData.CHRGDTTM)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("CHRGDTTM");
							_assetInspectionVehicleCostBaseData.CHRGDTTM = (DateTime)value;
							InternalOnPropertyChanged("CHRGDTTM", 
								_assetInspectionVehicleCostBaseData.CHRGDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							Convert.ToString(value))); 
					}
					break;
				case "CHRGDTTMTO":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetInspectionVehicleCostBaseData.CHRGDTTMTO)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("CHRGDTTMTO");
							_assetInspectionVehicleCostBaseData.CHRGDTTMTO = (DateTime)value;
							InternalOnPropertyChanged("CHRGDTTMTO", 
								_assetInspectionVehicleCostBaseData.CHRGDTTMTO);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							Convert.ToString(value))); 
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.COMMENTS)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COMMENTS");
							_assetInspectionVehicleCostBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", 
								_assetInspectionVehicleCostBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COMMENTS");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							Convert.ToString(value))); 
					}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.COMPKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COMPKEY");
							_assetInspectionVehicleCostBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", 
								_assetInspectionVehicleCostBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COMPKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COMPKEY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.COMPTYPE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COMPTYPE");
							_assetInspectionVehicleCostBaseData.COMPTYPE = (int)value;
							InternalOnPropertyChanged("COMPTYPE", 
								_assetInspectionVehicleCostBaseData.COMPTYPE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COMPTYPE");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "COSTKEY":
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.COSTKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_assetInspectionVehicleCostBaseData.COSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", 
								_assetInspectionVehicleCostBaseData.COSTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.DSTBGTKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("DSTBGTKEY");
							_assetInspectionVehicleCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", 
								_assetInspectionVehicleCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "INSPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.INSPKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("INSPKEY");
							_assetInspectionVehicleCostBaseData.INSPKEY = (int)value;
							InternalOnPropertyChanged("INSPKEY", 
								_assetInspectionVehicleCostBaseData.INSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("INSPKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("INSPKEY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "INSPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.INSPTYPE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("INSPTYPE");
							_assetInspectionVehicleCostBaseData.INSPTYPE = (int)value;
							InternalOnPropertyChanged("INSPTYPE", 
								_assetInspectionVehicleCostBaseData.INSPTYPE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("INSPTYPE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("INSPTYPE");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.MODBY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("MODBY");
							_assetInspectionVehicleCostBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", 
								_assetInspectionVehicleCostBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("MODBY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("MODBY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							Convert.ToString(value))); 
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _assetInspectionVehicleCostBaseData.MODDTTM)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("MODDTTM");
							_assetInspectionVehicleCostBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", 
								_assetInspectionVehicleCostBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", 
							Convert.ToString(value))); 
					}
					break;
				case "OPERATOR":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.OPERATOR)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("OPERATOR");
							_assetInspectionVehicleCostBaseData.OPERATOR = (string)value;
							InternalOnPropertyChanged("OPERATOR", 
								_assetInspectionVehicleCostBaseData.OPERATOR);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							Convert.ToString(value))); 
					}
					break;
				case "RATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _assetInspectionVehicleCostBaseData.RATE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("RATE");
							_assetInspectionVehicleCostBaseData.RATE = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("RATE", 
								_assetInspectionVehicleCostBaseData.RATE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("RATE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("RATE");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", 
							Convert.ToString(value))); 
					}
					break;
				case "SRC":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is AssetInspectionSource)
					{
						base.SetProperty("Source", value);
					}
					else if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.SRC)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("SRC");
							_assetInspectionVehicleCostBaseData.SRC = (string)value;
							InternalOnPropertyChanged("SRC", 
								_assetInspectionVehicleCostBaseData.SRC);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("SRC");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("SRC");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							Convert.ToString(value))); 
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.SRCBGTKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("SRCBGTKEY");
							_assetInspectionVehicleCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", 
								_assetInspectionVehicleCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "TOTCOST":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _assetInspectionVehicleCostBaseData.TOTCOST)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("TOTCOST");
							_assetInspectionVehicleCostBaseData.TOTCOST = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("TOTCOST", 
								_assetInspectionVehicleCostBaseData.TOTCOST);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("TOTCOST");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", 
							Convert.ToString(value))); 
					}
					break;
				case "USAGE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double)value != _assetInspectionVehicleCostBaseData.USAGE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("USAGE");
							_assetInspectionVehicleCostBaseData.USAGE = (double)value;
							InternalOnPropertyChanged("USAGE", 
								_assetInspectionVehicleCostBaseData.USAGE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("USAGE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("USAGE");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", 
							Convert.ToString(value))); 
					}
					break;
				case "VEHKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetInspectionVehicleCostBaseData.VEHKEY)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("VEHKEY");
							_assetInspectionVehicleCostBaseData.VEHKEY = (int)value;
							InternalOnPropertyChanged("VEHKEY", 
								_assetInspectionVehicleCostBaseData.VEHKEY);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("VEHKEY");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("VEHKEY");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", 
							Convert.ToString(value))); 
					}
					break;
				case "VEHTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _assetInspectionVehicleCostBaseData.VEHTYPE)
						{
							_assetInspectionVehicleCostBaseData.SetDirty("VEHTYPE");
							_assetInspectionVehicleCostBaseData.VEHTYPE = (string)value;
							InternalOnPropertyChanged("VEHTYPE", 
								_assetInspectionVehicleCostBaseData.VEHTYPE);
						}
						if (IsEmptyValue(value))
						{
							_assetInspectionVehicleCostBaseData.SetNull("VEHTYPE");
						}
						else
						{
							_assetInspectionVehicleCostBaseData.SetNotNull("VEHTYPE");
						}
					}
					else	 
					{
						oResult = new Result((int)ResultCode.Component_ErrorInvalidValue, 
							ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", 
							Convert.ToString(value))); 
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>Sets all default values as defined in the schema.</summary>
		public override void SetDefaultValues()
		{
			_assetInspectionVehicleCostBaseData.ADDBY = NullDefault.StringDefault;
			_assetInspectionVehicleCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetInspectionVehicleCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_assetInspectionVehicleCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_assetInspectionVehicleCostBaseData.COMMENTS = NullDefault.StringDefault;
			_assetInspectionVehicleCostBaseData.COMPKEY = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.COMPTYPE = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.COSTKEY = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.INSPKEY = 1;
			_assetInspectionVehicleCostBaseData.INSPTYPE = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.MODBY = NullDefault.StringDefault;
			_assetInspectionVehicleCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetInspectionVehicleCostBaseData.OPERATOR = NullDefault.StringDefault;
			_assetInspectionVehicleCostBaseData.RATE = NullDefault.DecimalDefault;
			_assetInspectionVehicleCostBaseData.SRC = @"S";
			_assetInspectionVehicleCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_assetInspectionVehicleCostBaseData.USAGE = NullDefault.DoubleDefault;
			_assetInspectionVehicleCostBaseData.VEHKEY = NullDefault.IntDefault;
			_assetInspectionVehicleCostBaseData.VEHTYPE = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion

	}
}
