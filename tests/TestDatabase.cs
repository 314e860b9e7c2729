/*
 * Gives each test its own temporary database file, opened in the constructor and closed and
 * deleted in Dispose, together with the config files saved beside it. Host runs one command line
 * through Program.Run as a fixed user and captures its exit code and text. RoadwayIndexes builds
 * an indexed roadway fixture, and the Pci and Curve methods serve as event handlers for it. Tests
 * run one at a time because they share the static Database connection and ServerApplication.Today.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welririx.AssetManagement.Host;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.Tests
{
    /// <summary>A new database file for each test, and the host's run of one command on it.</summary>
    public abstract class TestDatabase : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format is 32 hex digits, so each instance, and so each xUnit test, gets
        /// its own file.
        /// </summary>
        protected readonly string File = Path.Combine(Path.GetTempPath(), "wam-" + Guid.NewGuid().ToString("N") + ".db");
        protected readonly UserInfo User = new UserInfo("tester", 1, "test");

        protected TestDatabase()
        {
            Database.Open(File);
        }

        /// <summary>Runs a host command (MONIKER [Property=Value ...] METHOD [ARG ...]); answers its exit code and output.</summary>
        protected (int Code, string Output) Host(params string[] args)
        {
            var output = new StringWriter();
            // Exit code 0 means success, which Ok and the ok helper assert.
            int code = Program.Run(args, User, output);
            return (code, output.ToString());
        }

        protected T New<T>(string moniker) where T : class
        {
            // The cast throws if the component created for the moniker is not a T.
            return (T)ServerApplication.NewComponent(moniker, User);
        }

        protected long Count(string table)
        {
            // The table name is concatenated into the SQL, so callers pass fixed table names.
            return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM " + table));
        }

        /// <summary>Roadways 2 (500 ft) and 3 (1000 ft); index PCI (key 2, type 100, range 0-100) whose handler gives 30 per
        /// inspection key and whose curve is DECAY (100 at 0 years, 50 at 10); inspections 2 (0-500 ft, 2026-06-01) and
        /// 3 (0-200 ft, 2026-11-01) on road 2 and 4 (0-1000 ft, 2026-10-01, 120 clamped to 100) on road 3, indexed in
        /// 250 ft stretches through CalculateInspectionIndexes.</summary>
        protected void RoadwayIndexes()
        {
            const string M = "Welririx.AssetManagement.", R = M + "Roadway.";
            Func<string[], string> ok = a => { var run = Host(a); Assert.True(run.Code == 0, run.Output); return run.Output; };
            // Registers this class's Pci and Curve as handlers 2 and 3, which the PCI index below
            // names as its EventHandler and CurveFormular.
            Database.Execute("INSERT INTO EVENTHANDLER (HANDLERKEY, CLASSNAME, METHODNAME) VALUES (2, @p0, 'Pci'), (3, @p0, 'Curve')", typeof(TestDatabase).FullName);
            ok(new[] { "Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", "Name=DECAY", "Add", "+", "AddPoint", "0", "100", "+", "AddPoint", "10", "50" });
            foreach (var r in new[] { "RD-2 500", "RD-3 1000" })
                ok(new[] { R + "Roadway", "AssetType=" + M + "AssetType#100", "ID=" + r.Split(' ')[0], "RoadwayLengthInFeet=" + r.Split(' ')[1], "Add" });
            ok(new[] { R + "RoadwayInspectionType", "InspectionType=PAVE", "IndexSummaryType=FixedInterval", "FixedIntervalLengthFeet=250", "FixedIntervalLengthMeter=76.2", "Add" });
            ok(new[] { M + "AssetInspectionIndex", "InspectionIndex=PCI", "AssetType=" + M + "AssetType#100", "CalculationOrder=1", "HighRange=100",
                "EventHandler=Welririx.Core.EventHandler#2", "CurveFormular=Welririx.Core.EventHandler#3", "Add" });
            ok(new[] { R + "RoadwayInspectionTypeIndex", "InspectionType=1", "Index=" + M + "AssetInspectionIndex#2", "Add" });
            foreach (var i in new[] { "2 500 2026-06-01", "2 200 2026-11-01", "3 1000 2026-10-01" })
            {
                var p = i.Split(' ');
                ok(new[] { M + "AssetInspection", "Asset=" + M + "Asset#" + p[0], "InspectionType=PAVE", "Add", "null", "false" });
                // The highest INSPKEY is taken as the inspection just added; its common key is
                // needed to reload it through AssetInspection.
                object n = Database.Scalar("SELECT MAX(INSPKEY) FROM ASSETINSPECTION"), common = Database.Scalar("SELECT COMMONKEY FROM ASSETINSPECTION WHERE INSPKEY = @p0", n);
                ok(new[] { R + "RoadwayServiceInspection", "InspectionNumber=" + n, "LinearToFeet=" + p[1], "CompletedDateTime=" + p[2], "Update" });
                // Indexes are calculated only after the update, so they see the inspection's
                // length and completion date.
                ok(new[] { M + "AssetInspection", "CommonInspectionKey=" + common, "LoadByKey", "+", "CalculateInspectionIndexes", R + "RoadwayServiceInspection#" + n });
            }
        }

        /// <summary>
        /// Scores 30 per inspection key: inspection 2 gives 60, 3 gives 90 and 4 gives 120.
        /// </summary>
        public static double Pci(string category, int inspection, object roadway, double fromFeet, double toFeet, double fromMeters, double toMeters) { return 30.0 * inspection; }
        public static string Curve(object asset) { return "DECAY"; }

        public void Dispose()
        {
            // Today is static, so it is reset so a fixed date does not carry into the next test.
            ServerApplication.Today = null;
            // The database is closed before its file is deleted.
            Database.Close();
            System.IO.File.Delete(File);
            foreach (var saved in Directory.GetFiles(Path.GetDirectoryName(File), Path.GetFileName(File) + ".*.config"))
                System.IO.File.Delete(saved);
        }
    }
}
