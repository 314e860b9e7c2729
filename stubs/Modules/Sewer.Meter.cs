// Stand-in for the asset module Welririx.AssetManagement.Sewer: the sewer meter (SewerMeter, an equipment asset,
// table SMETER), its inspections (SewerMeterInspection, SewerMeterInspectionCollection, table SMTRINSP: the service
// inspection every asset type's stand-in shares, ServiceInspections.cs) and their inspection types
// (SewerMeterInspectionType, table SMTRINSPTYPE), with the members the inspection schedules call.
// Tables in stubs/Modules/Modules.sql; the asset type 23 names them (Config/AssetManagement.config).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;
using Welririx.StandIns;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>A sewer meter: the detail of an equipment asset (its key, type, ID and total usage).</summary>
    [Serializable]
    public class SewerMeter : UsageMeter
    {
        internal static readonly SchemaTable TheSchema = MeterSchema("SMETER", "AssetManagement.Sewer", "SewerMeter");
        protected override SchemaTable Table { get { return TheSchema; } }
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

    [Serializable] public class SewerMeterInspectionData : InspectionData<SewerMeterInspectionData> { }

    /// <summary>An inspection of a sewer meter, as a schedule (or a group schedule) or the asset inspection facade makes it.</summary>
    [Serializable]
    public class SewerMeterInspection : ServiceInspection<SewerMeterInspectionData>
    {
        protected override string Table { get { return "SMTRINSP"; } }
        protected override string ColumnList { get { return Columns; } }
        protected override string TypeMoniker { get { return typeof(SewerMeterInspectionType).FullName; } }
    }

    /// <summary>The inspections of sewer meters, filtered by asset, schedule, group schedule, type and group inspection.</summary>
    [Serializable]
    public class SewerMeterInspectionCollection : RecordCollection<SewerMeterInspection, SewerMeterInspectionData> { }
}
