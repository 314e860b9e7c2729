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
* The MainlineAsset collection base class which can be inherited from. 
* MainlineAsset generators must inherit the class and extend it with 
* additional services.
* </summary>
*
*/
 public abstract class MainlineAssetCollection : BaseAssetCollection, IMainlineAssetCollection
{


#region Constructors

	/**
	* <summary>
	* Create a new instance of MainlineAssetCollection.
	* </summary>
	*/
	public MainlineAssetCollection() : base()
	{
	}

	/**
	* <summary>
	* Create a new instance of MainlineAssetCollection.
	* </summary>
	* 
	*/
	public MainlineAssetCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}

#endregion

}
}
