// Stand-in for the vendor framework's configuration (Welririx.Core.ConfigurationNew): settings files that ship
// with the code (Config/NAME.config beside the program, XML). GetConfig answers a read-only instance; a writable
// clone is edited and saved back. A saved file is kept beside the open database (DB.NAME.config), so each
// database has its own settings; where there is none the shipped file is read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Welririx.Core.ConfigurationNew
{
    /// <summary>An element of a configuration that can be edited as a node of its document.</summary>
    public interface IEditableElement
    {
        IEditableElement AppendNewChild(string tagName);
        void SetAttribute(string name, object value);
        int GetChildIndex();
        void MoveChild(IEditableElement child, int index);
        void RemoveChild(IEditableElement child);
    }

    /// <summary>A node of a configuration document.</summary>
    public class ConfigElement : IEditableElement
    {
        public ConfigElement(XElement node) { Node = node; }

        public XElement Node { get; private set; }

        protected string Get(string name) { var a = Node.Attribute(name); return a == null ? null : a.Value; }
        protected void Set(string name, object value) { Node.SetAttributeValue(name, value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)); }
        protected int GetInt(string name) { int v; return int.TryParse(Get(name), out v) ? v : 0; }

        /// <summary>The child element NAME, created when CREATE and missing.</summary>
        protected XElement Child(string name, bool create)
        {
            var c = Node.Element(name);
            if (c == null && create) { c = new XElement(name); Node.Add(c); }
            return c;
        }

        public IEditableElement AppendNewChild(string tagName)
        {
            var c = new XElement(tagName);
            Node.Add(c);
            return new ConfigElement(c);
        }

        public void SetAttribute(string name, object value) { Set(name, value); }

        public int GetChildIndex() { return Node.Parent == null ? -1 : Node.Parent.Elements().ToList().IndexOf(Node); }

        public void MoveChild(IEditableElement child, int index)
        {
            var node = ((ConfigElement)child).Node;
            node.Remove();
            var siblings = Node.Elements().ToList();
            if (index >= siblings.Count) Node.Add(node); else siblings[index].AddBeforeSelf(node);
        }

        public void RemoveChild(IEditableElement child) { ((ConfigElement)child).Node.Remove(); }

        public override bool Equals(object obj) { var e = obj as ConfigElement; return e != null && e.Node == Node; }
        public override int GetHashCode() { return Node.GetHashCode(); }
    }

    /// <summary>A configuration: one settings file.</summary>
    public abstract class ConfigBase
    {
        protected ConfigBase(string name, XDocument document, bool writable)
        {
            Name = name;
            Document = document;
            IsWritable = writable;
        }

        public string Name { get; private set; }
        public XDocument Document { get; private set; }
        public bool IsWritable { get; private set; }

        /// <summary>A writable copy of this configuration.</summary>
        public ConfigBase CreateWritableClone()
        {
            return ConfigContext.Create(Name, new XDocument(Document), true);
        }

        /// <summary>Saves this (writable) configuration; NOTE records who changed it.</summary>
        public void Save(string note)
        {
            if (!IsWritable) throw new InvalidOperationException("The configuration " + Name + " is read-only; save a writable clone.");
            Document.Root.SetAttributeValue("savedNote", note);
            Document.Save(ConfigContext.SavedFile(Name));
        }
    }

    /// <summary>The configurations of the server by name.</summary>
    public class ConfigContext
    {
        /// <summary>The configuration NAME, read-only, or null where there is no such settings file.</summary>
        public object GetConfig(string name)
        {
            var file = SavedFile(name);
            if (!File.Exists(file)) file = Path.Combine(AppContext.BaseDirectory, "Config", name + ".config");
            if (!File.Exists(file)) return null;
            return Create(name, XDocument.Load(file), false);
        }

        internal static string SavedFile(string name)
        {
            var db = Welririx.Core.Data.Database.FileName;
            return string.IsNullOrEmpty(db) ? Path.Combine(AppContext.BaseDirectory, "Config", name + ".config") : db + "." + name + ".config";
        }

        internal static ConfigBase Create(string name, XDocument document, bool writable)
        {
            switch (name.ToLowerInvariant())
            {
                case "assetmanagement": return new Derived.AssetManagement.AssetManagementConfig(name, document, writable);
                case "menu": return new Derived.Menu.MenuConfig(name, document, writable);
                case "resourceusage": return new Derived.ResourceUsage.ResourceUsageConfig(name, document, writable);
                default: return null;
            }
        }
    }
}

