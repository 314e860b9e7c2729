/*
 * Checks code lookups: a priority code is maintained through the host, and a schedule group added
 * without its code is refused. The code is the key for load, update and delete, and collection
 * loads report a member count.
 */
using Welririx.Core;
using Xunit;

namespace Welririx.AssetManagement.Tests
{
    /// <summary>Maintaining code lookups.</summary>
    public class CodeLookupTests : TestDatabase
    {
        private const string Priority = "Welririx.AssetManagement.AssetPriority";

        [Fact]
        public void MaintainCodesThroughTheHost()
        {
            Assert.Equal(0, Host(Priority, "Code=HIGH", "Description=High", "Add").Code);
            Assert.Equal(0, Host(Priority, "Code=LOW", "Description=Low", "Add").Code);
            Assert.Contains("DESCRIPT=\"High\"", Host(Priority, "Code=HIGH", "LoadByKey").Output);
            Assert.Contains("2 member(s)", Host(Priority + "Collection", "Load").Output);
            Assert.Equal(0, Host(Priority, "Code=LOW", "Description=Lowest", "Update").Code);
            // An expiry date in the past makes IsEffective false, yet the collection load at the
            // end still returns LOW.
            Assert.Equal(0, Host(Priority, "Code=LOW", "ExpireDate=2020-01-01", "Update").Code);
            Assert.Contains("Returned: False", Host(Priority, "Code=LOW", "get_IsEffective").Output);
            Assert.Equal(0, Host(Priority, "Code=HIGH", "Delete").Code);
            var load = Host(Priority + "Collection", "Load").Output;
            Assert.Contains("1 member(s)", load);
            Assert.Contains("DESCRIPT=\"Lowest\"", load);
        }

        [Fact]
        public void AddWithoutCodeIsRefusedAndWritesNothing()
        {
            var group = New<IScheduleGroup>("Welririx.AssetManagement.ScheduleGroup");
            group.Description = "No code";
            // Called directly so that the typed result and its code can be checked; the
            // required-field error must leave SCHEDGRP empty.
            var result = group.Add();
            Assert.False(result.IsSuccess);
            Assert.Equal(ResultCode.Component_ErrorRequired, result.Code);
            Assert.Equal(0, Count("SCHEDGRP"));
        }
    }
}
