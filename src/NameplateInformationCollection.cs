namespace Welririx.AssetManagement
{
	/// <summary>
	/// Provides an area in which to add additional code to the existing NameplateInformationCollection 
	/// class.
	/// </summary>
	/// <remarks>
	/// Component Description:  NameplateInformationCollection is the  business object used within the asset management
	/// product to maintain a table of COMPNAMP data.  
	/// Client code does all its work via the NameplateInformation Component and is provided here 
	/// as a way to 'reach around' the NameplateInformation in certain special extraordinary circumstances only.  
	/// Collections are very useful in that they provide a base level of data access and maintenance routines. 
	/// <para> 
	/// This partial class NameplateInformationCollection provides the means to add customer specific code to the baseline 
	/// NameplateInformationCollection class.  The additions here will not be touched/overwritten by 
	/// any builds of the NameplateInformationCollection object.  
	/// The file NameplateInformationCollectionBase should not be edited.  
	/// </para> 
	/// <para> 
	/// The API documentation includes only user/client entry points; view the actual source code for
	/// all internal methods.
	/// </para> 
	/// </remarks>
	[System.Serializable()]
	public class NameplateInformationCollection : Welririx.AssetManagement.NameplateInformationCollectionBase, Welririx.AssetManagement.INameplateInformationCollection
	{
		#region constructors
		/// <summary>
		/// The base constructor sets the table name to COMPNAMP, adds COMPKEY and NPCODE as key
		/// columns, links COMPKEY to the parent table COMP and then applies the default values, so
		/// no further setup is needed here.
		/// </summary>
		public NameplateInformationCollection() : 
				base()
		{
		}

		#region deserialization constructors
		//	NOTE 1: These constructors are provided to ensure proper component serialization.
		//  Currently, the serialization pattern is that _all_
		//  components deserialize first, and then relationships are restored.
		//  If you add code to either the deserialization constructor 
		//  or to the restore state method, be sure that the code is compatible
		//  with a 'parents and then children' method of restoring state.
		//
		public NameplateInformationCollection(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context
		) 
			: base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
