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
            int code = Program.Run(args, User, output);
            return (code, output.ToString());
        }

        protected T New<T>(string moniker) where T : class
        {
            return (T)ServerApplication.NewComponent(moniker, User);
        }

        protected long Count(string table)
        {
            return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM " + table));
        }

        public void Dispose()
        {
            ServerApplication.Today = null;
            Database.Close();
            System.IO.File.Delete(File);
            foreach (var saved in Directory.GetFiles(Path.GetDirectoryName(File), Path.GetFileName(File) + ".*.config"))
                System.IO.File.Delete(saved);
        }
    }
}
