using System;
using System.Data.Common;
using System.Runtime.Serialization;

#region Welririx Namespaces

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.MetaInformation;
using Welririx.Core.Security;
using Welririx.Core.Validation;
using Welririx.Core.Attributes;
using Welririx.Core.Localization;

#endregion


namespace Welririx.AssetManagement
{
/**
* <summary>
* The Mainline Asset base class which can be inherited from.
* Mainline asset generators must inherit the class and
* extend it with additional services.
* </summary>
*
*/
public abstract class MainlineAsset : AssetLocationInfo, IMainlineAsset
{
#region Public Properties

	/**
	* <summary>
	* Gets or Sets the AsBuilt field.
	* </summary>
	* 
	*/
	public String AsBuilt
	{
		get
		{
			// Unboxing throws InvalidCastException if the stored value is not a DateTime.
			return ((System.String)(GetDataValue("ASBLT")));
		}
		set
		{
			SetDataValue("ASBLT", value);
		}
	}


	/**
	* <summary>
	* Gets or Sets the InstalledDate field.
	* </summary>
	* 
	*/
	public DateTime InstalledDate
	{
		get
		{
			return ((System.DateTime)(GetDataValue("INSTDATE")));
		}
		set
		{
			SetDataValue("INSTDATE", value);
		}
	}

#endregion

#region Protected Methods

	/**
	* <summary>
	* Used to check all the Required fields.
	* </summary>
	* <returns>
	* The results of the check
	* </returns>
	*/
	override protected Result CheckAllRequired ()
	{
		// The base class checks run first, and each failing link below adds its errors to that
		// result.
		Result theResult = Result.Success;
		Result tempResult = Result.Success;
		theResult = base.CheckAllRequired();
		if( this.UnitID2Asset != null )
		{
			tempResult = this.UnitID2Asset.CheckRequiredIDs();
		}
		// A link fails if its record is the null record, its key column is null, or its own ID
		// check failed; that check's result and a fixed error are both kept.
		if (this.UnitID2Asset.IsNullRec||this.IsNull("mainkey2")||!tempResult.IsSuccess)
		{
			theResult += tempResult;
			theResult += new Result( 2714011, ResultSeverity.Error, "UnitID2Asset is required for a valid Mainline Asset");
		}
		if( this.UnitID2Type != null )
		{
			tempResult = this.UnitID2Type.CheckRequiredIDs();
		}
		if (this.UnitID2Type.IsNullRec||this.IsNull("maincomp2")||!tempResult.IsSuccess)
		{
			theResult += tempResult;
			theResult += new Result( 2714008, ResultSeverity.Error, "UnitID2Type is required for a valid Mainline Asset");
		}
		if( this.UnitIDAsset != null )
		{
			tempResult = this.UnitIDAsset.CheckRequiredIDs();
		}
		// No check returns early, so the caller sees every missing link at once, not just the
		// first one.
		if (this.UnitIDAsset.IsNullRec||this.IsNull("mainkey1")||!tempResult.IsSuccess)
		{
			theResult += tempResult;
			theResult += new Result( 2714010, ResultSeverity.Error, "UnitIDAsset is required for a valid Mainline Asset");
		}
		if( this.UnitIDType != null )
		{
			tempResult = this.UnitIDType.CheckRequiredIDs();
		}
		if (this.UnitIDType.IsNullRec||this.IsNull("maincomp1")||!tempResult.IsSuccess)
		{
			theResult += tempResult;
			theResult += new Result( 2714007, ResultSeverity.Error, "UnitIDType is required for a valid Mainline Asset");
		}

		return theResult;
	}
#endregion

#region Constructors

	/**
	* <summary>
	* Create a new instance of MainlineAsset.
	* </summary>
	* 
	*/
	public MainlineAsset() : base()
	{
	}

	/**
	* <summary>
	* Create a new instance of MainlineAsset.
	* </summary>
	* 
	*/
	public MainlineAsset(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}

#endregion
}
}
