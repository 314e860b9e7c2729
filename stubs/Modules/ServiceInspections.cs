// Helper of the asset-module stand-ins (Water, Roadway...): the parts every type-specific service inspection
// shares, as the asset inspection facade (AssetInspection.ServInspForAssetType), the inspection schedules and the index
// jobs call them: the inspection (its add also writes the shadow record ASSETINSPECTION, source S, through the facade),
// its inspection type, the indexes of an inspection type and the index history.
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.StandIns
{
    [Serializable]
    public class InspectionData<T> : ComponentData<T> where T : InspectionData<T>
    {
        public int INSPKEY; public int COMPKEY; public int INSPTYPEKEY; public string ASSIGNTO; public string COMPBY;
        public DateTime COMPDTTM; public int GROUPINSPKEY; public string RESPONSIBILITY; public DateTime SCHEDDTTM;
        public DateTime STARTDTTM; public string COMMENTS; public string CANCELINSP; public int INSPSCHEDKEY; public int GROUPSCHEDKEY;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    /// <summary>A type-specific service inspection of one asset.</summary>
    [Serializable]
    public abstract class ServiceInspection<TData> : Record<TData> where TData : InspectionData<TData>, new()
    {
        protected const string Columns = "INSPKEY:InspectionNumber COMPKEY:Asset:AssetManagement.Asset INSPTYPEKEY:InspectionType "
            + "ASSIGNTO:AssignedTo COMPBY:CompletedBy COMPDTTM:CompletedDateTime GROUPINSPKEY:GroupInspection RESPONSIBILITY:Responsibility "
            + "SCHEDDTTM:ScheduledDateTime STARTDTTM:StartDateTime COMMENTS:Comments CANCELINSP:CancelInspection "
            + "ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime INSPSCHEDKEY:InspectionSchedule GROUPSCHEDKEY:GroupInspectionSchedule";

        /// <summary>The moniker of this asset type's inspection type.</summary>
        protected abstract string TypeMoniker { get; }

        public override void SetDefaultValues() { base.SetDefaultValues(); D.CANCELINSP = "N"; D.SetNotNull("CANCELINSP"); }

        /// <summary>A deleted schedule or group schedule detaches its inspections (BulkUpdateService.ChangeAllReferences).</summary>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            var r = base.GetTheSchemaTable(out oTable);
            oTable.Columns["INSPSCHEDKEY"].FKey = "AssetManagement.INSPSCHED";
            oTable.Columns["GROUPSCHEDKEY"].FKey = "AssetManagement.GROUPINSPSCHED";
            return r;
        }

        /// <summary>Inspection number 1 is the null record (the facade's default): nothing to load.</summary>
        protected override bool CanAutoLoad(string name)
        {
            return D.INSPKEY > 1 && base.CanAutoLoad(name);
        }

        public int InspectionNumber { get { return D.INSPKEY; } set { Set("INSPKEY", value); } }
        public IAsset Asset { get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey"); } set { SetRef("Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey", value); } }
        public IComponent InspectionType { get { return Ref<IComponent>(TypeMoniker, "INSPTYPEKEY", "InspectionTypeKey"); } set { SetRef(TypeMoniker, "INSPTYPEKEY", "InspectionTypeKey", value); } }
        public IEmployee AssignedTo { get { return Ref<IEmployee>("Welririx.Resources.Employee", "ASSIGNTO", "EmployeeID"); } set { SetRef("Welririx.Resources.Employee", "ASSIGNTO", "EmployeeID", value); } }
        public IEmployee CompletedBy { get { return Ref<IEmployee>("Welririx.Resources.Employee", "COMPBY", "EmployeeID"); } set { SetRef("Welririx.Resources.Employee", "COMPBY", "EmployeeID", value); } }
        public IComponent GroupInspection { get { return Ref<IComponent>("Welririx.AssetManagement.GroupInspection", "GROUPINSPKEY", "GroupInspectionKey"); } set { SetRef("Welririx.AssetManagement.GroupInspection", "GROUPINSPKEY", "GroupInspectionKey", value); } }
        public IComponent Responsibility { get { return Ref<IComponent>("Welririx.AssetManagement.AssetResponsibility", "RESPONSIBILITY", "Code"); } set { SetRef("Welririx.AssetManagement.AssetResponsibility", "RESPONSIBILITY", "Code", value); } }
        public IComponent InspectionSchedule { get { return Ref<IComponent>("Welririx.AssetManagement.InspectionSchedule", "INSPSCHEDKEY", "InspectionScheduleKey"); } set { SetRef("Welririx.AssetManagement.InspectionSchedule", "INSPSCHEDKEY", "InspectionScheduleKey", value); } }
        public IComponent GroupInspectionSchedule { get { return Ref<IComponent>("Welririx.AssetManagement.GroupInspectionSchedule", "GROUPSCHEDKEY", "GroupInspectionScheduleKey"); } set { SetRef("Welririx.AssetManagement.GroupInspectionSchedule", "GROUPSCHEDKEY", "GroupInspectionScheduleKey", value); } }
        public DateTime CompletedDateTime { get { return Get<DateTime>("COMPDTTM"); } set { Set("COMPDTTM", value); } }
        public DateTime ScheduledDateTime { get { return Get<DateTime>("SCHEDDTTM"); } set { Set("SCHEDDTTM", value); } }
        public DateTime StartDateTime { get { return Get<DateTime>("STARTDTTM"); } set { Set("STARTDTTM", value); } }
        public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
        public string CancelInspection { get { return Get<string>("CANCELINSP"); } set { Set("CANCELINSP", value); } }

        /// <summary>Takes over the keys of the cached asset, inspection type, completing employee, group inspection, responsibility,
        /// schedule and group schedule, where a caller changed them (the facade sets "Responsibility.Code").</summary>
        private void SyncReferences()
        {
            foreach (var r in new[] { new[] { "Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey" }, new[] { TypeMoniker, "INSPTYPEKEY", "InspectionTypeKey" },
                         new[] { "Welririx.Resources.Employee", "COMPBY", "EmployeeID" }, new[] { "Welririx.AssetManagement.GroupInspection", "GROUPINSPKEY", "GroupInspectionKey" },
                         new[] { "Welririx.AssetManagement.AssetResponsibility", "RESPONSIBILITY", "Code" },
                         new[] { "Welririx.AssetManagement.InspectionSchedule", "INSPSCHEDKEY", "InspectionScheduleKey" },
                         new[] { "Welririx.AssetManagement.GroupInspectionSchedule", "GROUPSCHEDKEY", "GroupInspectionScheduleKey" } })
            {
                IComponent child = null;
                GetChild(r[0], r[1], ref child, false);
                if (child != null) SetDataValue(r[1], child.GetProperty(r[2]));
            }
        }

        /// <summary>Adds the inspection (a new inspection number where it has none) and its shadow record, in one transaction.</summary>
        public override Result Add()
        {
            var r = BeginTransaction("A_ServiceInspection");
            if (!r.IsSuccess) return r;
            if (D.INSPKEY <= 1)
            {
                // A new inspection number; 1 is the null record (the facade's default), so numbers start at 2.
                var max = Welririx.Core.Data.Database.Scalar("SELECT MAX(INSPKEY) FROM " + Table);
                Set("INSPKEY", Math.Max(2, (max == null || max is DBNull ? 0 : Convert.ToInt32(max)) + 1));
            }
            SyncReferences();
            r = AddInternal();
            if (r.IsSuccess)
            {
                var shadow = ServerApplication.NewComponent<IAssetInspection>(UserInfo);
                // The facade copies the fields of an inspection that is not loaded yet: so it reads this one as new.
                AutoLoad = false;
                IsLoaded = false;
                try { shadow.ServInspForAssetType = this; }
                catch (ResultException ex) { r.Add(ex.Result); }
                IsLoaded = true;
                AutoLoad = true;
                if (r.IsSuccess) r.Add(shadow.Add());
            }
            if (r.IsSuccess) return r.Add(CommitTransaction("A_ServiceInspection"));
            r.Add(RollBackTransaction("A_ServiceInspection"));
            return r;
        }

        /// <summary>Updates the inspection and carries its dates, type and cancel flag to its shadow record.</summary>
        public override Result Update()
        {
            var r = BeginTransaction("U_ServiceInspection");
            if (!r.IsSuccess) return r;
            SyncReferences();
            r = UpdateInternal();
            if (r.IsSuccess)
            {
                var shadow = ServerApplication.NewComponent<IAssetInspection>(UserInfo);
                try { shadow.ServInspForAssetType = this; }
                catch (ResultException ex) { r.Add(ex.Result); }
                if (r.IsSuccess)
                {
                    shadow.CompletedDateTime = CompletedDateTime;
                    shadow.CancelInspection = CancelInspection == "Y";
                    shadow.InspectionType = (string)GetProperty("InspectionType.InspectionType");
                    r.Add(shadow.Update());
                }
            }
            if (r.IsSuccess) return r.Add(CommitTransaction("U_ServiceInspection"));
            r.Add(RollBackTransaction("U_ServiceInspection"));
            return r;
        }
    }

    [Serializable]
    public class InspectionTypeData<T> : ComponentData<T> where T : InspectionTypeData<T>
    {
        public int INSPTYPEKEY; public string INSPTYPE; public string DESCRIPT; public string INDEXSUMMARYTYPE; public double FIXEDINTFT; public double FIXEDINTM;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    /// <summary>An inspection type of an asset type, by name; how its indexes split a linear asset (IndexSummaryType).</summary>
    [Serializable]
    public abstract class ServiceInspectionType<TData> : Record<TData> where TData : InspectionTypeData<TData>, new()
    {
        /// <summary>Its ID is the type code (LoadByID reads by INSPTYPE).</summary>
        protected ServiceInspectionType() { IDColumns.Add(new Welririx.Core.Data.DBRef(Table, "INSPTYPE")); }

        protected override string ColumnList
        {
            get { return "INSPTYPEKEY:InspectionTypeKey INSPTYPE:InspectionType DESCRIPT:Description INDEXSUMMARYTYPE:IndexSummaryType "
                         + "FIXEDINTFT:FixedIntervalLengthFeet FIXEDINTM:FixedIntervalLengthMeter ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime"; }
        }

        public int InspectionTypeKey { get { return D.INSPTYPEKEY; } set { Set("INSPTYPEKEY", value); } }
        public string InspectionType { get { return Get<string>("INSPTYPE"); } set { Set("INSPTYPE", value); } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
        public string IndexSummaryType { get { return Get<string>("INDEXSUMMARYTYPE"); } set { Set("INDEXSUMMARYTYPE", value); } }
        public double FixedIntervalLengthFeet { get { return Get<double>("FIXEDINTFT"); } set { Set("FIXEDINTFT", value); } }
        public double FixedIntervalLengthMeter { get { return Get<double>("FIXEDINTM"); } set { Set("FIXEDINTM", value); } }
    }

    [Serializable]
    public class TypeIndexData<T> : ComponentData<T> where T : TypeIndexData<T>
    {
        public int TYPENDXKEY; public int INSPTYPEKEY; public int INSPNDXKEY;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    /// <summary>A condition index that an inspection type calculates.</summary>
    [Serializable]
    public abstract class ServiceInspectionTypeIndex<TData> : Record<TData> where TData : TypeIndexData<TData>, new()
    {
        protected override string ColumnList
        {
            get { return "TYPENDXKEY:InspectionTypeIndexKey INSPTYPEKEY:InspectionType INSPNDXKEY:Index:AssetManagement.AssetInspectionIndex ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime"; }
        }

        public int InspectionTypeIndexKey { get { return D.TYPENDXKEY; } set { Set("TYPENDXKEY", value); } }
        public int InspectionType { get { return Get<int>("INSPTYPEKEY"); } set { Set("INSPTYPEKEY", value); } }
        public IAssetInspectionIndex Index
        {
            get { return Ref<IAssetInspectionIndex>("Welririx.AssetManagement.AssetInspectionIndex", "INSPNDXKEY", "InspectionIndexKey"); }
            set { SetRef("Welririx.AssetManagement.AssetInspectionIndex", "INSPNDXKEY", "InspectionIndexKey", value); }
        }
    }

    [Serializable]
    public class IndexHistoryData<T> : ComponentData<T> where T : IndexHistoryData<T>
    {
        public int COMPKEY; public int INDEXKEY; public double INDEXVAL; public int INSPKEY; public DateTime INSPDATE; public string INSPCATEGORY;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    /// <summary>A row of an asset type's index history, in the table Asset.GetTableName names for the type (its key is the
    /// table's name and KEY): an index an inspection calculated, its value, on its date, by category (service...).</summary>
    [Serializable]
    public abstract class IndexHistory<TData> : Record<TData> where TData : IndexHistoryData<TData>, new()
    {
        /// <summary>The columns after the key.</summary>
        protected const string Columns = "COMPKEY:Asset:AssetManagement.Asset INDEXKEY:Index:AssetManagement.AssetInspectionIndex INDEXVAL:IndexValue "
            + "INSPKEY:Inspection INSPDATE:InspectionDate INSPCATEGORY:InspectionCategory ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime";

        public IAsset Asset { get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey"); } set { SetRef("Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey", value); } }
        public int Inspection { get { return Get<int>("INSPKEY"); } set { Set("INSPKEY", value); } }
        public DateTime InspectionDate { get { return Get<DateTime>("INSPDATE"); } set { Set("INSPDATE", value); } }
        public string InspectionCategory { get { return Get<string>("INSPCATEGORY"); } set { Set("INSPCATEGORY", value); } }
        public IAssetInspectionIndex Index
        {
            get { return Ref<IAssetInspectionIndex>("Welririx.AssetManagement.AssetInspectionIndex", "INDEXKEY", "InspectionIndexKey"); }
            set { SetRef("Welririx.AssetManagement.AssetInspectionIndex", "INDEXKEY", "InspectionIndexKey", value); }
        }
        public double IndexValue { get { return Get<double>("INDEXVAL"); } set { Set("INDEXVAL", value); } }
    }
}
