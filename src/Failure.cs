using System;
using System.Resources;

using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.BatchManager;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement
{
	#region GENERATED CODE

	/// <summary>
	/// <para>Business object class to manage FailureBase components</para>
	/// <para>DO NOT MODIFY THIS FILE - Extend this class instead.</para>
	/// <para>Component framework version 2.0</para>
	/// <para>Use the documentation next to each member to  determine the type 
	/// of database mapping being done for each property.</para>
	/// </summary>
	[Serializable()]
	public class Failure : Welririx.AssetManagement.FailureBase, Welririx.AssetManagement.IFailure
	{

		#region Constructors

		/// <summary>
		/// Create a new Failure
		/// </summary>
		public Failure() : base() { }

  		/// <summary>
  		///  Create a new Failure based on a deserialization streams
  		/// </summary>
        public Failure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion

		#region Standard Functions

		#region Add

		/// <summary>
		/// This method has been deprecated. Please use Add() instead.
		/// Use this method to AddFailureDefn a new component.
		/// (Calls Add() to do the work.)
		/// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddFailureDefn()
		{
			return Add();
		}

		#endregion

		#region Update

		/// <summary>
		/// This method has been deprecated. Please use Update() instead.
		/// Use this function to UpdateFailureDefn a component
		/// that has been loaded.  (Calls Update() to do the work.)
		/// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateFailureDefn()
		{
			return Update();
		}

		#endregion


		#endregion // Standard Functions

		#region Other Methods

		#region Add function modifications
		/// <summary>
		/// The Add method will add an you component to the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Add()
		{
			// Trap all exceptions and return them in the Result
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// Initiate transaction
			result = BeginTransaction("A_1048_1649");

			// Test if the transaction has started successfully 
			if (result.IsSuccess)
			{
				try
				{
					// Perform action
					result = AddInternal();

					if (result.IsSuccess)
					{
						// Complete the Transaction
						result = CommitTransaction("A_1048_1649");
					}
					else
					{
						// Invalid result, roll back the transaction
						result += RollBackTransaction("A_1048_1649");
					}
				}
				catch (System.Exception ex)
				{
					// Invalid result, roll back the transaction
					result += RollBackTransaction("A_1048_1649");
					// Add Business exception information
					result += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			// Return any warnings,messages or errors.
			return result;
		}
		#endregion

		#region Update function modifications
		/// <summary>
		/// The Update method will update an you object in the database that has already been created.
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Update()
		{
			// Trap all exceptions and return them in the Result
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// Initiate transaction
			result = BeginTransaction("U_1048_1649");

			// Test if the transaction has started successfully 
			if (result.IsSuccess)
			{
				try
				{
					// Perform action
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						// Complete the Transaction
						result = CommitTransaction("U_1048_1649");
					}
					else
					{
						// Invalid result, roll back the transaction
						result += RollBackTransaction("U_1048_1649");
					}
				}
				catch (System.Exception ex)
				{
					// Invalid result, roll back the transaction
					result += RollBackTransaction("U_1048_1649");
					// Add Business exception information
					result += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			// Return any warnings,messages or errors.
			return result;
		}
		#endregion

		#region Delete function modifications
		/// <summary>
		/// The Delete method will remove the you component from the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Delete()
		{
			// Trap all exceptions and return them in the Result
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// Initiate transaction
			result = BeginTransaction("D_1048_1649");

			// Test if the transaction has started successfully 
			if (result.IsSuccess)
			{
				try
				{
					// Perform action
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						// Complete the Transaction
						result = CommitTransaction("D_1048_1649");
					}
					else
					{
						// Invalid result, roll back the transaction
						result += RollBackTransaction("D_1048_1649");
					}
				}
				catch (System.Exception ex)
				{
					// Invalid result, roll back the transaction
					result += RollBackTransaction("D_1048_1649");
					// Add Business exception information
					result += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			// Return any warnings,messages or errors.
			return result;
		}
		#endregion

		#endregion

	}

	/// <summary>
	/// <para>Business object Collection class to manage FailureCollectionBase components</para>
	/// <para>DO NOT MODIFY THIS FILE - Extend this class instead.</para>
	/// <para>Component framework version 2.0</para>
	/// <para>This component collection is filterable, but not further filtering options are available because all fields are marked as non-searchable.</para>
	/// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FailureCollectionBase : ComponentCollection, IFailureCollectionBase
	{

		#region GENERATED ATTRIBUTES

		/// <summary>
		/// Data storage location for the FailureBase Component.
  		/// (FailureBase Component attribute test-fields.)
		/// </summary>
		private FailureBase.FailureBaseData _failureBaseData = new FailureBase.FailureBaseData();

		#endregion GENERATED ATTRIBUTES

		/// <summary>
		/// Create a new FailureCollectionBase
		/// </summary>
		public FailureCollectionBase() : base()
		{
			m_sTableName = "FAILDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "FAILKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FAILCODE"));

			// Set Attributes default values
			SetDefaultValues();
		}

  		/// <summary>
  		///  Create a new FailureCollectionBase based on a deserialization streams
  		/// </summary>
        public FailureCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "FAILDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "FAILKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FAILCODE"));

			// Set Attributes default values
			SetDefaultValues();
		}

		/// <summary>
		/// Holds the moniker for the collection class.
		/// </summary>
		protected override String ChildMoniker
		{
			get { return "Welririx.AssetManagement.Failure"; }
		}

		#region CUSTOM CODE

		/// <summary>
		/// <para>Equivalent to the FAILKEY attribute</para>
		/// <para>Run-time data is stored in the NativeValue property,
		/// and the textual description is stored in the Value property.
		/// NativeType is Integer, DefaultValue is -99.</para>
		/// <para>FailureBase:FailureDefinitionKey property default value is 
		/// -99, FailureBase:FailureDefinitionKey generic validator was not created because this 
		/// was a default attribute that did not have any database or other 
		/// validators required.</para>
		/// </summary>
		public virtual Int32 FailureDefinitionKey
		{
			get { return this._failureBaseData.FAILKEY; }
			set
			{
				Boolean sendPropertyNotification = false;
				Boolean sendParentNotification = false;

				if (this._failureBaseData.FAILKEY != value)
				{
					this._failureBaseData.SetDirty("FAILKEY");
					sendParentNotification = true;
					// Mark not Validated
					this.IsValid = false;
					// Mark not Loaded
					this.IsLoaded = false;
					sendPropertyNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._failureBaseData.SetNull("FAILKEY");
					this._failureBaseData.FAILKEY = NullDefault.IntDefault;
				}
				else
				{
					this._failureBaseData.SetNotNull("FAILKEY");
					this._failureBaseData.FAILKEY = value;
				}

				// Send the notification that the Component State have changed.
				if (sendParentNotification)
					NotifyParent();

				if (sendPropertyNotification)
					InternalOnPropertyChanged("FAILKEY", this._failureBaseData.FAILKEY);
			}
		}

		#region override System Version

		/// <summary>
		/// Returns the name of the license that this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Management";
			}
		}
		#endregion

		/// <summary>
		/// Returns the data storage of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return this._failureBaseData; }
		}

		#region GetDataValue
		/// <summary>
		/// Gets a component data value
		/// </summary>
		/// <param name="name">The name of the data variable</param>
		/// <returns>object</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "FAILKEY":
					oValue = this._failureBaseData.FAILKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Retrieves initialization structure of class component.
		/// Function returns a SchemaTable holding Column descriptions of physical data mapping. 
		/// This function returns the schema of the business objects physical data storage.
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns ref name="oTable">Return SchemaTable</returns>
		/// <returns>Result</returns>
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{
			return FailureBase.GetSchemaTable(out oTable);
		}

		#region GetTheSchemaTable
		/// <summary>
		/// Required implementation of the ComponentCollection function 
		/// GetTheSchemaTable, calls FailureBase.GetSchemaTable to retrieve 
		/// the schema table from the IComponentCollection interface.
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns ref name="oTable">Return SchemaTable</returns>
		/// <returns>Result</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return FailureBase.GetSchemaTable(out oTable);
		}
		#endregion

		#endregion

		#region SetDataValue
		/// <summary>
		/// Sets a variable to the passed in value
		/// </summary>
		/// <param name="name">Variable Name</param>
		/// <param name="value">Value</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "FAILKEY":
					Boolean oldIsChanged = IsChanged;
					if (value is Int32)
					{
						if ((Int32)value != this._failureBaseData.FAILKEY)
						{
							this._failureBaseData.SetDirty("FAILKEY");
							// Mark not Validated
							this.IsValid = false;
							// Mark not Loaded
							this.IsLoaded = false;
							this._failureBaseData.FAILKEY = (Int32)value;
							// Send the notification that the Component State have changed.
							NotifyParent();
							if (oldIsChanged != IsChanged)
								InternalOnPropertyChanged("FAILKEY", this._failureBaseData.FAILKEY);
						}

						if (IsEmptyValue(value))
						{
							this._failureBaseData.SetNull("FAILKEY");
						}
						else
						{
							this._failureBaseData.SetNotNull("FAILKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region SetDefaultValues

		/// <summary>
		/// The SetDefaultValues method is used to set components to use their default values. This sets them to a New
		/// state.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._failureBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._failureBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._failureBaseData.COMPFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			this._failureBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._failureBaseData.FAILCODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._failureBaseData.FAILDESC = Welririx.Core.Business.NullDefault.StringDefault;
			this._failureBaseData.FAILKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._failureBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._failureBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion CUSTOM CODE
	}

	/// <summary>
	/// <para>Business object Collection class to manage FailureCollection components</para>
	/// <para>DO NOT MODIFY THIS FILE - Extend this class instead.</para>
	/// <para>Component framework version 2.0</para>
	/// <para>Component collection are filterable, but not further filtering options are available because all fields are marked as non-searchable.</para>
	/// </summary>
	[Serializable()]
	public class FailureCollection : Welririx.AssetManagement.FailureCollectionBase, Welririx.AssetManagement.IFailureCollection
	{

		#region Constructors

		/// <summary>
		/// Create a new FailureCollection
		/// </summary>
		public FailureCollection() : base() { }

  		/// <summary>
  		///  Create a new FailureCollection based on a deserialization streams
  		/// </summary>
        public FailureCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion
	}

	#endregion
}
