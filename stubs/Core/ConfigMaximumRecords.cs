// Stand-in for the vendor framework's configuration (Welririx.Core.ConfigurationNew): the AssetManagement
// configuration's limits on the records a job handles at once (<MaximumRecords RecalculateIndexes="..." />);
// above a limit the job goes to a batch task.
using System.Xml.Linq;

namespace Welririx.Core.ConfigurationNew.Derived.AssetManagement
{
    public partial class AssetManagementConfig
    {
        public MaximumRecordsConfigElement MaximumRecords
        {
            get
            {
                var node = Document.Root.Element("MaximumRecords");
                return new MaximumRecordsConfigElement(node ?? new XElement("MaximumRecords"));
            }
        }
    }

    public class MaximumRecordsConfigElement : ConfigElement
    {
        public MaximumRecordsConfigElement(XElement node) : base(node) { }

        /// <summary>The most inspections whose indexes are recalculated at once (text, as the settings file holds it).</summary>
        public string RecalculateIndexes { get { return Get("RecalculateIndexes") ?? "0"; } set { Set("RecalculateIndexes", value); } }
    }
}
