// Stand-in for the product module Welririx.AssetManagement.Risk.Mgmt: risk events logged on an asset segment
// (RISKEVENT, with their result values) and their types (RISKEVENTTYPE, named after a failure).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Risk.Mgmt
{
    public interface IRiskEvent : IComponent
    {
        int RiskEventKey { get; set; }
        DateTime ExpireDate { get; set; }
        RiskEventResult RiskEventResult { get; }
    }
    public interface IRiskEventCollectionBase : IComponentCollection { int AssetSegment { get; set; } }
    public interface IRiskEventCollection : IRiskEventCollectionBase { }
    public interface IRiskEventType : IComponent
    {
        int RiskEventTypeKey { get; set; }
        FailureDefinition FailureDefinition { get; }
    }

    /// <summary>A scored value of a risk result (criticality, probability of failure, rating).</summary>
    public class RiskValue { public double Value; }

    /// <summary>The failure a risk event type stands for.</summary>
    public class FailureDefinition { public string Failure; }

    /// <summary>The result values of a risk event, read from its row.</summary>
    public class RiskEventResult
    {
        private readonly RiskEvent _e;
        internal RiskEventResult(RiskEvent e) { _e = e; }
        public bool UseResult { get { return _e.Get<string>("USERESULT") == "Y"; } }
        public double RiskScore { get { return _e.Get<double>("RISKSCORE"); } }
        public double MaximumRiskScore { get { return _e.Get<double>("MAXRISKSCORE"); } }
        public double RiskCost { get { return _e.Get<double>("RISKCOST"); } }
        public RiskValue Criticality { get { return new RiskValue { Value = _e.Get<double>("CRITICALITY") } ; } }
        public RiskValue PoFDescription { get { return new RiskValue { Value = _e.Get<double>("POF") }; } }
        public RiskValue RiskRating { get { return new RiskValue { Value = _e.Get<double>("RISKRATING") }; } }
    }

    [Serializable]
    public class RiskEvent : ModuleRecord<RiskEvent.Data>, IRiskEvent
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int RISKEVENTKEY, ASSETSEGMENTKEY, RISKEVENTTYPEKEY;
            public DateTime EXPDATE;
            public string USERESULT;
            public double RISKSCORE, MAXRISKSCORE, RISKCOST, CRITICALITY, POF, RISKRATING;
        }
        protected override SchemaTable Build()
        {
            return ModuleSchema.Build("RISKEVENT", "AssetManagement.Risk.Mgmt", "RiskEvent", GetType().FullName, "RISKEVENTKEY:RiskEventKey:I",
                "ASSETSEGMENTKEY:AssetSegment:I", "RISKEVENTTYPEKEY:RiskEventType:I", "EXPDATE:ExpireDate:T", "USERESULT:UseResult:V",
                "RISKSCORE:RiskScore:F", "MAXRISKSCORE:MaximumRiskScore:F", "RISKCOST:RiskCost:F", "CRITICALITY:Criticality:F",
                "POF:PoFDescription:F", "RISKRATING:RiskRating:F");
        }
        public int RiskEventKey { get { return D.RISKEVENTKEY; } set { SetDataValue("RISKEVENTKEY", value); } }
        public int AssetSegment { get { return Get<int>("ASSETSEGMENTKEY"); } set { SetDataValue("ASSETSEGMENTKEY", value); } }
        public int RiskEventType { get { return Get<int>("RISKEVENTTYPEKEY"); } set { SetDataValue("RISKEVENTTYPEKEY", value); } }
        public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { SetDataValue("EXPDATE", value); } }
        public bool UseResult { get { return Get<string>("USERESULT") == "Y"; } set { SetDataValue("USERESULT", value ? "Y" : "N"); } }
        public double RiskScore { get { return Get<double>("RISKSCORE"); } set { SetDataValue("RISKSCORE", value); } }
        public double MaximumRiskScore { get { return Get<double>("MAXRISKSCORE"); } set { SetDataValue("MAXRISKSCORE", value); } }
        public double RiskCost { get { return Get<double>("RISKCOST"); } set { SetDataValue("RISKCOST", value); } }
        public double Criticality { get { return Get<double>("CRITICALITY"); } set { SetDataValue("CRITICALITY", value); } }
        public double PoFDescription { get { return Get<double>("POF"); } set { SetDataValue("POF", value); } }
        public double RiskRating { get { return Get<double>("RISKRATING"); } set { SetDataValue("RISKRATING", value); } }
        public RiskEventResult RiskEventResult { get { return new RiskEventResult(this); } }
    }

    [Serializable]
    public class RiskEventCollection : ModuleRecords<RiskEvent>, IRiskEventCollection
    {
        public int AssetSegment { get { return (int)Proto.UnderlyingDataStore.GetValue("ASSETSEGMENTKEY"); } set { SetDataValue("ASSETSEGMENTKEY", value); } }
    }

    [Serializable]
    public class RiskEventType : ModuleRecord<RiskEventType.Data>, IRiskEventType
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int RISKEVENTTYPEKEY;
            public string FAILURE;
        }
        protected override SchemaTable Build()
        {
            return ModuleSchema.Build("RISKEVENTTYPE", "AssetManagement.Risk.Mgmt", "RiskEventType", GetType().FullName,
                "RISKEVENTTYPEKEY:RiskEventTypeKey:I", "FAILURE:Failure:V");
        }
        public int RiskEventTypeKey { get { return D.RISKEVENTTYPEKEY; } set { SetDataValue("RISKEVENTTYPEKEY", value); } }
        public string Failure { get { return Get<string>("FAILURE"); } set { SetDataValue("FAILURE", value); } }
        public FailureDefinition FailureDefinition { get { return new FailureDefinition { Failure = Failure }; } }
    }

    [Serializable]
    public class RiskEventTypeCollection : ModuleRecords<RiskEventType> { }
}
