namespace Welririx.AssetManagement
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    [Serializable]
    public class AssetLocation : AssetLocationBase, IAssetLocation
    {
        /// <summary>
        /// Class contstructor with no arguments
        /// </summary>
        public AssetLocation()
            : base()
        {
        }

        /// <summary>
        /// Class contstructor for deserialisation
        /// </summary>
        /// <param name="info">Serialization info for a component</param>
        /// <param name="context">Streaming context for the component</param>
        public AssetLocation(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }

        /// <summary>
        /// Returns maximum position values across all 
        /// clients for this address and asset type.
        /// </summary>
        /// <returns>Result</returns>
        public Result GetMaxPosition()
        {
            //initialise local variable
            Result oResult = Result.Success;

            // The key and filters come from this record's own AssetType and Address, so both must
            // be set before calling; the AssetType cast needs an IAssetTypeBase.
            int iAssetType = ((IAssetTypeBase)this.AssetType).AssetType;
            int iAddressKey = this.Address.AddressKey;

            DBOperativeCollection oKeyOperatives = new DBOperativeCollection();
            DBOperativeCollection oOperatives = new DBOperativeCollection();

            // The key operative selects the AssetLocation key column while the operatives below
            // restrict the rows, so the result reflects only rows matching both this address and
            // this asset type.
            oKeyOperatives.Add(new IDOperativeByCommonID( "AssetManagement", "AssetLocation" ));
            oOperatives.Add(new IDOperativeByCommonID( "AssetManagement", "AssetLocation.AssetType",ComparisonOperator.Equal,iAssetType ));
            oOperatives.Add(new IDOperativeByCommonID( "AssetManagement", "AssetLocation.Address",ComparisonOperator.Equal,iAddressKey ));
                        
            // Load appends its outcome to oResult rather than replacing it, so a warning or error
            // from the load reaches the caller.
            oResult += this.Load( oKeyOperatives, oOperatives, null, false, false, null );

            return oResult;
        }

        /// <summary>
        /// Return Asset locations for Address and Service Asset Type
        /// </summary>
        /// <param name="p_iAddressKey">Address key to load asset locations for</param>
        /// <param name="p_eServiceAssetType">Servcie Asset Type to load asset locations for</param>
        /// <returns>Result</returns>
        public Result GetAssetLocations( int p_iAddressKey, Welririx.Billing.ServiceDefinitionAssetType p_eServiceAssetType )
        {
            Result oResult = Result.Success;

            DBOperativeCollection oOperatives = new DBOperativeCollection();
            
            oOperatives.Add(new IDOperativeByCommonID( "AssetManagement", "AssetLocation.Address", ComparisonOperator.Equal, p_iAddressKey ));
            // The ServiceDefinitionAssetType enum is passed as the asset type filter, so the
            // filter relies on its values lining up with the COMPTYPE column.
            oOperatives.Add(new IDOperativeByCommonID( "AssetManagement", "AssetLocation.AssetType", ComparisonOperator.Equal, p_eServiceAssetType ));

            oResult += Load( oOperatives );

            return oResult;
        }

        /// <summary>
        /// Adds a component to the database using a transaction
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add( )
        {
            //initialise local variable
            Result oResult = Result.Success;
            
            //begin transaction
            oResult = this.BeginTransaction( "A_1048_4241" );

            // When the transaction cannot be started, nothing is written and the failed begin
            // result goes back unchanged.
            if ( oResult.IsSuccess )
            {
                try
                {
                    oResult = this.AddInternal();

                    if ( oResult.IsSuccess )
                    {
                        // A successful commit result replaces the AddInternal result, so only the
                        // commit outcome reaches the caller.
                        oResult = this.CommitTransaction( "A_1048_4241" );
                    }

                    else
                    {
                        // The rollback result is appended rather than assigned so the caller still
                        // sees why AddInternal failed.
                        oResult += this.RollBackTransaction( "A_1048_4241" );
                    }
                }
                catch ( Exception e )
                {
                    // Any exception is rolled back and turned into error 2031, so Add reports
                    // failure through its Result and does not throw.
                    oResult += this.RollBackTransaction( "A_1048_4241" );

                    oResult += new Result( 2031, ResultSeverity.Error, e );

                    return oResult;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Updates a component in the database using a transaction
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update( )
        {
            //initialise local variable
            Result oResult = Result.Success;
            
            //begin transaction
            oResult = this.BeginTransaction( "U_1048_4241" );

            if ( oResult.IsSuccess )
            {
                try
                {
                    oResult = this.UpdateInternal();
                        
                    if ( oResult.IsSuccess ) 
                    {
                        // The Begin, Commit and RollBack calls all use the same "U_1048_4241"
                        // name; changing one without the others would leave them mismatched.
                        oResult = this.CommitTransaction( "U_1048_4241" );
                    }

                    else 
                    {
                        oResult += this.RollBackTransaction( "U_1048_4241" );
                    }
                }
                catch ( Exception e )
                {
                    oResult += this.RollBackTransaction( "U_1048_4241" );

                    // Error 2032 marks an exception raised during Update, after its rollback
                    // result has been appended.
                    oResult += new Result( 2032, ResultSeverity.Error, e );

                    return oResult;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Deletes a component from the database using a transaction
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete( )
        {
            //initialise local variable
            Result oResult = Result.Success;
            
            //begin transaction
            oResult = this.BeginTransaction( "D_1048_4241" );

            if ( oResult.IsSuccess )
            {
                try
                {
                    oResult = this.DeleteInternal();
                        
                    if ( oResult.IsSuccess )
                    {
                        oResult = this.CommitTransaction( "D_1048_4241" );
                    }

                    else 
                    {
                        oResult += this.RollBackTransaction( "D_1048_4241" );
                    }
                }
                catch ( Exception e )
                {
                    oResult += this.RollBackTransaction( "D_1048_4241" );

                    // Error 2033 marks an exception raised during Delete; as with Add and Update,
                    // the rollback runs before the error is appended.
                    oResult += new Result( 2033, ResultSeverity.Error, e );

                    return oResult;
                }
            }

            return oResult;
        }
    }
}
