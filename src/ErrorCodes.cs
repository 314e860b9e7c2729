namespace Welririx.AssetManagement
{
    /// <summary>The project's own result codes, as the components name them.</summary>
    public enum ErrorCodes : long
    {
        /// <summary>An exception while adding, updating or deleting a record (the codes the other costs use).</summary>
        UnhandledExceptionAdd = 2031,
        UnhandledExceptionUpdate = 2032,
        UnhandledExceptionDelete = 2033,
        /// <summary>A charge that ends before it starts (plant equipment cost).</summary>
        ChargeToGTChargeFrom = 7042003,
        /// <summary>A segment definition criterion with no asset type, or a feature code that names no feature.</summary>
        INVALID_ASSET_TYPE = 7015001,
        /// <summary>A segment definition criterion whose unit type is unknown for its asset type.</summary>
        INVALID_UNIT_TYPE = 7015002
    }
}
