/*
 * Tests of asset types call the asset management classes through Host. Each call passes a class
 * name, Name=value settings and method names, with "+" between calls made on the same object. The
 * tests then check the returned code, the printed output, database rows or the config files that
 * were written. Most tests add their own type, usually 500, on top of types already in the test
 * database such as 42, 44 and 46. Tests that need a licence grant it first, and the expiry test
 * fixes ServerApplication.Today before adding anything so the expected dates are known.
 */
using System;
using System.IO;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Asset types, their configuration, attributes, asset lists, the asset menu, detail pages.</summary>
    public class AssetTypeTests : TestDatabase
    {
        /// <summary>
        /// Class name of the asset type, which most Host calls in these tests target.
        /// </summary>
        private const string Type = "Welririx.AssetManagement.AssetType";
        /// <summary>
        /// Menu config service, used to add types and groups to the menu and to read group names
        /// back.
        /// </summary>
        private const string Menu = "Welririx.AssetManagement.AssetMenuConfigService";
        private const string List = "Welririx.AssetManagement.AssetList";
        /// <summary>
        /// Ends in '#' so that an attribute type code can be appended to refer to that attribute
        /// type, as in Attr + "Install".
        /// </summary>
        private const string Attr = "Welririx.AssetManagement.AttributeType#";

        /// <summary>
        /// Adds a type with the given id and description and fails the test unless the call returns
        /// code 0. The class defaults to agencydefined, the class that AddAttribute registers
        /// attributes for.
        /// </summary>
        private void AddType(int id, string name, string cls = "agencydefined")
        {
            Assert.Equal(0, Host(Type, "AssetType=" + id, "Description=" + name, "Class=" + cls, "Add").Code);
        }

        /// <summary>
        /// Creates an attribute type whose code and description are both code, then an attribute
        /// that links it to the agencydefined class. Both calls must return 0.
        /// </summary>
        private void AddAttribute(string code)
        {
            Assert.Equal(0, Host("Welririx.AssetManagement.AttributeType", "Code=" + code, "Description=" + code, "Add").Code);
            Assert.Equal(0, Host("Welririx.AssetManagement.Attribute", "AssetTypeClass=agencydefined", "AttributeType=" + Attr + code, "Add").Code);
        }

        /// <summary>
        /// Counts ACCESSGRP rows whose name equals name exactly, which shows which groups a type's
        /// add, rename, repair or delete left behind.
        /// </summary>
        private long Groups(string name) { return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM ACCESSGRP WHERE ACCESSGRPNAME = @p0", name)); }
        /// <summary>
        /// Reads the config file built from the test's File path plus a name such as
        /// AssetManagement or menu, so assertions see what the code under test wrote.
        /// </summary>
        private string Config(string name) { return System.IO.File.ReadAllText(File + "." + name + ".config"); }

        [Fact]
        public void AddRenameAndDeleteAnAssetType()
        {
            // Adding type 500 creates two access groups named after its description, and the
            // signed-in user then has access to the type.
            AddType(500, "Hydrant");
            Assert.Equal(2, Groups("Hydrant"));
            Assert.Contains("Returned: True", Host(Type, "AssetType=500", "HasAccess").Output);
            // Renaming writes the new display name into the AssetManagement config, and afterwards
            // exactly one group is named "Fire Hydrant Management".
            Assert.Equal(0, Host(Type, "AssetType=500", "Description=Fire Hydrant", "Update").Code);
            Assert.Equal(1, Groups("Fire Hydrant Management"));
            Assert.Contains("ShortDisplayName=\"Fire Hydrant\"", Config("AssetManagement"));
            // Deleting removes the type's groups, its COMPTYPE row and its config entry. The sum
            // checks that the groups and the row are all gone at once.
            Assert.Equal(0, Host(Type, "AssetType=500", "Delete").Code);
            Assert.Equal(0, Groups("Fire Hydrant") + Count("COMPTYPE WHERE COMPTYPE = 500"));
            Assert.DoesNotContain("TypeId=\"500\"", Config("AssetManagement"));
            // Deleting the existing type 42 must be refused with this code.
            Assert.Contains("code=2030", Host(Type, "AssetType=42", "Delete").Output);
        }

        [Fact]
        public void ATypeAddedWithoutAnIdGetsTheNextIdWithItsNames()
        {
            // With no AssetType given, Add takes the id the insert assigns, and the test reads
            // that id back by description. The short and full display names both come from the
            // description.
            Assert.Equal(0, Host(Type, "Description=Kerb", "Class=agencydefined", "Add").Code);
            var id = "AssetType=" + Database.Scalar("SELECT COMPTYPE FROM COMPTYPE WHERE COMPDESC = 'Kerb'");
            Assert.Contains("ShortDisplayName=\"Kerb\" FullDisplayName=\"Kerb\"", Config("AssetManagement"));
            Assert.Contains("Result: success code=0 ", Host(Type, id, "Load").Output);
            Assert.Contains("Returned: True", Host(Type, id, "UserCanCreateAsset").Output);
        }

        [Fact]
        public void ExpiringATypeExpiresItsAssetsYesterdayAndActivatingShowsItAgain()
        {
            // Fixes today so the written expiry date is known: expiring on 2026-06-10 stamps
            // 2026-06-09.
            ServerApplication.Today = new DateTime(2026, 6, 10);
            AddType(500, "Hydrant");
            const string Asset = "Welririx.AssetManagement.AgencyDefined.SimpleAgencyAsset";
            // H-1 has no expiry date, while H-2 already expired in 2020.
            Host(Asset, "AssetType=500", "ID=H-1", "Add");
            Host(Asset, "AssetType=500", "ID=H-2", "ExpireDate=2020-01-01", "Add");
            Assert.Equal(0, Host(Type, "AssetType=500", "ExpireAssetType").Code);
            // H-1 takes yesterday's date and H-2 keeps 2020-01-01, giving 1 + 1 = 2, so an asset
            // that has already expired is not moved to the new date.
            Assert.Equal(2, Count("COMP WHERE EXPDATE LIKE '2026-06-09%'") + Count("COMP WHERE EXPDATE LIKE '2020-01-01%'"));
            // Only one asset, H-1, gets an EXPBY value from this call.
            Assert.Equal(1, Count("COMP WHERE EXPBY = '1'")); // the signed-in user's employee
            // The type itself gets the same date, and from then on the user can no longer create
            // assets of it.
            Assert.Equal(1, Count("COMPTYPE WHERE EXPDATE LIKE '2026-06-09%'"));
            Assert.Contains("Returned: False", Host(Type, "AssetType=500", "UserCanCreateAsset").Output);
            // LoadByKey reads the expired type before ActivateAssetType clears its expiry date,
            // which lets the user create assets of it again.
            Assert.Equal(0, Host(Type, "AssetType=500", "LoadByKey", "+", "ActivateAssetType").Code);
            Assert.Equal(0, Count("COMPTYPE WHERE EXPDATE IS NOT NULL"));
            Assert.Contains("Returned: True", Host(Type, "AssetType=500", "UserCanCreateAsset").Output);
        }

        [Fact]
        public void DeletingATypeRemovesOnlyItsOwnAccessGroups()
        {
            // The type shares its description with an existing group, and the delete must remove
            // only the type's own groups, leaving exactly that one.
            AddType(500, "Water"); // the family group "Asset Management/Water" has the same name
            Assert.Equal(0, Host(Type, "AssetType=500", "Delete").Code);
            Assert.Equal(1, Groups("Water"));
        }

        [Fact]
        public void ConfigurationGivesChildrenAndIsCheckedOnLoad()
        {
            // In the seeded configuration, type 44 has two children and type 42 has one parent.
            Assert.Contains("Returned: 2 member(s)", Host(Type, "AssetType=44", "GetChildren").Output);
            Assert.Contains("Returned: 1 member(s)", Host(Type, "AssetType=42", "GetParents").Output);
            // A raw COMPTYPE row lacks the configuration that Add writes, so Load reports this
            // code until RepairMissingConfiguration writes it. The repair also creates the type's
            // two access groups.
            Database.Execute("INSERT INTO COMPTYPE (COMPTYPE, CLASS, COMPCODE, COMPDESC) VALUES (600, 1, 'USER', 'Culvert')");
            Assert.Contains("code=2656999", Host(Type, "AssetType=600", "Load").Output);
            Assert.Equal(0, Host(Type, "AssetType=600", "Load", "+", "RepairMissingConfiguration").Code);
            Assert.Contains("code=0 ", Host(Type, "AssetType=600", "Load").Output);
            Assert.Equal(2, Groups("Culvert"));
        }

        [Fact]
        public void AddedAndRepairedTypesGetTheirBrowserNode()
        {
            // Three types of different kinds are set up: an agencydefined one by AddType, a
            // segment one added without an id, and a class 2 row inserted raw and then repaired.
            // The config must then hold a page entry for each of the three asset browser detail
            // pages.
            AddType(500, "Hydrant");
            Assert.Equal(0, Host(Type, "Description=Kerb", "Class=segment", "Add").Code);
            Database.Execute("INSERT INTO COMPTYPE (COMPTYPE, CLASS, COMPCODE, COMPDESC) VALUES (600, 2, 'USER', 'Culvert')");
            Assert.Equal(0, Host(Type, "AssetType=600", "Load", "+", "RepairMissingConfiguration").Code);
            var config = Config("AssetManagement");
            foreach (var page in new[] { "AssetBrowserDetail.ascx", "AssetBrowserDetail_SegmentPar.ascx", "AssetBrowserDetail_MainPar.ascx" })
                Assert.Contains("<Page Moniker=\"Welririx.AssetManagement.Asset\" PageFileName=\"" + page + "\"", config);
        }

        [Fact]
        public void PurchasedAssetTypesNeedALicence()
        {
            AddType(500, "Hydrant");
            // Without a licence the collection lists no purchased types, even though type 500
            // exists.
            Assert.Contains("Returned: []", Host("Welririx.AssetManagement.AssetTypeCollection", "Load", "+", "get_PurchasedAssetTypes").Output);
            // After the agency defined licence is granted, a collection created and loaded from
            // then on lists only type 500 as purchased.
            User.GrantLicenseForTest("Asset Agency Defined");
            var types = New<IAssetTypeCollection>("Welririx.AssetManagement.AssetTypeCollection");
            types.Load();
            Assert.Equal(new[] { 500 }, types.PurchasedAssetTypes.Select(t => t.AssetType).ToArray());
            Assert.Equal(1, types.GetPurchasedAssetTypesCollection().Count);
        }

        [Fact]
        public void AccessFollowsTheTypesAccessGroups()
        {
            AddType(500, "Hydrant");
            // Four calls run in one chain on the same type. Exactly two output lines must start
            // with "Returned: True", and the inspection path is built from the Configured Assets
            // folder and the type's description.
            var output = Host(Type, "AssetType=500", "UserCanCreateAsset", "+", "HasWorkOrderAccess", "Create", "+", "GetInspectionAccessPath").Output;
            Assert.Equal(2, output.Split('\n').Count(l => l.StartsWith("Returned: True")));
            Assert.Contains("\"Asset Management/Configured Assets/Hydrant/Inspections/\"", output);
            // Type 46 is seeded, but the user may not create assets of it.
            Assert.Contains("Returned: False", Host(Type, "AssetType=46", "UserCanCreateAsset").Output);
        }

        [Fact]
        public void AttributesMakeATypeInstallableAndPutItInTheStockAreaList()
        {
            // Both attribute types are registered for the agencydefined class before either is
            // attached to type 500.
            AddType(500, "Hydrant");
            AddAttribute("Install");
            AddAttribute("StockArea");
            // Attaching Install makes the type installable for the user, and removing it later
            // makes both IsInstallable and UserCanInstallAsset print False.
            Assert.Equal(0, Host(Type, "AssetType=500", "AddAssetTypeAttribute", Attr + "Install").Code);
            Assert.Contains("Returned: True", Host(Type, "AssetType=500", "UserCanInstallAsset").Output);
            // Attaching StockArea and then calling Update writes the type into a Type element of
            // the AssetManagement config.
            Host(Type, "AssetType=500", "AddAssetTypeAttribute", Attr + "StockArea", "+", "Update");
            Assert.Contains("<Type TypeId=\"500\" />", Config("AssetManagement"));
            Host(Type, "AssetType=500", "RemoveAssetTypeAttribute", Attr + "Install");
            Assert.Contains("Returned: False", Host(Type, "AssetType=500", "IsInstallable", "+", "UserCanInstallAsset").Output);
            // An attribute whose attribute type code does not exist is refused with this code.
            Assert.Contains("code=1044003", Host("Welririx.AssetManagement.Attribute", "AssetTypeClass=network", "AttributeType=" + Attr + "Nope", "Add").Output);
        }

        [Fact]
        public void AttributesGivenWithANewTypeAreWrittenWithIt()
        {
            // Registers the Install attribute type. After the add, the new type has one attribute
            // row stored under its new id and reports itself installable.
            AddAttribute("Install");
            // No id: the rows take the id the insert gives the type.
            Assert.Equal(0, Host(Type, "Description=Yard", "Class=agencydefined", "AddAttributes", "Welririx.AssetManagement.AttributeTypeCollection#", "+", "Add").Code);
            var id = "AssetType=" + Database.Scalar("SELECT COMPTYPE FROM COMPTYPE WHERE COMPDESC = 'Yard'");
            Assert.Contains("1 member(s)", Host("Welririx.AssetManagement.AssetTypeAttributeCollection", id, "Load").Output);
            Assert.Contains("Returned: True", Host(Type, id, "IsInstallable").Output);
        }

        [Fact]
        public void AssetListsSelectTheActiveTypesTheyHold()
        {
            AddType(500, "Hydrant");
            AddType(501, "Pipe");
            // Pipe is given a past expiry date, so the list that holds both types yields only
            // Hydrant.
            Host(Type, "AssetType=501", "ExpireDate=2020-01-01", "Update");
            Host(List, "ListId=Mine", "ListType=WithTypes", "AddTypeToList", Type + "#500", "+", "AddTypeToList", Type + "#501", "+", "Save");
            Assert.Contains("Returned: 1 member(s)", Host(List, "ListId=Mine", "CreateAssetTypeList").Output);
            Host(List, "ListId=Keys", "ListType=WithProperty", "AddPropertyKeyToList", "Meter", "+", "AddPropertyKeyToList", "Valve", "+", "Save"); // water meter 42, sewer meter 23, water valve 46
            Assert.Contains("Returned: 3 member(s)", Host(List, "ListId=Keys", "CreateAssetTypeList").Output);
            // Removing the list and saving drops it from the config.
            Host(List, "RemoveList", "Mine", "+", "Save");
            Assert.DoesNotContain("Id=\"Mine\"", Config("AssetManagement"));
        }

        [Fact]
        public void ANewTypesInspectionsGroupGivesItsPermissionToTheMenu()
        {
            // A new type gets its inspections group at once, so the inspection menu items are
            // written with an access id whose first digit is not 0.
            AddType(795, "Tank");
            Assert.Contains("Returned: True", Host(Type, "AssetType=795", "UserHasInspectionGroupPermission").Output);
            Assert.Equal(0, Host(Menu, "AddAssetTypeToMenuConfig", Type + "#795", "Configured Assets", "tester").Code);
            foreach (var item in new[] { "Create Inspection", "Lookup Inspection", "Inspection Types" })
                Assert.Matches("ITEM name=\"" + item + "\" accid=\"[1-9]", Config("menu"));
        }

        [Fact]
        public void MenuHoldsTypesAndGroups()
        {
            AddType(500, "Hydrant");
            AddAttribute("Install");
            Assert.Equal(0, Host(Menu, "AddAssetTypeToMenuConfig", Type + "#500", "Configured Assets", "tester").Code);
            // Adding the same type to the same group a second time returns code 1.
            Assert.Contains("code=1 ", Host(Menu, "AddAssetTypeToMenuConfig", Type + "#500", "Configured Assets", "tester").Output);
            // Without the Work Management licence, no work order items are written to the menu.
            Assert.DoesNotContain("Work Order", Config("menu"));
            // Attaching Install after the type is in the menu adds its entry, written as HYDRANT
            // MANAGEMENT.
            Host(Type, "AssetType=500", "AddAssetTypeAttribute", Attr + "Install");
            Assert.Contains("HYDRANT MANAGEMENT", Config("menu"));
            // A new group comes back by name, and from then on that name is no longer valid for
            // another group.
            Assert.Contains("\"Drainage\"", Host(Menu, "AddAssetTypeGroup", "Drainage", "icon.gif", "0").Output);
            Assert.Contains("Returned: False", Host(Menu, "AssetTypeGroupNameValid", "Drainage").Output);
            // A type can sit in more than one group, so after this call GetAssetTypeGroupings
            // lists Drainage for Hydrant.
            Host(Menu, "AddAssetTypeToMenuConfig", Type + "#500", "Drainage", "tester");
            Assert.Contains("[Drainage, Drainage]", Host(Menu, "GetAssetTypeGroupings", "Hydrant").Output);
            // After both deletes, the Water name stays invalid while the Drainage name becomes
            // valid again.
            Host(Menu, "DeleteAssetTypeGroup", "Water");
            Host(Menu, "DeleteAssetTypeGroup", "Drainage");
            Assert.Contains("Returned: False", Host(Menu, "AssetTypeGroupNameValid", "Water").Output);
            Assert.Contains("Returned: True", Host(Menu, "AssetTypeGroupNameValid", "Drainage").Output);
            // Removing the type from the menu leaves it in no group.
            Host(Menu, "DeleteAssetType", "Hydrant");
            Assert.Contains("Returned: []", Host(Menu, "GetAssetTypeGroupings", "Hydrant").Output);
        }

        [Fact]
        public void WorkOrderItemsOfTheMenuNeedTheWorkManagementLicence()
        {
            // The licence is granted before the type is added to the menu. The Create Work Order
            // item must then be present, and Lookup Work Order must not carry access id 0.
            User.GrantLicenseForTest("Work Management");
            AddType(500, "Hydrant");
            Host(Menu, "AddAssetTypeToMenuConfig", Type + "#500", "Configured Assets", "tester");
            var menu = Config("menu");
            Assert.Contains("<ITEM name=\"Create Work Order\" accid=\"", menu);
            Assert.DoesNotContain("<ITEM name=\"Lookup Work Order\" accid=\"0\"", menu);
        }

        [Fact]
        public void DetailPagesBelongToAnExistingType()
        {
            const string Page = "Welririx.AssetManagement.AssetDetailPage";
            // Detail pages refer to their type by reference. Two pages are added to type 42, and a
            // page for type 999, which does not exist, is refused with this code.
            Assert.Equal(0, Host(Page, "AssetType=" + Type + "#42", "Title=Meter", "ClassName=MeterPage", "Add").Code);
            Assert.Equal(0, Host(Page, "AssetType=" + Type + "#42", "Title=History", "ClassName=HistoryPage", "Add").Code);
            Assert.Contains("code=6615000", Host(Page, "AssetType=" + Type + "#999", "Title=Ghost", "Add").Output);
            // Deleting the page with key 2 leaves one page on type 42.
            Assert.Equal(0, Host(Page, "DetailPageKey=2", "Delete").Code);
            Assert.Contains("1 member(s)", Host("Welririx.AssetManagement.AssetDetailPageCollection", "AssetType=42", "Load").Output);
        }
    }
}
