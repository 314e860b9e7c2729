/*
 * Drives the asset-management host with argument lists and checks exit codes, printed output and
 * table row counts for the resource templates of an inspection type: contractors, extra items,
 * fleet and plant equipment, labour, tools and vehicles. Most tests first register the codes the
 * templates reference, then add rows against asset type 42 and inspection type 5 or 6 and read
 * them back through the matching collection class. Refused adds are checked to leave their table
 * empty. Inspection tools, extra items and safety messages linked to inspection types are covered
 * the same way.
 */
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Inspection types' resource templates, inspection tools, extra items and safety messages.</summary>
    public class InspectionTemplateTests : TestDatabase
    {
        private const string A = "Welririx.AssetManagement.";
        /// <summary>
        /// Component arguments are given as MONIKER#KEY; the refusal test below expects a plain
        /// code to be rejected with exactly that hint.
        /// </summary>
        private const string Type42 = "AssetType=" + A + "AssetType#42";

        /// <summary>
        /// Passing the output as the assertion message makes a failing call show the host's own
        /// text.
        /// </summary>
        private void Ok(params string[] args)
        {
            var run = Host(args);
            Assert.True(run.Code == 0, run.Output);
        }

        /// <summary>The codes the templates name: a unit, a tool, an extra item and the other modules' codes.</summary>
        private void Codes()
        {
            Ok(A + "AssetUnitOfMeasure", "Code=HR", "Description=Hour", "Add");
            // DRILL is the only code here with a usage unit (HR), which the usage-unit filter in
            // MaintainInspectionToolsAndExtraItems relies on.
            Ok(A + "InspectionTool", "Code=DRILL", "Description=Drill", "Rate=12.5", "USGUNIT=HR", "Add");
            Ok(A + "ExtraItem", "Code=FILTER", "Description=Filter", "Rate=7", "Add");
            // The contractor type lives in the work-management namespace, not under the
            // asset-management prefix.
            Ok("Welririx.WorkManagement.ContractorType", "Code=ELEC", "Description=Electrician", "Add");
            Ok(A + "Fleet.FleetEquipmentType", "Code=LIFT", "Description=Lift", "Add");
            Ok(A + "Plant.PlantEquipmentType", "Code=GEN", "Description=Generator", "Add");
            Ok(A + "Fleet.VehicleType", "Code=PICKUP", "Description=Pickup", "Add");
            // The labour template's job class (a code of the resources stand-in, Resources.cs).
            Host("Welririx.Resources.JobClass", "Code=TECH", "Description=Technician", "Add");
        }

        [Fact]
        public void MaintainTheResourceTemplatesOfAnInspectionType()
        {
            Codes();
            // Each row holds the class name, the code argument, the key column, the table, the
            // quantity column and the code as the collection prints it. The contractor template
            // uses STDHRS where the others use QTYREQD.
            var templates = new[]
            {
                new[] { "InspectionTypeContractor", "CONTCODE=ELEC", "INSPTYPECONTKEY", "INSPTYPECONT", "STDHRS", "CONTCODE=\"ELEC\"" },
                new[] { "InspectionTypeExtraItem", "XTRACODE=FILTER", "INSPTYPEXTRAKEY", "INSPTYPEXTRA", "QTYREQD", "XTRACODE=\"FILTER\"" },
                new[] { "InspectionTypeFEQ", "FEQCODE=" + A + "Fleet.FleetEquipmentType#LIFT", "INSPTYPEFEQKEY", "INSPTYPEFEQ", "QTYREQD", "FEQCODE=\"LIFT\"" },
                new[] { "InspectionTypeLabor", "JOBCLASS=TECH", "INSPTYPELABORKEY", "INSPTYPELABR", "QTYREQD", "JOBCLASS=\"TECH\"" },
                new[] { "InspectionTypePEQ", "PEQCODE=" + A + "Plant.PlantEquipmentType#GEN", "INSPTYPEPEQKEY", "INSPTYPEPEQ", "QTYREQD", "PEQCODE=\"GEN\"" },
                new[] { "InspectionTypeTool", "TOOLCODE=" + A + "InspectionTool#DRILL", "INSPTYPETOOLKEY", "INSPTYPETOOL", "QTYREQD", "TOOLCODE=\"DRILL\"" },
                new[] { "InspectionTypeVehicleUsage", "VEHCODE=PICKUP", "INSPTYPEVEHKEY", "INSPTYPEVEHICLE", "QTYREQD", "VEHCODE=\"PICKUP\"" },
            };
            foreach (var t in templates)
            {
                // Two rows per template, for inspection types 5 and 6, take keys 2 and 3 in that
                // order; the Update and Delete below name those keys.
                Ok(A + t[0], Type42, "INSPTYPEKEY=5", t[1], t[4] + "=2", "Add");
                Ok(A + t[0], Type42, "INSPTYPEKEY=6", t[1], "Add");
                // Filtering by type 5 must list only the first row. A code given as MONIKER#KEY
                // comes back as a plain quoted code (t[5]).
                var listed = Host(A + t[0] + "Collection", "INSPTYPEKEY=5", "Load").Output;
                Assert.Contains("1 member(s)", listed);
                Assert.Contains(t[4] + "=2", listed);
                Assert.Contains(t[5], listed);
                Ok(A + t[0], t[2] + "=2", t[4] + "=3", "Update");
                Assert.Contains(t[4] + "=3", Host(A + t[0] + "Collection", "INSPTYPEKEY=5", "Load").Output);
                // Deleting key 3, the type 6 row, leaves exactly one row in the table.
                Ok(A + t[0], t[2] + "=3", "Delete");
                Assert.Equal(1, Count(t[3]));
            }
        }

        [Fact]
        public void CodeOrSourceWrittenAsPlainTextIsRefusedByTheHost()
        {
            Codes();
            // A bare code where a component reference is expected ends with exit code 2 and a
            // message naming the field.
            var code = Host(A + "InspectionTypeFEQ", Type42, "INSPTYPEKEY=5", "FEQCODE=LIFT", "Add");
            Assert.Equal(2, code.Code);
            Assert.Contains("FEQCODE: LIFT is no component; write it as MONIKER#KEY", code.Output);
            // Source accepts only the names NullValue, Group and S.
            var source = Host(A + "InspectionTypeFEQ", Type42, "INSPTYPEKEY=5", "Source=Always", "Add");
            Assert.Equal(2, source.Code);
            Assert.Contains("Source: Always is none of NullValue, Group, S.", source.Output);
            // Neither refused call wrote a row.
            Assert.Equal(0, Count("INSPTYPEFEQ"));
        }

        [Fact]
        public void TemplateWithoutInspectionTypeIsRefused()
        {
            Codes();
            // The missing INSPTYPEKEY fails validation with exit code 1, unlike the exit code 2 of
            // malformed arguments.
            var run = Host(A + "InspectionTypeTool", Type42, "TOOLCODE=" + A + "InspectionTool#DRILL", "Add");
            Assert.Equal(1, run.Code);
            Assert.Contains("The field InspectionType of InspectionTypeTool is required.", run.Output);
            Assert.Equal(0, Count("INSPTYPETOOL"));
        }

        [Fact]
        public void TemplateNamingAnUnknownOrExpiredCodeIsRefused()
        {
            Codes();
            // PLUMB is never registered, so the lookup in CONTRACTORTYPE fails with code 7202001.
            var unknown = Host(A + "InspectionTypeContractor", Type42, "INSPTYPEKEY=5", "CONTCODE=PLUMB", "Add");
            Assert.Contains("code=7202001", unknown.Output);
            Assert.Contains("No row of CONTRACTORTYPE has CODE=PLUMB.", unknown.Output);
            // Giving DRILL an expire date makes the next template that references it fail with
            // code 2029.
            Ok(A + "InspectionTool", "Code=DRILL", "ExpireDate=2020-01-01", "Update");
            var expired = Host(A + "InspectionTypeTool", Type42, "INSPTYPEKEY=5", "ToolCode=" + A + "InspectionTool#DRILL", "Add");
            Assert.Contains("code=2029", expired.Output);
            Assert.Equal(0, Count("INSPTYPECONT") + Count("INSPTYPETOOL"));
        }

        [Fact]
        public void TemplateSourceIsStoredAsOneCharacterAndNullValueAsNull()
        {
            Codes();
            // The Group value is stored as the single character G in INSPECTIONSRC.
            Ok(A + "InspectionTypePEQ", Type42, "INSPTYPEKEY=5", "PEQCODE=" + A + "Plant.PlantEquipmentType#GEN", "Source=Group", "Add");
            Assert.Equal("G", Welririx.Core.Data.Database.Scalar("SELECT INSPECTIONSRC FROM INSPTYPEPEQ"));
            // The row added above has key 2; NullValue stores NULL rather than a character.
            Ok(A + "InspectionTypePEQ", "INSPTYPEPEQKEY=2", "Source=NullValue", "Update");
            Assert.Equal(1, Count("INSPTYPEPEQ WHERE INSPECTIONSRC IS NULL"));
        }

        [Fact]
        public void MaintainInspectionToolsAndExtraItems()
        {
            Codes();
            // SAW has no usage unit, so filtering by HR matches only DRILL.
            Ok(A + "InspectionTool", "Code=SAW", "Description=Saw", "Rate=5", "Add");
            Assert.Contains("2 member(s)", Host(A + "InspectionToolCollection", "Load").Output);
            Assert.Contains("1 member(s)", Host(A + "InspectionToolCollection", "UsageUnit=HR", "Load").Output);
            Assert.Contains("Returned: {CODE=\"HR\"}", Host(A + "InspectionTool", "Code=DRILL", "get_UsageUnit").Output);
            Ok(A + "ExtraItem", "Code=RAG", "Description=Rags", "Rate=0.25", "USGUNIT=HR", "Add");
            // Deleting FILTER, added by Codes, leaves RAG as the only extra item.
            Ok(A + "ExtraItem", "Code=FILTER", "Delete");
            var items = Host(A + "ExtraItemCollection", "Load").Output;
            Assert.Contains("1 member(s)", items);
            Assert.Contains("CODE=\"RAG\"", items);
        }

        [Fact]
        public void CodeWithUnknownUsageUnitIsRefused()
        {
            // Codes is not called here, so no unit XX exists; the add fails with code 6649000 and
            // COMPXTRAITEM stays empty.
            var run = Host(A + "ExtraItem", "Code=RAG", "USGUNIT=XX", "Add");
            Assert.Contains("code=6649000", run.Output);
            Assert.Equal(0, Count("COMPXTRAITEM"));
        }

        [Fact]
        public void MaintainInspectionSafetyMessages()
        {
            Ok(A + "SafetyMessage", "Code=PPE", "Description=Protective equipment", "Add");
            Ok(A + "SafetyMessage", "Code=CONF", "Description=Confined space", "Add");
            Assert.Contains("2 member(s)", Host(A + "SafetyMessageCollection", "Load").Output);
            // Links take keys in add order from 2: PPE for type 42 is 2, CONF for type 42 is 3 and
            // PPE for type 44 is 4.
            Ok(A + "InspectionSafetyMessage", Type42, "InspectionType=5", "SAFECODE=PPE", "SortOrder=1", "Add");
            Ok(A + "InspectionSafetyMessage", Type42, "InspectionType=5", "SAFECODE=CONF", "SortOrder=2", "Add");
            Ok(A + "InspectionSafetyMessage", "AssetType=" + A + "AssetType#44", "InspectionType=5", "SAFECODE=PPE", "Add");
            // HOT has no row in ASSETSAFETY, so this add is refused.
            var refused = Host(A + "InspectionSafetyMessage", Type42, "InspectionType=5", "SAFECODE=HOT", "Add");
            Assert.Contains("No row of ASSETSAFETY has CODE=HOT.", refused.Output);
            // The type 44 link is filtered out, leaving the two type 42 links.
            Assert.Contains("2 member(s)", Host(A + "InspectionSafetyMessageCollection", "AssetType=42", "INSPECTIONTYPE=5", "Load").Output);
            // Key 3 is the CONF link and key 2 the PPE link for type 42, so only the retired CONF
            // link is left below.
            Ok(A + "InspectionSafetyMessage", "SafetyMessageKey=3", "Comments=Retired", "Update");
            Ok(A + "InspectionSafetyMessage", "SafetyMessageKey=2", "Delete");
            var left = Host(A + "InspectionSafetyMessageCollection", "AssetType=42", "Load").Output;
            Assert.Contains("1 member(s)", left);
            Assert.Contains("COMMENTS=\"Retired\"", left);
        }
    }
}
