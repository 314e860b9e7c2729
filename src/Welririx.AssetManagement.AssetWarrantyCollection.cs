using FormBuilder;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Email;
using Welririx.Core.BatchManager.Email.RecipientDataSource;
using Welririx.Core.Business;
using Welririx.Core.Business.DevTools;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Text.XML;
using Welririx.Core.Security;
using Welririx.Core.Threading;
using Welririx.VisualStudio.DevTools.CodeWriters;
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Attachments;
using System.Net.Mail;
using System.Net.Mime;
using System.Xml.Schema;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// AssetManagement - AssetWarrantyCollection
    /// NOTE: DO NOT CHANGE ANY CODE IN THIS FILE. CHANGE 
    /// Welririx.AssetManagement.AssetWarrantyCollection.cs INSTEAD
    /// </summary>
    [Serializable]
    public class AssetWarrantyCollection : AssetWarrantyCollectionBase, IAssetWarrantyCollection
    {
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public AssetWarrantyCollection()
            : base()
        {
        }

        /// <summary>
        /// Special constructor for the Deserialization handling.  Do not use
        /// this constructor.  This constructor is in place for the serialization/
        /// deserialization engine.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public AssetWarrantyCollection(
            SerializationInfo info,
            StreamingContext context
            )
            : base(info, context)
        {
        }

        /// <summary>
        /// GetNextWarrantyExpirationDate - Gets the ExpireDate of the Warranty associated with the Asset
        /// with the very next expiration rendering an asset useless.
        /// </summary>
        /// <param name="expireDate">An out attribute returning the date value of the next expirable warranty</param>
        /// <param name="assetKey">The assetKey of the asset you wish to lookup an assoicated warranty expiration for</param>
        /// <returns>Result</returns>
        public Result GetNextWarrantyExpirationDate(out DateTime expireDate, int assetKey)
        {
            Result hr = Welririx.Core.Result.Success;
            // If no future warranty is found, or any step fails, the caller gets the current time
            // rather than an expiry date. Check hr and do not treat this value as a real expiry.
            expireDate = System.DateTime.Now;
            
            DBOperativeCollection columns = new DBOperativeCollection();
            DBOperativeCollection filters = new DBOperativeCollection();
            DBOperativeCollection orders = new DBOperativeCollection();
            columns.Add(new IDOperativeByCommonID("AssetManagement", "AssetWarranty.ExpireDate"));
            // Strictly greater than now, so a warranty that has already expired, or expires at
            // this instant, is skipped. This DateTime.Now is read separately from the one above,
            // so the two may differ slightly.
            filters.Add(new IDOperativeByCommonID("AssetManagement", "AssetWarranty.ExpireDate", ComparisonOperator.GreaterThan, DateTime.Now));
            filters.Add(new IDOperativeByCommonID("AssetManagement", "AssetWarranty.Asset", ComparisonOperator.Equal, assetKey));
            // Sorted ascending, so the first row returned is the earliest upcoming expiry, for
            // example 1 March before 1 June.
            orders.Add(new IDOperativeByCommonID("AssetManagement", "AssetWarranty.ExpireDate", OrderByDirection.Ascending));

            CDBSchema schema = null;
            DataSource dataSource = new DataSource();
            SchemaLoader schemaLoader = new SchemaLoader(((IReadOnlyComponent)this.UserInfo).GetProvider());
            DataSetPager dataSet = null;
            hr += schemaLoader.GenerateSchemaByCommonID("AssetManagement", "AssetWarranty", ref schema);
            if (hr.IsSuccess)
            {
                // The Asset column is added to the schema because the filter above refers to it.
                hr += schemaLoader.AddToSchemaByCommonID("AssetManagement", "AssetWarranty.Asset", ref schema);
            }
            if (hr.IsSuccess)
            {
                hr += dataSource.Init(schema, ((IReadOnlyComponent)this.UserInfo).GetProvider());
            }
            if (hr.IsSuccess)
            {
                hr += dataSource.Select_AsSingleTable(columns, filters, orders, ref dataSet);
            }
            // If the query returns no rows, expireDate keeps its default and hr can still be a
            // success.
            if (hr.IsSuccess && dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow row = dataSet.Tables[0].Rows[0];
                // The value is read as a string and parsed back into a DateTime. Column 0 is
                // ExpireDate, the only column selected.
                expireDate = DateTime.Parse(Converter.CastToString(row[0]));
            }

            return hr;
        }
    } // class AssetWarrantyCollection
}