namespace Welririx.Core.ConfigurationNew.Derived.AssetManagement
{
    /// <summary>What a list of asset types selects.</summary>
    public enum AssetListType
    {
        NoTypes,
        WithTypes,
        WithProperty,
        endpoints
    }

    /// <summary>The AssetManagement configuration: families of asset types, and lists of asset types.</summary>
    public partial class AssetManagementConfig : ConfigBase
    {
        public AssetManagementConfig(string name, XDocument document, bool writable) : base(name, document, writable) { }

        public AssetManagementConfigElement Config { get { return new AssetManagementConfigElement(Document.Root); } }

        public new AssetManagementConfig CreateWritableClone() { return (AssetManagementConfig)base.CreateWritableClone(); }
    }

    public class AssetManagementConfigElement : ConfigElement
    {
        /// <summary>Where an asset type comes from.</summary>
        public enum SourceType { system = 0, agency = 1 }

        public AssetManagementConfigElement(XElement node) : base(node) { }

        /// <summary>The placeholder of a new asset type (no id yet, an agency's); it belongs to no configuration.</summary>
        public static readonly AssetTypeConfigElement EmptyAssetType = new AssetTypeConfigElement(new XElement("AssetType", new XAttribute("Source", (short)SourceType.agency)));

        public FamiliesConfigElement Families { get { return new FamiliesConfigElement(Child("Families", true)); } }
        public ListsConfigElement Lists { get { return new ListsConfigElement(Child("Lists", true)); } }

        private IEnumerable<AssetTypeConfigElement> AllTypes { get { return Families.Families.SelectMany(f => f.Types); } }

        public AssetTypeConfigElement GetAssetTypeById(int typeId) { return AllTypes.FirstOrDefault(t => t.TypeId == typeId); }

        /// <summary>The type whose list (AssetTypeListId) is LISTID.</summary>
        public AssetTypeConfigElement GetAssetTypeByListId(string listId) { return AllTypes.FirstOrDefault(t => t.AssetTypeListId == listId); }

        /// <summary>The network types: those that own a list of end points.</summary>
        public IEnumerable<AssetTypeConfigElement> GetNetworkAssetTypes()
        {
            var endpointLists = new HashSet<string>(Lists.Lists.Where(l => l.ListType == AssetListType.endpoints).Select(l => l.Id));
            return AllTypes.Where(t => !string.IsNullOrEmpty(t.AssetTypeListId) && endpointLists.Contains(t.AssetTypeListId)).ToList();
        }

        /// <summary>A new agency asset type under the family FAMILYID (created with FAMILYNAME where missing).</summary>
        public AssetTypeConfigElement CreateNewAssetType(string familyId, string familyName, int typeId)
        {
            var family = Families.Families.FirstOrDefault(f => f.Id == familyId) ?? Families.CreateFamily(familyId, familyName);
            var node = new XElement("AssetType", new XAttribute("TypeId", typeId), new XAttribute("Source", (short)SourceType.agency));
            family.Node.Add(node);
            return new AssetTypeConfigElement(node);
        }

        public void RemoveAssetType(int typeId)
        {
            var type = GetAssetTypeById(typeId);
            if (type != null) type.Node.Remove();
        }
    }

    public class FamiliesConfigElement : ConfigElement
    {
        public FamiliesConfigElement(XElement node) : base(node) { }

        public IEnumerable<FamilyConfigElement> Families { get { return Node.Elements("Family").Select(e => new FamilyConfigElement(e)).ToList(); } }

        public FamilyConfigElement CreateFamily(string id, string name)
        {
            var node = new XElement("Family", new XAttribute("Id", id), new XAttribute("DisplayName", name), new XAttribute("PathName", name));
            Node.Add(node);
            return new FamilyConfigElement(node);
        }

        /// <summary>The types that list CHILDID among their children.</summary>
        public IEnumerable<AssetTypeConfigElement> GetParentsOf(int childId)
        {
            return Families.SelectMany(f => f.Types).Where(t => t.AssetTypeChildren != null && t.AssetTypeChildren.AssetChildren.Any(c => c.ChildTypeId == childId)).ToList();
        }

