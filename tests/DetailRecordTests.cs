/*
 * Checks the detail records of an asset (contacts, addresses, failures, tires, positions,
 * warranties and performance indicators) by writing them through the host and reading them back,
 * either through the host or through the asset's child collections. The constructor runs before
 * each test and adds assets 10 and 11 of type 23. Children loads a named child collection of an
 * asset by reflection, and Ok fails the test with the host output when the exit code is not 0.
 * Several cases check that a reference to a missing row is refused with a message naming the
 * table, key column and value.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>The detail records of an asset, maintained through the host and loaded through the asset.</summary>
    public class DetailRecordTests : TestDatabase
    {
        private const string AM = "Welririx.AssetManagement.";

        public DetailRecordTests()
        {
            // Assets 10 and 11 reference type 23 by key, and every test below attaches its details
            // to them.
            Host(AM + "AssetType", "Code=PUMP", "Description=Pump", "Add");
            foreach (var key in new[] { "10", "11" })
                Assert.Equal(0, Host(AM + "Asset", "AssetKey=" + key, "ID=P-" + key, "AssetType=" + AM + "AssetType#23", "Add").Code);
        }

        /// <summary>The asset's child collection NAME, loaded.</summary>
        private ComponentCollection Children(int asset, string name)
        {
            var a = New<IAsset>(AM + "Asset");
            ((IAssetBase)a).AssetKey = asset;
            // The property is found by name at run time, so a renamed collection property fails
            // here with a null reference rather than at compile time.
            var children = (ComponentCollection)a.GetType().GetProperty(name).GetValue(a);
            // The collection starts empty and is filled by loading on the asset key set above.
            children.Load();
            return children;
        }

        private static string Ok((int Code, string Output) run)
        {
            // The host output becomes the failure message, so a failed call shows why it failed.
            Assert.True(run.Code == 0, run.Output);
            return run.Output;
        }

        [Fact]
        public void MaintainContactsThroughTheHostAndTheAsset()
        {
            Ok(Host("Welririx.Resources.Contact", "ContactKey=5", "Name=Carl", "Add"));
            Ok(Host("Welririx.Resources.Contact", "ContactKey=6", "Name=Ann", "Add"));
            // Add and AddContact create items 2 and 3 for asset 10, linking contacts 5 and 6.
            Ok(Host(AM + "AssetContact", "Asset=" + AM + "Asset#10", "Contact=Welririx.Resources.Contact#5", "Comments=first", "Add"));
            Ok(Host(AM + "AssetContact", "Asset=" + AM + "Asset#10", "Contact=Welririx.Resources.Contact#6", "AddContact"));
            var bad = Host(AM + "AssetContact", "Asset=" + AM + "Asset#10", "Contact=Welririx.Resources.Contact#99", "Add");
            Assert.Contains("No row of CNTCT has CNTCTKEY=99", bad.Output);
            // Item 3 is updated and item 2 deleted, so the asset keeps a single contact, the one
            // added by AddContact, now with comments 'second'.
            Ok(Host(AM + "AssetContact", "AssetContactKey=3", "Comments=second", "UpdateContact"));
            Ok(Host(AM + "AssetContact", "AssetContactKey=2", "DeleteContact"));
            var contacts = Children(10, "AssetContacts");
            Assert.Single(contacts.Cast<object>());
            Assert.Equal("second", ((AssetContact)contacts[0]).Comments);
        }

        [Fact]
        public void AddressCopiesTheAssetTypeAndGivesTheCompositeId()
        {
            Ok(Host("Welririx.Property.Address", "AddressKey=3", "Add"));
            var added = Ok(Host(AM + "AssetAddress", "Asset=" + AM + "Asset#10", "Address=Welririx.Property.Address#3", "Add"));
            // The address row takes COMPTYPE 23 from the asset's type, although no type was given.
            Assert.Contains("COMPTYPE=23", added);
            Assert.Contains("Returned: \"P-10\"", Host(AM + "AssetAddress", "ComponentAddressKey=2", "get_CompositeID").Output);
            Assert.Contains("No row of ADDRESS has ADDRKEY=8",
                Host(AM + "AssetAddress", "Asset=" + AM + "Asset#10", "Address=Welririx.Property.Address#8", "Add").Output);
            // The refused address 8 added nothing, so asset 10 has one address.
            Assert.Single(Children(10, "AssetAddresses").Cast<object>());
        }

        [Fact]
        public void FailuresOfAnAssetTypeLoadThroughTheFailure()
        {
            Ok(Host(AM + "Failure", "Failure=LEAK", "Description=Leaking", "Add"));
            // LEAK was added first and becomes key 2, the failure referenced below.
            Ok(Host(AM + "Failure", "Failure=NOISE", "AddFailureDefn"));
            Assert.Contains("Failure of Failure is required", Host(AM + "Failure", "Description=No code", "Add").Output);
            // The feature type Point is stored as ATTRTYPE 'P' and comes back as
            // LinearFeatureType.Point when the failure's AssetFailures collection is loaded.
            Assert.Contains("ATTRTYPE=\"P\"", Ok(Host(AM + "AssetFailure", "FailureDefinition=" + AM + "Failure#2",
                "AssetType=" + AM + "AssetType#23", "AssetFeatureType=Point", "Add")));
            var failure = New<Failure>(AM + "Failure");
            failure.FailureDefinitionKey = 2;
            var assetFailures = (ComponentCollection)failure.AssetFailures;
            assetFailures.Load();
            Assert.Equal(LinearFeatureType.Point, ((AssetFailure)assetFailures[0]).AssetFeatureType);
        }

        [Fact]
        public void TireWithAnUnknownPositionIsRefusedAndWritesNothing()
        {
            var run = Host(AM + "AssetTires", "Asset=" + AM + "Asset#10", "TirePosition=" + AM + "AssetTirePosition#XX", "Add");
            // The missing position refuses the whole add: exit code 1 and no ASSETTIRES row.
            Assert.Equal(1, run.Code);
            Assert.Contains("No row of ASSETTIREPOSITION has CODE=XX", run.Output);
            Assert.Equal(0, Count("ASSETTIRES"));
        }

        [Fact]
        public void PositionLoadsByAddressAndAssetType()
        {
            Ok(Host(AM + "AssetPosition", "AddressKey=3", "AssetType=23", "Positions=4", "Add"));
            Ok(Host(AM + "AssetPosition", "AddressKey=3", "AssetType=25", "Positions=1", "Add"));
            // Both rows share address 3 and differ by type; the load picks the one matching both
            // values.
            Assert.Contains("POSITIONS=1", Ok(Host(AM + "AssetPosition", "AddressKey=3", "AssetType=25", "LoadAssetPosition")));
            Assert.Contains("No data found", Host(AM + "AssetPosition", "AddressKey=9", "AssetType=23", "LoadAssetPosition").Output);
        }

        [Fact]
        public void NextWarrantyExpiryIsTheEarliestFutureOneOfTheAsset()
        {
            // Today is cleared so that the collection compares against the real clock; the chosen
            // dates lie far to either side of it.
            ServerApplication.Today = null;
            Ok(Host(AM + "AssetWarranty", "Asset=" + AM + "Asset#10", "WarrantyNumber=W-1", "ExpireDate=2099-06-01", "Add"));
            Ok(Host(AM + "AssetWarranty", "Asset=" + AM + "Asset#10", "WarrantyNumber=W-2", "ExpireDate=2098-03-01", "AddWarranty"));
            Ok(Host(AM + "AssetWarranty", "Asset=" + AM + "Asset#10", "WarrantyNumber=W-0", "ExpireDate=2020-01-01", "Add"));
            Ok(Host(AM + "AssetWarranty", "Asset=" + AM + "Asset#11", "WarrantyNumber=W-9", "ExpireDate=2097-01-01", "Add"));
            Assert.Contains("WarrantyNumber of AssetWarranty is required",
                Host(AM + "AssetWarranty", "Asset=" + AM + "Asset#10", "ExpireDate=2097-01-01", "Add").Output);
            var warranties = New<AssetWarrantyCollection>(AM + "AssetWarrantyCollection");
            DateTime next;
            // For asset 10 the past date 2020-01-01 is skipped and 2098-03-01 beats 2099-06-01;
            // 2097-01-01 belongs to asset 11 and is not considered.
            Assert.True(warranties.GetNextWarrantyExpirationDate(out next, 10).IsSuccess);
            Assert.Equal(new DateTime(2098, 3, 1), next);
            // None found: the documented answer is now, with success.
            var before = DateTime.Now.AddSeconds(-1);
            // Asset 12 has no warranties; the returned time is bracketed between a second before
            // the call and just after it.
            Assert.True(warranties.GetNextWarrantyExpirationDate(out next, 12).IsSuccess);
            Assert.True(next >= before && next <= DateTime.Now);
        }

        [Fact]
        public void PerformanceIndicatorKeepsItsHistoryAndStandardWorkOrder()
        {
            Ok(Host(AM + "PerformanceIndicator", "Code=PRES", "Description=Pressure", "Add"));
            Ok(Host("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrderKey=30", "Add"));
            Ok(Host(AM + "AssetPerformanceIndicator", "Asset=" + AM + "Asset#10", "Code=" + AM + "PerformanceIndicator#PRES",
                "HighestValue=90", "StandardWorkOrder=Welririx.WorkManagement.StandardWorkOrder#30", "CreateWorkOrder=Confirm", "Add"));
            // CreateWorkOrder=Confirm is stored in CREATEWO as the number 2.
            Assert.Equal(2L, Convert.ToInt64(Database.Scalar("SELECT CREATEWO FROM COMPPERF WHERE PERFKEY = 2")));
            Assert.Contains("No row of WOSTANDARD has STDWOKEY=31", Host(AM + "AssetPerformanceIndicator", "Asset=" + AM + "Asset#10",
                "Code=" + AM + "PerformanceIndicator#PRES", "StandardWorkOrder=Welririx.WorkManagement.StandardWorkOrder#31", "Add").Output);
            foreach (var value in new[] { "55", "95" })
                Ok(Host(AM + "HistoricalPerformanceIndicator", "PerformanceKey=" + AM + "AssetPerformanceIndicator#2", "Value=" + value, "Add"));
            // Two history values exist for indicator 2, and its highest value is lowered from 90
            // to 80; the load through the asset must see the update, work order 30 and both
            // history rows.
            Ok(Host(AM + "AssetPerformanceIndicator", "PerformanceKey=2", "HighestValue=80", "Update"));
            var indicator = (AssetPerformanceIndicator)Children(10, "PerformanceIndicators")[0];
            Assert.Equal(80, indicator.HighestValue);
            Assert.Equal(30, indicator.StandardWorkOrder.StandardWorkOrderKey);
            var history = (ComponentCollection)indicator.HistoricalPerformanceIndicator;
            history.Load();
            Assert.Equal(2, history.Count);
        }
    }
}
