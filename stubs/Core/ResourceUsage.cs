// Stand-in for the vendor framework's configuration (Welririx.Core.ConfigurationNew): the resource usage settings
// (Config/ResourceUsage.config), which say how resource usage (labour hours) is checked.
using System.Xml.Linq;

namespace Welririx.Core.ConfigurationNew.Derived.ResourceUsage
{
    public class ResourceUsageConfig : ConfigBase
    {
        public ResourceUsageConfig(string name, XDocument document, bool writable) : base(name, document, writable) { }

        public ResourceUsageConfigElement Config { get { return new ResourceUsageConfigElement(Document.Root); } }

        public new ResourceUsageConfig CreateWritableClone() { return (ResourceUsageConfig)base.CreateWritableClone(); }
    }

    public class ResourceUsageConfigElement : ConfigElement
    {
        public ResourceUsageConfigElement(XElement node) : base(node) { }

        /// <summary>Whether a day's labour hours may not pass 24 (where no job class is given).</summary>
        public bool EnforceLabor24
        {
            get { return (Get("EnforceLabor24") ?? "").Trim().ToLowerInvariant() == "true"; }
            set { Set("EnforceLabor24", value ? "true" : "false"); }
        }
    }
}