        public void RemoveChildFromParent(int parentId, int childId)
        {
            foreach (var t in Families.SelectMany(f => f.Types).Where(t => t.TypeId == parentId && t.AssetTypeChildren != null))
                t.AssetTypeChildren.RemoveChild(childId);
        }
    }

    public class FamilyConfigElement : ConfigElement
    {
        public FamilyConfigElement(XElement node) : base(node) { }

        public string Id { get { return Get("Id"); } set { Set("Id", value); } }
        public string DisplayName { get { return Get("DisplayName"); } set { Set("DisplayName", value); } }
        public string PathName { get { return Get("PathName"); } set { Set("PathName", value); } }
        public IEnumerable<AssetTypeConfigElement> Types { get { return Node.Elements("AssetType").Select(e => new AssetTypeConfigElement(e)).ToList(); } }
    }

    public class AssetTypeConfigElement : ConfigElement
    {
        public AssetTypeConfigElement(XElement node) : base(node) { }

        public int TypeId { get { return GetInt("TypeId"); } set { Set("TypeId", value); } }
        public short Source { get { return (short)GetInt("Source"); } set { Set("Source", value); } }
        public string License { get { return Get("License"); } set { Set("License", value); } }
        public string Key { get { return Get("Key"); } set { Set("Key", value); } }
        public string ShortDisplayName { get { return Get("ShortDisplayName"); } set { Set("ShortDisplayName", value); } }
        public string FullDisplayName { get { return Get("FullDisplayName"); } set { Set("FullDisplayName", value); } }
        public string SearchPagePath { get { return Get("SearchPagePath"); } set { Set("SearchPagePath", value); } }
        public string AccessPathName { get { return Get("AccessPathName"); } set { Set("AccessPathName", value); } }
        public int EditAccId { get { return GetInt("EditAccId"); } set { Set("EditAccId", value); } }
        public string AssetTypeListId { get { return Get("AssetTypeListId") ?? ""; } set { Set("AssetTypeListId", value); } }

        /// <summary>The family the type stands in.</summary>
        public FamilyConfigElement Family
        {
            get { return Node.Parent != null && Node.Parent.Name == "Family" ? new FamilyConfigElement(Node.Parent) : new FamilyConfigElement(new XElement("Family")); }
        }

        public AssetTypeChildrenConfigElement AssetTypeChildren { get { var c = Child("Children", false); return c == null ? null : new AssetTypeChildrenConfigElement(c); } }
        public void CreateAssetTypeChildrenNode() { Child("Children", true); }
        public AssetTypeMonikersConfigElement AssetTypeMonikers { get { var c = Child("Monikers", false); return c == null ? null : new AssetTypeMonikersConfigElement(c); } }
        public void CreateAssetTypeMonikersNode() { Child("Monikers", true); }
        public AssetTypeEventsConfigElement AssetTypeEvents { get { var c = Child("Events", false); return c == null ? null : new AssetTypeEventsConfigElement(c); } }
        public void CreateAssetTypeEventsNode() { Child("Events", true); }

        /// <summary>The node of the type in the asset browser; null until CreateBrowserNode makes it.</summary>
        public NodeConfigElement BrowserNode { get { var c = Child("BrowserNode", false); return c == null ? null : new NodeConfigElement(c); } }
        public void CreateBrowserNode() { Child("BrowserNode", true); }
    }

    public class AssetTypeChildrenConfigElement : ConfigElement
    {
        public AssetTypeChildrenConfigElement(XElement node) : base(node) { }

        public IEnumerable<AssetTypeChildConfigElement> AssetChildren { get { return Node.Elements("Child").Select(e => new AssetTypeChildConfigElement(e)).ToList(); } }

        public void AddChild(int typeId)
        {
            if (!AssetChildren.Any(c => c.ChildTypeId == typeId)) Node.Add(new XElement("Child", new XAttribute("TypeId", typeId)));
        }

        public void RemoveChild(int typeId)
        {
            foreach (var c in AssetChildren.Where(c => c.ChildTypeId == typeId)) c.Node.Remove();
        }
    }

    public class AssetTypeChildConfigElement : ConfigElement
    {
        public AssetTypeChildConfigElement(XElement node) : base(node) { }
        public int ChildTypeId { get { return GetInt("TypeId"); } }
    }

    public class AssetTypeMonikersConfigElement : ConfigElement
    {
        public AssetTypeMonikersConfigElement(XElement node) : base(node) { }

