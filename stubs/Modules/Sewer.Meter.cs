// Stand-in for the asset module Welririx.AssetManagement.Sewer: the sewer meter (SewerMeter, an equipment asset,
// table SMETER), its inspections (SewerMeterInspection, SewerMeterInspectionCollection, table SMTRINSP) and their
// inspection types (SewerMeterInspectionType, table SMTRINSPTYPE), with the members the inspection schedules call.
// Tables in stubs/Modules/Modules.sql; the asset type 23 names them (Config/AssetManagement.config).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>A sewer meter: the detail of an equipment asset (its key, type, ID and total usage).</summary>
    [Serializable]
    public class SewerMeter : Welririx.AssetManagement.EquipmentAsset
    {
        public class Data : ComponentData<Data>
        {
            public int COMPKEY;
            public int COMPTYPE;
            public string UNITID = "";
            public double USGTOT;
            public int MFGKEY;
            public string ADDBY = "";
            public DateTime ADDDTTM;
            public string MODBY = "";
            public DateTime MODDTTM;
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("SMETER", "AssetManagement.Sewer", "SewerMeter",
            "COMPKEY:Asset:I", "COMPTYPE:AssetType:I", "UNITID:ID:V", "USGTOT:TotalUsage:F", "MFGKEY:Manufacturer:I",
            "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }
    }

    public interface ISewerMeterInspectionType : IComponent
    {
        int InspectionTypeKey { get; set; }
        string InspectionType { get; set; }
    }

    /// <summary>An inspection type of sewer meters: a key and a code (its ID).</summary>
    [Serializable]
    public class SewerMeterInspectionType : Component, ISewerMeterInspectionType
    {
        public class Data : ComponentData<Data>
        {
            public int INSPTYPEKEY;
            public string INSPTYPE = "";
            public string DESCRIPTION = "";
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("SMTRINSPTYPE", "AssetManagement.Sewer", "SewerMeterInspectionType",
            "INSPTYPEKEY:InspectionTypeKey:I", "INSPTYPE:InspectionType:V", "DESCRIPTION:Description:V");

        private readonly Data _data = new Data();
        public SewerMeterInspectionType() { IDColumns.Add(new DBRef("SMTRINSPTYPE", "INSPTYPE")); }
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int InspectionTypeKey { get { return _data.INSPTYPEKEY; } set { SetDataValue("INSPTYPEKEY", value); } }
        public string InspectionType { get { Auto("INSPTYPE"); return _data.INSPTYPE; } set { SetDataValue("INSPTYPE", value); } }
        public string Description { get { Auto("DESCRIPTION"); return _data.DESCRIPTION; } set { SetDataValue("DESCRIPTION", value); } }
        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }
    }

    /// <summary>An inspection of a sewer meter, as a schedule (or a group schedule) generates it.</summary>
    [Serializable]
    public class SewerMeterInspection : Component
    {
        public class Data : ComponentData<Data>
        {
            public int INSPKEY;
            public int COMPKEY;
            public int INSPSCHEDKEY;
            public int GROUPSCHEDKEY;
            public int GROUPINSPKEY;
            public int INSPTYPE;
            public string ASSIGNED = "";
            public string RESPONSIBILITY = "";
            public string COMMENTS = "";
            public DateTime SCHEDDTTM;
            public DateTime COMPDTTM;
            public string COMPBY = "";
            public string ADDBY = "";
            public DateTime ADDDTTM;
            public string MODBY = "";
            public DateTime MODDTTM;
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("SMTRINSP", "AssetManagement.Sewer", "SewerMeterInspection",
            "INSPKEY:InspectionNumber:I", "COMPKEY:Asset:I", "INSPSCHEDKEY:InspectionSchedule:I", "GROUPSCHEDKEY:GroupInspectionSchedule:I",
            "GROUPINSPKEY:GroupInspection:I", "INSPTYPE:InspectionType:I", "ASSIGNED:AssignedTo:V", "RESPONSIBILITY:Responsibility:V",
            "COMMENTS:Comments:V", "SCHEDDTTM:ScheduledDateTime:T", "COMPDTTM:CompletedDateTime:T", "COMPBY:CompletedBy:V",
            "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
        static SewerMeterInspection()
        {
            TheSchema.Columns["INSPSCHEDKEY"].FKey = "AssetManagement.INSPSCHED";
            TheSchema.Columns["GROUPSCHEDKEY"].FKey = "AssetManagement.GROUPINSPSCHED";
        }

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int InspectionNumber { get { return _data.INSPKEY; } set { SetDataValue("INSPKEY", value); } }

        /// <summary>The schedule, group schedule, group inspection and type it belongs to: components whose key is saved here.</summary>
        public IInspectionSchedule InspectionSchedule { get { return (IInspectionSchedule)Link("INSPSCHEDKEY", value: null); } set { Link("INSPSCHEDKEY", value); } }
        public IGroupInspectionSchedule GroupInspectionSchedule { get { return (IGroupInspectionSchedule)Link("GROUPSCHEDKEY", value: null); } set { Link("GROUPSCHEDKEY", value); } }
        public IGroupInspection GroupInspection { get { return (IGroupInspection)Link("GROUPINSPKEY", value: null); } set { Link("GROUPINSPKEY", value); } }
        public ISewerMeterInspectionType InspectionType { get { return (ISewerMeterInspectionType)Link("INSPTYPE", value: null); } set { Link("INSPTYPE", value); } }
        /// <summary>The employee who completed it (COMPBY holds the employee ID; a group inspection's close sets it).</summary>
        public Welririx.Resources.IEmployee CompletedBy { get { return (Welririx.Resources.IEmployee)Link("COMPBY", value: null); } set { Link("COMPBY", value); } }

        private static readonly System.Collections.Generic.Dictionary<string, string[]> Links = new System.Collections.Generic.Dictionary<string, string[]>
        {
            { "INSPSCHEDKEY", new[] { "Welririx.AssetManagement.InspectionSchedule", "InspectionScheduleKey" } },
            { "GROUPSCHEDKEY", new[] { "Welririx.AssetManagement.GroupInspectionSchedule", "GroupInspectionScheduleKey" } },
            { "GROUPINSPKEY", new[] { "Welririx.AssetManagement.GroupInspection", "GroupInspectionKey" } },
            { "INSPTYPE", new[] { typeof(SewerMeterInspectionType).FullName, "InspectionTypeKey" } },
            { "COMPBY", new[] { "Welririx.Resources.Employee", "EmployeeID" } }
        };
        private readonly System.Collections.Generic.Dictionary<string, IComponent> _links = new System.Collections.Generic.Dictionary<string, IComponent>();

        /// <summary>The linked component of COLUMN (made from its key on first use), or sets it to VALUE.</summary>
        private IComponent Link(string column, IComponent value)
        {
            IComponent c;
            if (value != null) _links[column] = value;
            else if (!_links.TryGetValue(column, out c))
            {
                Auto(column);
                c = ServerApplication.NewComponent(Links[column][0], UserInfo);
                if (c == null) return null;
                c.SetProperty(Links[column][1], _data.GetValue(column));
                _links[column] = c;
            }
            return _links[column];
        }

        /// <summary>Copies the keys of the linked components before a save.</summary>
        private void SyncLinks()
        {
            foreach (var pair in _links)
                SetDataValue(pair.Key, pair.Value.GetProperty(Links[pair.Key][1]));
        }

        public override Result Add() { SyncLinks(); return base.Add(); }
        public override Result Update() { SyncLinks(); return base.Update(); }
        public string Comments { get { Auto("COMMENTS"); return _data.COMMENTS; } set { SetDataValue("COMMENTS", value); } }
        public DateTime ScheduledDateTime { get { Auto("SCHEDDTTM"); return _data.SCHEDDTTM; } set { SetDataValue("SCHEDDTTM", value); } }
        public DateTime CompletedDateTime { get { Auto("COMPDTTM"); return _data.COMPDTTM; } set { SetDataValue("COMPDTTM", value); } }

        /// <summary>The inspected asset (its key is COMPKEY).</summary>
        public IAsset Asset
        {
            get { Auto("COMPKEY"); var a = ServerApplication.NewComponent<IAsset>(UserInfo); ((IAssetBase)a).AssetKey = _data.COMPKEY; return a; }
            set { SetDataValue("COMPKEY", value == null ? 0 : ((IAssetBase)value).AssetKey); }
        }

        /// <summary>The employee it is assigned to (ASSIGNED holds the employee ID).</summary>
        public Welririx.Resources.IEmployee AssignedTo
        {
            get { return null; }
            set { SetDataValue("ASSIGNED", value == null ? "" : value.EmployeeID); }
        }

        /// <summary>The responsibility code (RESPONSIBILITY).</summary>
        public IComponentCode Responsibility
        {
            get { return null; }
            set { SetDataValue("RESPONSIBILITY", value == null ? "" : value.Code); }
        }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }
    }

    /// <summary>The inspections of sewer meters, filtered by asset, schedule, group schedule and type.</summary>
    [Serializable]
    public class SewerMeterInspectionCollection : ComponentCollection
    {
        private readonly SewerMeterInspection.Data _data = new SewerMeterInspection.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(SewerMeterInspection).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = SewerMeterInspection.TheSchema; return Result.Success; }

        public int Asset { get { return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public int InspectionSchedule { get { return _data.INSPSCHEDKEY; } set { SetDataValue("INSPSCHEDKEY", value); } }
        public int GroupInspectionSchedule { get { return _data.GROUPSCHEDKEY; } set { SetDataValue("GROUPSCHEDKEY", value); } }
        public int InspectionType { get { return _data.INSPTYPE; } set { SetDataValue("INSPTYPE", value); } }
        public int GroupInspection { get { return _data.GROUPINSPKEY; } set { SetDataValue("GROUPINSPKEY", value); } }
    }
}
