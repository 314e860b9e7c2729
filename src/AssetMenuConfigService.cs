/*
 * Maintains the "Asset Management" submenu's "Assets" section of the "menu" configuration, where
 * each asset type group is an item whose choice-page menu holds one child submenu per asset type.
 * Each editing method takes a writable clone of the menu config, finds the section by the two name
 * constants, changes its elements, and persists the change through the clone's Save with a message
 * naming the acting user. New asset type submenus are built top-down from SUBMENU, SECTION, ITEMS,
 * ROW and ITEM elements by the small CreateXMLNode helpers. Each item's access id is resolved from
 * the current user's security context by appending path elements to a base path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived.Menu;
using Welririx.Core.ConfigurationNew.Derived.ChoicePageMenu;
using Welririx.Core.Security;
using SectionConfigElement = Welririx.Core.ConfigurationNew.Derived.Menu.SectionConfigElement;
using ChoicePageSectionConfigElement = Welririx.Core.ConfigurationNew.Derived.ChoicePageMenu.SectionConfigElement;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// All members are static and the only class-level state is constants, so each method call gets
    /// the menu config afresh and shares nothing with other calls.
    /// </summary>
    public class AssetMenuConfigService
    {
		#region Private Constants
        // Create Inspection Schedule Access Id
        private const int CreateInspScheduleAccessId = 10639;
        // Lookup Inspection Schedule Access Id
        private const int LookupInspScheduleAccessId = 10641;
        // Create Group Inspection Schedule Access Id
        private const int CreateGroupInspectionAccessId = 11423;
        // Lookup Group Inspection Schedule Access Id
        private const int LookupGroupInspectionAccessId = 11425;
        // Create Unit Schedules Access Id
        private const int CreateSchedulesAccessId = 8437;
        // Lookup Unit Schedules Access Id
        private const int LookupSchedulesAccessId = 8440;
        // Create Failure Definition Access Id
        private const int CreateFailureDefAccessId = 10597;
        // Lookup Failure Definition Access Id
        private const int LookupFailureDefAccessId = 10600;
        // Failure Analysis Access Id
        private const int FailureAnalysisAccessId = 10601;
        // Detail Page Access Id
        private const int DetailPageSetupAccessId = 9474;
        // Create Probability of Failure Type Access Id
        private const int CreateProbabilityFailureTypeAccessId = 34892;
        // Lookup Probability of Failure Type Access Id
        private const int LookupProbabilityFailureTypeAccessId = 34894;
        // Create Consequence of Failure Group Access Id
        private const int CreateConsequenceFailureGrpAccessId = 34886;
        // Lookup Consequence of Failure Group Access Id
        private const int LookupConsequenceFailureGrpAccessId = 34888;
        // Create Mitigation Access Id
        private const int CreateMitigationAccessId = 34889;
        // Lookup Mitigation Access Id
        private const int LookupMitigationAccessId = 34891;
        // Roadway Cost Viewer Access Id
        private const int RoadwayCostViewerAccessId = 33350;
		// Roadway Condition Viewer Access Id
        private const int ConditionViewerAccessId = 8916;
		
		// Roadway Management Applet Access Id
		private const int RoadwaySetupAccessId = 9770;
		// Roadway Length Tool Access Id
		private const int AddRoadwayLenghtToolAccessId = 0;
		// Remove Roadway Length Tool Access Id
		private const int RemoveRoadwayLenghtToolAccessId = 0;
		// Split Roadway Tool Access Id
		private const int SplitRoadwayToolAccessId = 0;
		// Merge Roadway Tool Access Id
		private const int MergeRoadwayToolAccessId = 0;
		// Reverse Roadway Tool Access Id
		private const int ReverseRoadwayToolAccessId = 0;
		// Alter Roadway Tool Access Id
		private const int AlterRoadwayToolAccessId = 0;
		
        /// <summary>
        /// These two names are passed to GetSectionByName as (submenu, section) in that order by
        /// every method here.
        /// </summary>
        private const string m_SectionAssets = "Assets";
        private const string m_SubMenuAssets = "Asset Management";
        /// <summary>
        /// Resource file name used only to load the localized "already in menu" alert text.
        /// </summary>
        private const string m_ResourceFile = "Welririx.AssetManagement";
        #endregion

        /// <summary>
        /// Function to return the Section element in the menu XML document for the 'Assets' section
        /// This section contains all the Asset Type Items in the section.
        /// </summary>
        /// <returns>The Asset Type Menu Section</returns>
        public static SectionConfigElement GetAssetsSection()
        {
            // The as-cast yields null when the stored config is not a MenuConfig; the null check
            // below then leaves the section null, and null is what the caller gets.
            MenuConfig menuConfig = ServerApplication.ConfigContext.GetConfig("menu") as MenuConfig;
            SectionConfigElement section = null;

            if (menuConfig != null)
            {
                section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            }

            return section;
        }

        /// <summary>
        /// Gets a MenuConfig document for use in Editing
        /// </summary>
        /// <returns></returns>
        public static MenuConfig GetEditableMenuConfig()
        {
            // Callers make their edits on the returned clone and persist them only through that
            // clone's Save.
            MenuConfig menuConfig = ServerApplication.ConfigContext.GetConfig("menu") as MenuConfig;

            return (MenuConfig)menuConfig.CreateWritableClone();
        }

        /// <summary>
        /// Function to add a new Asset Type entry to the Dynamic Menu to it's fanning system list (Assets Section)
        /// </summary>
        /// <param name="newType">Asset Type to add</param>
        public static Result AddAssetTypeToMenuConfig(IAssetType newType, string itemConfigName, string userName)
        {
            // Result starts as Success and every later step adds its own result to it through the
            // Result + operator, so messages pile up rather than replace one another.
            Result result = Result.Success;

            MenuConfig menuConfig = ServerApplication.ConfigContext.GetConfig("menu") as MenuConfig;
            // The rest of the method works on this clone, so nothing is stored until the Save call
            // below.
            menuConfig = (MenuConfig)menuConfig.CreateWritableClone();

            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            // The group item is looked up by the caller-supplied name; the new submenu goes into
            // that item's choice-page menu only.
            ItemConfigElement itemConfig = section.GetItemElementByName(itemConfigName);

            // If the item has no choice-page menu, nothing is added or saved and Success is
            // returned.
            if (itemConfig.ChoicePageMenu != null)
            {
                // First check to make sure we are not already there				
                SubmenuConfigElement submenu = itemConfig.ChoicePageMenu.GetSubmenu(newType.Description);

                // Submenus are matched by the asset type Description, the same value written as
                // the submenu's name attribute, so a second add for one type lands in the else
                // branch.
                if (submenu == null)
                {
                    // IsInstallable decides whether the extra equipment management section is
                    // built into the submenu.
                    result = result + AddNewAssetTypeToConfig(newType, itemConfig.ChoicePageMenu, newType.IsInstallable());

                    // One save covers the whole submenu once it has been fully built in the clone.
                    menuConfig.Save(String.Format("New Asset Type: {0} added by {1}.", newType.Description, userName));
                }
                else
                {
                    // Alert user things aren't swell here...

                    string alertText = "";

                    // The type Description fills the resource string's format argument; any load
                    // failure is added to the result as well.
                    result = result + ServerApplication.Strings.LoadStringFromResourceFile(ref alertText, "AssetMenuConfig_AssetTypeAlreadyInMenu", m_ResourceFile, new string[] { newType.Description });
                    // A duplicate is reported as an Information result with code 1, and the menu
                    // is left unsaved.
                    result = result + new Result(1, ResultSeverity.Information, alertText);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the full submenu for one asset type under parentMenuNode without saving; the
        /// caller saves. Sections are appended in a fixed order: ASSET INVENTORY, ASSET
        /// INSPECTIONS, MAINTENANCE SCHEDULES, FAILURE ANALYSIS, RISK MANAGEMENT, the optional
        /// equipment section, then CONFIGURATION. Each ROW holds one or two ITEM elements.
        /// </summary>
        public static Result AddNewAssetTypeToConfig(IAssetType newType, ChoicePageMenuConfigElement parentMenuNode, bool hasEquipment)
        {
            Result result = Result.Success;

            // The asset type id as a string; most items pass it as their applet init parameter so
            // the applet opens for this type.
            string assetType = newType.AssetType.ToString();
            string assetCategoryPath = newType.Family.PathName;
            string shortDisplayName = newType.ShortDisplayName;

            IEditableElement newSubMenuNode = null;
            IEditableElement newSectionNode = null;
            IEditableElement newItemsNode = null;
            IEditableElement newRowNode = null;

            string createAssetMoniker = newType.CreateAssetMoniker;
            string lookupAssetMoniker = newType.LookupAssetMoniker;
            string inspCreateAmMoniker = newType.InspectionCreateAppletMoniker;
            string inspLookupAmMoniker = newType.InspectionLookupAppletMoniker;
            string inspTypeAmMoniker = newType.InspectionTypeAppletMoniker;

            // The base access path is ["Asset Management", category or "Configured Assets",
            // ShortDisplayName]. For example, a system type with family path name "P" and short
            // name "S" gives ["Asset Management", "P", "S"], and the Create lookup adds "Create"
            // to that.
            List<string> viewAccessIdPath = new List<string>();
            viewAccessIdPath.Add(m_SubMenuAssets);

            //Must be a user defined asset type then.
            string specialAssetId = "";
            // For a type that is not a system type, the type id goes into specialAssetId and is
            // passed to the generic items. System types leave it empty, so CreateXMLNodeItem
            // writes no appletInitParam for those items.
            if (!newType.IsSystemType())
            {
                specialAssetId = newType.AssetType.ToString();
                viewAccessIdPath.Add("Configured Assets");

            }
            else
            {
                viewAccessIdPath.Add(assetCategoryPath);
            }

            viewAccessIdPath.Add(shortDisplayName);

            // GetAccessIdFromPath copies the base list, so these lookups each see the same
            // three-element base path.
            int createAccessId = GetAccessIdFromPath(viewAccessIdPath, "Create");
            int viewAccessId = GetAccessIdFromPath(viewAccessIdPath, "View");

            int creatInspectionAccessId = GetAccessIdFromPath(viewAccessIdPath, "Inspections", "Inspections");
            int viewInspectionAccessId = GetAccessIdFromPath(viewAccessIdPath, "Inspections", "Inspections");
            // The setup id path ends in [..., "Inspections", "Setup", "Setup"]; it is shared by
            // the Inspection Types and Inspection Indexes items below.
            int setupInspectionAccessId = GetAccessIdFromPath(viewAccessIdPath, "Inspections", "Setup", "Setup");

            // Both stay zero unless the Work Management server license check below passes.
            int createWoAccessId = 0;
            int lookupWoAccessId = 0;

            // The work order ids come from the type's own access paths for Create and Lookup
            // rather than from the base path used above.
            if (UserSecurityService.CurrentUser.HasPurchasedServerLicense("Work Management"))
            {
                createWoAccessId = UserSecurityService.CurrentUser.GetAccessId(newType.GetWorkOrderAccessPath(AssetTypeAccessType.Create), out result);
                lookupWoAccessId = UserSecurityService.CurrentUser.GetAccessId(newType.GetWorkOrderAccessPath(AssetTypeAccessType.Lookup), out result);
            }

            // The SUBMENU name attribute is the Description; GetSubmenu and RemoveSubmenu in the
            // other methods find the submenu by this value.
            result += CreateXMLNode(parentMenuNode, out newSubMenuNode, "SUBMENU");

            newSubMenuNode.SetAttribute("name", newType.Description);
            newSubMenuNode.SetAttribute("license", newType.AssetTypeLicense);

            // Each section gets a title and an icon path relative to the image root; the new
            // section node then becomes the parent for its ITEMS element.
            result += CreateXMLNodeSection(newSubMenuNode, out newSectionNode, "ASSET INVENTORY", "AssetManagement\\AssetMenu\\GroupIcon_AssetInventory.gif");
            result += CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");
            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            // Create and Lookup share one row, so they appear side by side.
            result += CreateXMLNodeItem(newRowNode, "Create", createAccessId, createAssetMoniker, specialAssetId);
            result += CreateXMLNodeItem(newRowNode, "Lookup", viewAccessId, lookupAssetMoniker, specialAssetId);


            // The license is checked again here, so the work order row is only added when the
            // license is present.
            if (UserSecurityService.CurrentUser.HasPurchasedServerLicense("Work Management"))
            {
                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Create Work Order", createWoAccessId, "Welririx.WorkManagement.CreateWorkOrderApplet", assetType);
                result += CreateXMLNodeItem(newRowNode, "Lookup Work Order", lookupWoAccessId, "Welririx.WorkManagement.WorkOrderLookupApplet", assetType);
            }

            // This is an exact, case-sensitive string match on FullDisplayName; only a type
            // displayed exactly as "Roadway" gets the cost viewer row.
            if (newType.FullDisplayName == "Roadway")
            {
                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Roadway Cost Viewer", RoadwayCostViewerAccessId, "Welririx.WorkManagement.RoadwayCostViewerApplet", assetType);
            }

            result += CreateXMLNodeSection(newSubMenuNode, out newSectionNode, "ASSET INSPECTIONS", "AssetManagement\\AssetMenu\\GroupIcon_ConditionAssessment.gif");
            result += CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");
            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Inspection", creatInspectionAccessId, inspCreateAmMoniker, specialAssetId);
            result += CreateXMLNodeItem(newRowNode, "Lookup Inspection", viewInspectionAccessId, inspLookupAmMoniker, specialAssetId);

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Inspection Schedule", CreateInspScheduleAccessId, "Welririx.AssetManagement.CreateInspectionScheduleApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Inspection Schedule", LookupInspScheduleAccessId, "Welririx.AssetManagement.LookupInspectionScheduleApplet", assetType);

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Group Inspection Schedule", CreateInspScheduleAccessId, "Welririx.AssetManagement.CreateGroupInspectionScheduleApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Group Inspection Schedule", LookupInspScheduleAccessId, "Welririx.AssetManagement.LookupGroupInspectionScheduleApplet", assetType);

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Group Inspection", CreateGroupInspectionAccessId, "Welririx.AssetManagement.CreateGroupInspectionApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Group Inspection", LookupGroupInspectionAccessId, "Welririx.AssetManagement.LookupGroupInspApplet", assetType);

            if (newType.FullDisplayName == "Roadway")
            {
                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                // An empty init parameter means no appletInitParam attribute is written for this
                // item.
                result += CreateXMLNodeItem(newRowNode, " Condition Viewer", ConditionViewerAccessId, "Welririx.AssetManagement.Roadway.ConditionViewerApplet", "");
            }

            result += CreateXMLNodeSection(newSubMenuNode, out newSectionNode, "MAINTENANCE SCHEDULES", "AssetManagement\\AssetMenu\\GroupIcon_PreventiveMaintenance.gif");
            result += CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");
            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Unit Schedules", CreateSchedulesAccessId, "Welririx.AssetManagement.CreateScheduledMaintenanceApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Unit Schedules", LookupSchedulesAccessId, "Welririx.AssetManagement.LookupScheduledMaintenanceApplet", assetType);

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            // Group schedules pass an empty init parameter, unlike the unit schedule items above,
            // which pass the asset type.
            result += CreateXMLNodeItem(newRowNode, "Create Group Schedules", CreateSchedulesAccessId, "Welririx.AssetManagement.CreateGroupScheduledMaintenanceApplet", "");
            result += CreateXMLNodeItem(newRowNode, "Lookup Group Schedules", LookupSchedulesAccessId, "Welririx.AssetManagement.LookupGroupScheduledMaintenanceApplet", "");

            // The failure analysis items all pass an empty init parameter, so no appletInitParam
            // attribute is written for them.
            result += CreateXMLNodeSection(newSubMenuNode, out newSectionNode, "FAILURE ANALYSIS", "AssetManagement\\AssetMenu\\GroupIcon_FailureAnalysis.gif");
            result += CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Failure Definition", CreateFailureDefAccessId, "Welririx.AssetManagement.FailureDefinitionApplet", "");
            result += CreateXMLNodeItem(newRowNode, "Lookup Failure Definition", LookupFailureDefAccessId, "Welririx.AssetManagement.FailureDefnLookupApplet", "");

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Failure Analysis", FailureAnalysisAccessId, "Welririx.AssetManagement.FailureAnalysisApplet", "");

            result += CreateXMLNodeSection(newSubMenuNode, out newSectionNode, "RISK MANAGEMENT", "AssetManagement\\AssetMenu\\GroupIcon_RiskManagement.gif");
            result += CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Probability of Failure Type", CreateProbabilityFailureTypeAccessId, "Welririx.AssetManagement.Risk.Mgmt.PoFTypeCreateApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Probability of Failure Type", LookupProbabilityFailureTypeAccessId, "Welririx.AssetManagement.Risk.Mgmt.PoFTypeLookupApplet", assetType);

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Consequence of Failure Group", CreateConsequenceFailureGrpAccessId, "Welririx.AssetManagement.Risk.Mgmt.CoFGroupCreateApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Consequence of Failure Group", LookupConsequenceFailureGrpAccessId, "Welririx.AssetManagement.Risk.Mgmt.CoFGroupLookupApplet", assetType);

            result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            result += CreateXMLNodeItem(newRowNode, "Create Mitigation", CreateMitigationAccessId, "Welririx.AssetManagement.Risk.Mgmt.MitigationCreateApplet", assetType);
            result += CreateXMLNodeItem(newRowNode, "Lookup Mitigation", LookupMitigationAccessId, "Welririx.AssetManagement.Risk.Mgmt.MitigationLookupApplet", assetType);

            // The equipment section is appended here, between RISK MANAGEMENT and CONFIGURATION.
            // RebuildAssetTypeEquipmentMenu restores this same position when it adds the section
            // later.
            if (hasEquipment)
            {
                AddEquipmentSection(newType, newSubMenuNode);
            }

            // The verbatim string gives the same path text as the escaped form used for the other
            // icons.
            result += CreateXMLNodeSection(newSubMenuNode, out newSectionNode, "CONFIGURATION", @"AssetManagement\AssetMenu\GroupIcon_Setup.gif");
            result += CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");

            // Roadway types get Roadway Setup and the roadway tool rows but no Detail Page row.
            // Every other type gets Inspection Types, Inspection Indexes and Detail Page.
            if (newType.FullDisplayName == "Roadway")
            {

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Roadway Setup", RoadwaySetupAccessId, "Welririx.AssetManagement.Roadway.RoadwayManagementApplet", assetType);
                

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Inspection Types", setupInspectionAccessId, inspTypeAmMoniker, specialAssetId);

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Inspection Indexes", setupInspectionAccessId, "Welririx.AssetManagement.AssetConditionIndexSetupApplet", assetType);

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Add Roadway Length Tool", AddRoadwayLenghtToolAccessId, "Welririx.AssetManagement.Roadway.AddRoadwayLengthToolApplet", assetType);
                result += CreateXMLNodeItem(newRowNode, "Remove Roadway Length Tool", RemoveRoadwayLenghtToolAccessId, "Welririx.AssetManagement.Roadway.RemoveRoadwayLengthToolApplet", assetType);

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Split Roadway Tool", SplitRoadwayToolAccessId, "Welririx.AssetManagement.Roadway.SplitRoadwayToolApplet", assetType);
                result += CreateXMLNodeItem(newRowNode, "Merge Roadway Tool", MergeRoadwayToolAccessId, "Welririx.AssetManagement.Roadway.MergeRoadwayToolApplet", assetType);

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Reverse Roadway Tool", ReverseRoadwayToolAccessId, "Welririx.AssetManagement.Roadway.ReverseRoadwayToolApplet", assetType);
                result += CreateXMLNodeItem(newRowNode, "Alter Roadway Tool", AlterRoadwayToolAccessId, "Welririx.AssetManagement.Roadway.AlterRoadwayStartToolApplet", assetType);
            }
            else
            {
                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Inspection Types", setupInspectionAccessId, inspTypeAmMoniker, specialAssetId);

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Inspection Indexes", setupInspectionAccessId, "Welririx.AssetManagement.AssetConditionIndexSetupApplet", assetType);

                result += CreateXMLNode(newItemsNode, out newRowNode, "ROW");
                result += CreateXMLNodeItem(newRowNode, "Detail Page", DetailPageSetupAccessId, "Welririx.AssetManagement.AssetDetailPageApplet", "");
            }

            return result;
        }

        /// <summary>
        /// Appends a "&lt;SHORT NAME&gt; MANAGEMENT" section to the given submenu, holding Install
        /// and Exchange in one row and Remove in a second row. It returns the new section node so
        /// RebuildAssetTypeEquipmentMenu can move it into place.
        /// </summary>
        private static IEditableElement AddEquipmentSection(IAssetType assetType, IEditableElement newSubMenuNode)
        {
            // The moniker uses the family DisplayName, while the access path below uses the family
            // PathName for system types.
            string categoryPath = assetType.Family.DisplayName;
            string assetDisplayName = assetType.ShortDisplayName;

            IEditableElement newSectionNode = null;
            IEditableElement newItemsNode = null;
            IEditableElement newRowNode = null;

            // Spaces are stripped from the full display name to build the moniker, so "Fire
            // Hydrant" in family "Water" gives
            // "Welririx.AssetManagement.Water.InstallFireHydrantApplet".
            string typeSuffix = assetType.FullDisplayName.Replace(" ", "");

            string installAppletMoniker = "Welririx.AssetManagement." + categoryPath + ".Install" + typeSuffix + "Applet";
            string exchangeAppletMoniker = "Welririx.AssetManagement." + categoryPath + ".Exchange" + typeSuffix + "Applet";
            string removeAppletMoniker = "Welririx.AssetManagement." + categoryPath + ".Remove" + typeSuffix + "Applet";

            List<string> basePath = new List<string>();
            basePath.Add(m_SubMenuAssets);

            string specialAssetId = "";

            // Types that are not system types all share the generic AgencyDefined applets, which
            // tell types apart by the type id passed as the init parameter.
            if (!assetType.IsSystemType())
            {
                installAppletMoniker = "Welririx.AssetManagement.AgencyDefined.InstallSimpleAssetApplet";
                exchangeAppletMoniker = "Welririx.AssetManagement.AgencyDefined.ExchangeSimpleAssetApplet";
                removeAppletMoniker = "Welririx.AssetManagement.AgencyDefined.RemoveSimpleAssetApplet";

                specialAssetId = assetType.AssetType.ToString();

                basePath.Add("Configured Assets");
            }
            else
            {
                basePath.Add(assetType.Family.PathName);
            }

            basePath.Add(assetDisplayName);

            int installAccessId = 0;
            int exchangeAccessId = 0;
            int uninstallAccessId = 0;

            // Each id path is the base path plus the type's ManagementTypeAccessGroupName plus the
            // action. The Remove item's id is looked up under "Uninstall".
            installAccessId = GetAccessIdFromPath(basePath, assetType.ManagementTypeAccessGroupName, "Install");
            exchangeAccessId = GetAccessIdFromPath(basePath, assetType.ManagementTypeAccessGroupName, "Exchange");
            uninstallAccessId = GetAccessIdFromPath(basePath, assetType.ManagementTypeAccessGroupName, "Uninstall");

            // The title is upper-cased; for example, ShortDisplayName "Meter" gives "METER
            // MANAGEMENT". RebuildAssetTypeEquipmentMenu finds this section by comparing titles
            // without regard to case.
            CreateXMLNodeSection(newSubMenuNode, out newSectionNode, (assetDisplayName + " Management").ToUpper(), "AssetManagement\\AssetMenu\\GroupIcon_AssetManagement.gif");
            CreateXMLNode(newSectionNode, out newItemsNode, "ITEMS");
            CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            CreateXMLNodeItem(newRowNode, "Install", installAccessId, installAppletMoniker, specialAssetId);
            CreateXMLNodeItem(newRowNode, "Exchange", exchangeAccessId, exchangeAppletMoniker, specialAssetId);
            CreateXMLNode(newItemsNode, out newRowNode, "ROW");
            CreateXMLNodeItem(newRowNode, "Remove", uninstallAccessId, removeAppletMoniker, specialAssetId);

            return newSectionNode;
        }


        /// <summary>
        /// Always returns Success; it returns a Result so callers can chain it with the +=
        /// accumulation used for all the node helpers.
        /// </summary>
        public static Result CreateXMLNode(IEditableElement parentElement, out IEditableElement newElement, string tagName)
        {
            Result result = Result.Success;
            newElement = parentElement.AppendNewChild(tagName);
            return result;
        }

        /// <summary>
        /// Creates a SECTION element and sets its title and titleicon attributes; newElement is the
        /// created section.
        /// </summary>
        public static Result CreateXMLNodeSection(IEditableElement parentElement, out IEditableElement newElement, string title, string titleicon)
        {
            Result result = Result.Success;
            CreateXMLNode(parentElement, out newElement, "SECTION");
            newElement.SetAttribute("title", title);
            newElement.SetAttribute("titleicon", titleicon);
            return result;
        }

        /// <summary>
        /// Writes the name, accid and moniker attributes on a new ITEM. appletInitParam must not be
        /// null, because its Length is read; callers pass "" to leave the attribute out.
        /// </summary>
        public static Result CreateXMLNodeItem(IEditableElement parentElement, string name, int accid, string moniker, string appletInitParam)
        {
            Result result = Result.Success;
            IEditableElement newElement;
            CreateXMLNode(parentElement, out newElement, "ITEM");
            newElement.SetAttribute("name", name);
            newElement.SetAttribute("accid", accid);
            newElement.SetAttribute("moniker", moniker);
            if (appletInitParam.Length > 0) newElement.SetAttribute("appletInitParam", appletInitParam);
            return result;
        }

        /// <summary>
        /// Returns the current user's access id for basePath followed by the given path elements.
        /// For example, base [A, B, C] with ("Inspections", "Setup", "Setup") is looked up as [A,
        /// B, C, Inspections, Setup, Setup]. The Result from GetAccessId is discarded, and 0 is
        /// returned only when path is null.
        /// </summary>
        private static int GetAccessIdFromPath(List<string> basePath, params string[] path)
        {
            int accessId = 0;
            // The copy leaves the caller's base list unchanged, so one base list can be reused for
            // several lookups.
            List<string> fullPath = new List<string>(basePath);
			
			if (path != null)
            {
                foreach (string elementPath in path){
                    fullPath.Add(elementPath);
				}

                Result result;
                accessId = UserSecurityService.CurrentUser.GetAccessId(fullPath, out result);
            }
            return accessId;
        }

        /// <summary>
        /// Rebuild Equipment menu based on install flag in given asset
        /// </summary>
        public static void RebuildAssetTypeEquipmentMenu(IAssetType assetType)
        {
            // Adds or removes the equipment section of each submenu named after the type's
            // Description, following IsInstallable. The menu is saved at the end even when no
            // submenu changed.
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            foreach (ItemConfigElement itemConfig in section.GetItemConfigBySubmenuName(assetType.Description))
            {
                if (itemConfig.ChoicePageMenu != null)
                {
                    SubmenuConfigElement submenu = itemConfig.ChoicePageMenu.GetSubmenu(assetType.Description);
                    string title = assetType.ShortDisplayName + " Management";

                    // A section counts as the equipment section when its title equals
                    // ShortDisplayName + " Management" ignoring case. This matches the upper-cased
                    // title written by AddEquipmentSection.
                    IEnumerable<ChoicePageSectionConfigElement> equipSections = submenu.Sections.Where(section1 => section1.Title.ToUpper().Equals(title.ToUpper()));

                    if (equipSections.Count() > 0) //asset type has equipment section currently
                    {
                        if (!assetType.IsInstallable())
                        {                            
                            ChoicePageSectionConfigElement equipSection = equipSections.First();
                            // Only the first matching section is removed.
                            submenu.RemoveChild(equipSection);
                        }
                    }
                    else //asset type does not have equipment section currently
                    {
                        if (assetType.IsInstallable())
                        {
                            IEditableElement newSection = AddEquipmentSection(assetType, submenu);
                            if (newSection != null)
                            {
                                IEditableElement parent = submenu;
                                // The new section was appended as the last child. Moving it one
                                // position earlier puts it ahead of the section that was last,
                                // which in a submenu built by AddNewAssetTypeToConfig is
                                // CONFIGURATION. For example, a section at index 6 moves to index
                                // 5 and CONFIGURATION shifts to 6.
                                int index = newSection.GetChildIndex();
                                if (index > 0)
                                    index--;
                                parent.MoveChild(newSection, index);
                            }
                        }
                    }
                }
            }
            //save menu
            menuConfig.Save(string.Format("Updated Asset Type Equipment Section for {0} by {1}.", assetType.Description, UserSecurityService.CurrentUser.UserName));
        }

        /// <summary>
        /// Modifies the menu so an Asset Type's child menus are displayed or not
        /// </summary>
        /// <param name="submenuName">The child menu name to hide or show</param>
        /// <param name="show">true to show the child menu, false to hide it</param>
        public static void SetAssetTypeSubMenuVisibility(string submenuName, bool show)
        {
            // Sets Visible on every matching submenu found in the Assets section, then saves once.
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            foreach (ItemConfigElement itemConfig in section.GetItemConfigBySubmenuName(submenuName))
            {
                if (itemConfig.ChoicePageMenu != null)
                {
                    SubmenuConfigElement submenu = itemConfig.ChoicePageMenu.GetSubmenu(submenuName);
                    // The visibility flag is stored on the submenu element itself, so the submenu
                    // stays in the menu while hidden.
                    submenu.Visible = show;
                }
            }

            //save menu
            menuConfig.Save(string.Format("Updated Asset Type Visibility for {0} by {1}.", submenuName, UserSecurityService.CurrentUser.UserName));
        }

        /// <summary>
        /// Modifies the menu so an Asset Type is totally removed
        /// </summary>
        /// <param name="itemConfigName">The menu item holding the child menu</param>
        /// <param name="subMenuName">The child menu name to remove</param>
        public static void DeleteAssetType(string itemConfigName, string subMenuName)
        {
            // Removes the submenu from the one named group item only; the menu is saved only when
            // that item has a choice-page menu.
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            ItemConfigElement itemConfig = section.GetItemElementByName(itemConfigName);
            if (itemConfig.ChoicePageMenu != null)
            {
                itemConfig.ChoicePageMenu.RemoveSubmenu(subMenuName);

                //save menu
                menuConfig.Save(string.Format("Deleted Asset Type {0} by {1}.", subMenuName, UserSecurityService.CurrentUser.UserName));
            }
        }

        /// <summary>
        /// Modifies the menu so an Asset Type is totally removed
        /// </summary>
        /// <param name="assetTypeName">The child menu name to remove</param>
        public static void DeleteAssetType(string assetTypeName)
        {
            // Removes the named submenu from every group item in the section and saves once,
            // whether or not any item held it.
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            foreach (ItemConfigElement itemConfig in section.Items)
            {
                if (itemConfig.ChoicePageMenu != null)
                {
                    itemConfig.ChoicePageMenu.RemoveSubmenu(assetTypeName);
                }
            }

            //save menu
            menuConfig.Save(string.Format("Deleted Asset Type {0} by {1}.", assetTypeName, UserSecurityService.CurrentUser.UserName));
        }

        /// <summary>
        /// Modifies the menu so an Asset Type Group is removed
        /// </summary>
        /// <param name="assetTypeGroupName">The Asset Type Group to remove</param>
        public static void DeleteAssetTypeGroup(string assetTypeGroupName)
        {
            // Removes the group item only if some item with that name has a choice-page menu whose
            // source is UserDefined.
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);

            // With no Assets section, nothing is removed or saved.
            if (section != null)
            {
                var itemConfigs = section.GetItemElementsByName(assetTypeGroupName);

                foreach (ItemConfigElement itemConfig in itemConfigs)
                {
                    if (itemConfig.ChoicePageMenu != null && itemConfig.ChoicePageMenu.Source == ChoicePageMenuSource.UserDefined)
                    {
                        // The item is removed by name, which is the same name used to find the
                        // item checked above.
                        section.RemoveItem(assetTypeGroupName);

                        //save menu
                        menuConfig.Save(string.Format("Deleted Asset Type Group {0} by {1}.", assetTypeGroupName, UserSecurityService.CurrentUser.UserName));

                        // The loop stops after the first removal, so at most one save happens and
                        // enumeration does not continue after the section has changed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when no item in the Assets section has this name; for example, a name
        /// that already exists gives a count of 1 and returns false. The clone is never saved, so
        /// this check changes nothing.
        /// </summary>
        public static bool AssetTypeGroupNameValid(string assetTypeGroupName)
        {
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);

            int count = 0;

            foreach (ItemConfigElement itemConfig in section.GetItemElementsByName(assetTypeGroupName))
            {
                count++;
            }

            if (count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Modifies the menu so an Asset Type Group is created
        /// </summary>
        /// <param name="displayText">The Asset Type Group DisplayText</param>
        /// <param name="icon">The Group Icon</param>
        /// <param name="accid">The AccessId</param>
        /// <returns>The AppletInit param to save in Asset Management</returns>
        public static string AddAssetTypeGroup(string displayText, string icon, int accid)
        {
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);

            // Add a AssetType menu section			
            string appletInitParam = displayText;
            section.AddItem(displayText, appletInitParam, icon, accid);

            //save menu
            menuConfig.Save(string.Format("Added Asset Type Group {0} by {1}", displayText, UserSecurityService.CurrentUser.UserName));

            return appletInitParam;
        }

        /// <summary>
        /// Modifies the menu so an Asset Type Group is edited
        /// </summary>
        /// <param name="oldDisplayText">The Asset Type Group DisplayText to edit</param>
        /// <param name="newDisplayText">The Asset Type Group DisplayText new value</param>
        /// <param name="icon">The Group Icon new value</param>
        /// <param name="accid">The AccessId new value</param>
        public static void EditAssetTypeGroup(string oldDisplayText, string newDisplayText, string icon, int accid)
        {
            MenuConfig menuConfig = GetEditableMenuConfig();
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);

            // If no item has the old name, nothing is changed or saved.
            ItemConfigElement itemConfig = section.GetItemElementByName(oldDisplayText);

            if (itemConfig != null)
            {
                itemConfig.DisplayText = newDisplayText;
                // DisplayText, AppletInitParam and the choice-page Name are all set to the new
                // text, keeping them equal the way AddAssetTypeGroup created them.
                itemConfig.AppletInitParam = newDisplayText;

                if (itemConfig.ChoicePageMenu != null)
                {
                    // The icon is stored only on the choice-page menu, so an item without one
                    // keeps its access id change but gets no icon.
                    itemConfig.ChoicePageMenu.TitleIconUrl = icon;
                    itemConfig.ChoicePageMenu.Name = newDisplayText;
                }
                itemConfig.AccessId = accid;

                //save menu
                menuConfig.Save(string.Format("Asset Type Group {0} modified by {1}", newDisplayText, UserSecurityService.CurrentUser.UserName));
            }
        }

        /// <summary>
        /// Gets a list of AssetType child menu 
        /// </summary>
        /// <param name="assetTypeName">The asset type that should be searched</param>
        /// <returns>a list of AssetType child menu</returns>
        public static IDictionary<string, string> GetAssetTypeGroupings(string assetTypeName)
        {
            // Maps each group's display text to itself for every group item holding a submenu with
            // this name. Dictionary.Add throws ArgumentException if two such items share a display
            // text. The clone is never saved, so this call only reads.
            IDictionary<string, string> assetTypeGroupings = new Dictionary<string, string>();
            //get a clone of the menu Config
            MenuConfig menuConfig = GetEditableMenuConfig();
            //get the asset menu section
            SectionConfigElement section = menuConfig.GetSectionByName(m_SubMenuAssets, m_SectionAssets);
            //loop thru the section child menu
            foreach (ItemConfigElement itemConfig in section.GetItemConfigBySubmenuName(assetTypeName))
            {
                //add the displaytext
                assetTypeGroupings.Add(itemConfig.DisplayText, itemConfig.DisplayText);
            }
            return assetTypeGroupings;
        }
    }
}