        public string AppletMoniker { get { return Get("AppletMoniker"); } set { Set("AppletMoniker", value); } }
        public string ViewerMoniker { get { return Get("ViewerMoniker"); } set { Set("ViewerMoniker", value); } }
        public string CreateAssetMoniker { get { return Get("CreateAssetMoniker"); } set { Set("CreateAssetMoniker", value); } }
        public string LookupAssetMoniker { get { return Get("LookupAssetMoniker"); } set { Set("LookupAssetMoniker", value); } }
        public string InspectionTypeAppletMoniker { get { return Get("InspectionTypeAppletMoniker"); } set { Set("InspectionTypeAppletMoniker", value); } }
        public string ComponentMoniker { get { return Get("ComponentMoniker"); } set { Set("ComponentMoniker", value); } }
        public string UnitTypeComponentMoniker { get { return Get("UnitTypeComponentMoniker"); } set { Set("UnitTypeComponentMoniker", value); } }
        public string InspectionComponentMoniker { get { return Get("InspectionComponentMoniker"); } set { Set("InspectionComponentMoniker", value); } }
        public string InspectionTypeIndexComponentMoniker { get { return Get("InspectionTypeIndexComponentMoniker"); } set { Set("InspectionTypeIndexComponentMoniker", value); } }
        public string InspectionTypeComponentMoniker { get { return Get("InspectionTypeComponentMoniker") ?? ""; } set { Set("InspectionTypeComponentMoniker", value); } }
        public string InspectionViewerAppletMoniker { get { return Get("InspectionViewerAppletMoniker"); } set { Set("InspectionViewerAppletMoniker", value); } }
        public string InspectionCreateAppletMoniker { get { return Get("InspectionCreateAppletMoniker"); } set { Set("InspectionCreateAppletMoniker", value); } }
        public string InspectionLookupAppletMoniker { get { return Get("InspectionLookupAppletMoniker"); } set { Set("InspectionLookupAppletMoniker", value); } }
        public string IndexHistoryComponentMoniker { get { return Get("IndexHistoryComponentMoniker"); } set { Set("IndexHistoryComponentMoniker", value); } }
    }

    public class AssetTypeEventsConfigElement : ConfigElement
    {
        public AssetTypeEventsConfigElement(XElement node) : base(node) { }

        public string GetEventValue(string name)
        {
            var e = Node.Elements("Event").FirstOrDefault(x => (string)x.Attribute("Name") == name);
            return e == null ? null : (string)e.Attribute("Value");
        }

        public void SetEvent(string name, string value)
        {
            var e = Node.Elements("Event").FirstOrDefault(x => (string)x.Attribute("Name") == name);
            if (e == null) { e = new XElement("Event", new XAttribute("Name", name)); Node.Add(e); }
            e.SetAttributeValue("Value", value);
        }
    }

    public class NodeConfigElement : ConfigElement
    {
        public NodeConfigElement(XElement node) : base(node) { }

        public string DisplayName { get { return Get("DisplayName"); } set { Set("DisplayName", value); } }
        public string DisplayId { get { return Get("DisplayId"); } set { Set("DisplayId", value); } }
        public PageConfigElement AddPage() { var e = new XElement("Page"); Node.Add(e); return new PageConfigElement(e); }
        public MenuConfigElement AddMenu() { var e = new XElement("Menu"); Node.Add(e); return new MenuConfigElement(e); }
    }

    public class PageConfigElement : ConfigElement
    {
        public PageConfigElement(XElement node) : base(node) { }
        public string Moniker { get { return Get("Moniker"); } set { Set("Moniker", value); } }
        public string PageFileName { get { return Get("PageFileName"); } set { Set("PageFileName", value); } }
        public string PageApplet { get { return Get("PageApplet"); } set { Set("PageApplet", value); } }
    }

    public class MenuConfigElement : ConfigElement
    {
        public MenuConfigElement(XElement node) : base(node) { }
        public string MenuName { get { return Get("MenuName"); } set { Set("MenuName", value); } }
        public string Method { get { return Get("Method"); } set { Set("Method", value); } }
        public string MenuApplet { get { return Get("MenuApplet"); } set { Set("MenuApplet", value); } }
    }

    public class ListsConfigElement : ConfigElement
    {
        public ListsConfigElement(XElement node) : base(node) { }

        public IEnumerable<AssetTypeListConfigElement> Lists { get { return Node.Elements("List").Select(e => new AssetTypeListConfigElement(e)).ToList(); } }

        public AssetTypeListConfigElement CreateNewList()
        {
            var e = new XElement("List", new XAttribute("ListType", AssetListType.NoTypes));
            Node.Add(e);
            return new AssetTypeListConfigElement(e);
        }

        public void RemoveList(string listId)
        {
            foreach (var l in Lists.Where(l => l.Id == listId)) l.Node.Remove();
        }

        /// <summary>The ids of the lists whose types hold TYPEID.</summary>
        public IEnumerable<string> GetListIdsContaining(int typeId)
        {
            return Lists.Where(l => l.Types != null && l.Types.Types.Any(t => t.TypeId == typeId)).Select(l => l.Id).ToList();
        }
    }

    public class AssetTypeListConfigElement : ConfigElement
    {
        public AssetTypeListConfigElement(XElement node) : base(node) { }

        public string Id { get { return Get("Id"); } set { Set("Id", value); } }

        public AssetListType ListType
        {
            get { AssetListType t; return Enum.TryParse(Get("ListType"), out t) ? t : AssetListType.NoTypes; }
            set { Set("ListType", value); }
        }

        public AssetListTypesConfigElement Types { get { var c = Child("Types", false); return c == null ? null : new AssetListTypesConfigElement(c); } }
        public void CreateTypesChild() { Child("Types", true); }
        public AssetListPropertyKeysConfigElement PropertyKeys { get { var c = Child("PropertyKeys", false); return c == null ? null : new AssetListPropertyKeysConfigElement(c); } }
        public void CreatePropertyKeysChild() { Child("PropertyKeys", true); }
    }

    public class AssetListTypesConfigElement : ConfigElement
    {
        public AssetListTypesConfigElement(XElement node) : base(node) { }

        public IEnumerable<AssetListTypeConfigElement> Types { get { return Node.Elements("Type").Select(e => new AssetListTypeConfigElement(e)).ToList(); } }

        public void AddAssetType(int typeId)
        {
            if (!Types.Any(t => t.TypeId == typeId)) Node.Add(new XElement("Type", new XAttribute("TypeId", typeId)));
        }

        public void RemoveAssetTypeFromLists(int typeId)
        {
            foreach (var t in Types.Where(t => t.TypeId == typeId)) t.Node.Remove();
        }
    }

    public class AssetListTypeConfigElement : ConfigElement
    {
        public AssetListTypeConfigElement(XElement node) : base(node) { }
        public int TypeId { get { return GetInt("TypeId"); } }
    }

    public class AssetListPropertyKeysConfigElement : ConfigElement
    {
        public AssetListPropertyKeysConfigElement(XElement node) : base(node) { }

        public IEnumerable<AssetListPropertyKeyConfigElement> PropertyKeys { get { return Node.Elements("PropertyKey").Select(e => new AssetListPropertyKeyConfigElement(e)).ToList(); } }

        public void AddPropertyKey(string key)
        {
            if (!PropertyKeys.Any(k => k.Key == key)) Node.Add(new XElement("PropertyKey", new XAttribute("Key", key)));
        }

        public void RemovePropertyKey(string key)
        {
            foreach (var k in PropertyKeys.Where(k => k.Key == key)) k.Node.Remove();
        }
    }

    public class AssetListPropertyKeyConfigElement : ConfigElement
    {
        public AssetListPropertyKeyConfigElement(XElement node) : base(node) { }
        public string Key { get { return Get("Key"); } }
    }
}

namespace Welririx.Core.ConfigurationNew.Derived.Menu
{
    using Welririx.Core.ConfigurationNew.Derived.ChoicePageMenu;

    /// <summary>The menu configuration: submenus holding sections of items.</summary>
    public class MenuConfig : ConfigBase
    {
        public MenuConfig(string name, XDocument document, bool writable) : base(name, document, writable) { }

        /// <summary>The section SECTIONNAME of the submenu SUBMENUNAME, or null.</summary>
        public SectionConfigElement GetSectionByName(string subMenuName, string sectionName)
        {
            var sub = Document.Root.Elements("SubMenu").FirstOrDefault(e => (string)e.Attribute("name") == subMenuName);
            var section = sub == null ? null : sub.Elements("Section").FirstOrDefault(e => (string)e.Attribute("name") == sectionName);
            return section == null ? null : new SectionConfigElement(section);
        }
    }

    public class SectionConfigElement : ConfigElement
    {
        public SectionConfigElement(XElement node) : base(node) { }

        public IEnumerable<ItemConfigElement> Items { get { return Node.Elements("Item").Select(e => new ItemConfigElement(e)).ToList(); } }

        public ItemConfigElement GetItemElementByName(string name) { return GetItemElementsByName(name).FirstOrDefault(); }

        public IEnumerable<ItemConfigElement> GetItemElementsByName(string name) { return Items.Where(i => i.DisplayText == name).ToList(); }

        /// <summary>The items whose choice page holds a submenu named NAME.</summary>
        public IEnumerable<ItemConfigElement> GetItemConfigBySubmenuName(string name)
        {
            return Items.Where(i => i.ChoicePageMenu != null && i.ChoicePageMenu.GetSubmenu(name) != null).ToList();
        }

        /// <summary>A new item with a user-defined choice page of the same name.</summary>
        public ItemConfigElement AddItem(string displayText, string appletInitParam, string icon, int accid)
        {
            var e = new XElement("Item", new XAttribute("DisplayText", displayText), new XAttribute("AppletInitParam", appletInitParam),
                new XAttribute("AccessId", accid),
                new XElement("ChoicePageMenu", new XAttribute("name", displayText), new XAttribute("source", ChoicePageMenuSource.UserDefined),
                    new XAttribute("titleiconurl", icon ?? "")));
            Node.Add(e);
            return new ItemConfigElement(e);
        }

        public void RemoveItem(string displayText)
        {
            foreach (var i in GetItemElementsByName(displayText)) i.Node.Remove();
        }
    }

    public class ItemConfigElement : ConfigElement
    {
        public ItemConfigElement(XElement node) : base(node) { }

        public string DisplayText { get { return Get("DisplayText"); } set { Set("DisplayText", value); } }
        public string AppletInitParam { get { return Get("AppletInitParam"); } set { Set("AppletInitParam", value); } }
        public int AccessId { get { return GetInt("AccessId"); } set { Set("AccessId", value); } }
        public ChoicePageMenuConfigElement ChoicePageMenu { get { var c = Child("ChoicePageMenu", false); return c == null ? null : new ChoicePageMenuConfigElement(c); } }
    }
}

namespace Welririx.Core.ConfigurationNew.Derived.ChoicePageMenu
{
    /// <summary>Who made a choice page: the product, or the agency.</summary>
    public enum ChoicePageMenuSource
    {
        System,
        UserDefined
    }

    /// <summary>A choice page: submenus (SUBMENU) of sections.</summary>
    public class ChoicePageMenuConfigElement : ConfigElement
    {
        public ChoicePageMenuConfigElement(XElement node) : base(node) { }

        public string Name { get { return Get("name"); } set { Set("name", value); } }
        public string TitleIconUrl { get { return Get("titleiconurl"); } set { Set("titleiconurl", value); } }

        public ChoicePageMenuSource Source
        {
            get { ChoicePageMenuSource s; return Enum.TryParse(Get("source"), out s) ? s : ChoicePageMenuSource.System; }
        }

        public IEnumerable<SubmenuConfigElement> Submenus { get { return Node.Elements("SUBMENU").Select(e => new SubmenuConfigElement(e)).ToList(); } }

        public SubmenuConfigElement GetSubmenu(string name) { return Submenus.FirstOrDefault(s => s.Name == name); }

        public void RemoveSubmenu(string name)
        {
            foreach (var s in Submenus.Where(s => s.Name == name)) s.Node.Remove();
        }
    }

    public class SubmenuConfigElement : ConfigElement
    {
        public SubmenuConfigElement(XElement node) : base(node) { }

        public string Name { get { return Get("name"); } }

        public bool Visible
        {
            get { return Get("visible") != "false"; }
            set { Set("visible", value ? "true" : "false"); }
        }

        public IEnumerable<SectionConfigElement> Sections { get { return Node.Elements("SECTION").Select(e => new SectionConfigElement(e)).ToList(); } }
    }

    public class SectionConfigElement : ConfigElement
    {
        public SectionConfigElement(XElement node) : base(node) { }
        public string Title { get { return Get("title") ?? ""; } }
    }
}
