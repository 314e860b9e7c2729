// Stand-in for the contract module (Welririx.Contract): service contracts, their line items and their rates (the
// unit of measure of a contractor's rate on a line item), as an inspection's contractor cost names them. The
// records are rows of SERVICECONTRACT, SERVICECONTRACTLI and SERVICECONTRACTRATE (stubs/Modules/Modules.sql);
// key 1 of each is the null record.
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Contract
{
    public interface IServiceContractBase : IComponent
    {
        int ContractKey { get; set; }
    }

    public interface IServiceContract : IServiceContractBase
    {
    }

    public interface IServiceContractLineItemBase : IComponent
    {
        int ContractLineItemKey { get; set; }
        string Description { get; set; }
    }

    public interface IServiceContractLineItem : IServiceContractLineItemBase
    {
    }

    public interface IServiceContractRateBase : IComponent
    {
        int RateKey { get; set; }
        IAssetUnitOfMeasure UnitOfMeasure { get; }
    }

    public interface IServiceContractRate : IServiceContractRateBase
    {
    }

    /// <summary>The filter of the rates of a contract line item and a contractor.</summary>
    public interface IServiceContractRateCollection : IComponentCollection
    {
        int Contract { get; set; }
        int ContractLineItem { get; set; }
        int ContractorContact { get; set; }
    }

    /// <summary>A service contract (SERVICECONTRACT).</summary>
    [Serializable]
    public class ServiceContract : ResourceRecord<ServiceContract.Row>, IServiceContract
    {
        public class Row : ComponentData<Row>
        {
            public int CTRACTKEY; public string CODE; public string DESCRIPT;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "SERVICECONTRACT", "CTRACTKEY"); } }

        public int ContractKey { get { return Data.CTRACTKEY; } set { Set("CTRACTKEY", value); NotifyParent(); } }
        public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
    }

    /// <summary>A line item of a service contract (SERVICECONTRACTLI).</summary>
    [Serializable]
    public class ServiceContractLineItem : ResourceRecord<ServiceContractLineItem.Row>, IServiceContractLineItem
    {
        public class Row : ComponentData<Row>
        {
            public int CTRACLIKEY; public int CTRACTKEY; public string DESCRIPT;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "SERVICECONTRACTLI", "CTRACLIKEY"); } }

        public int ContractLineItemKey { get { return Data.CTRACLIKEY; } set { Set("CTRACLIKEY", value); NotifyParent(); } }
        public int Contract { get { return Get<int>("CTRACTKEY"); } set { Set("CTRACTKEY", value); } }
        public string Description { get { return Get<string>("DESCRIPT") ?? ""; } set { Set("DESCRIPT", value); } }
    }

    /// <summary>The rate of a contractor on a contract line item (SERVICECONTRACTRATE), in a unit of measure.</summary>
    [Serializable]
    public class ServiceContractRate : ResourceRecord<ServiceContractRate.Row>, IServiceContractRate
    {
        public class Row : ComponentData<Row>
        {
            public int RATEKEY; public int CTRACTKEY; public int CTRACLIKEY; public int CNTRCTRKEY; public string UOM; public decimal RATE;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        protected override SchemaTable Table { get { return ResourceSchema.Of(typeof(Row), "SERVICECONTRACTRATE", "RATEKEY"); } }

        public int RateKey { get { return Data.RATEKEY; } set { Set("RATEKEY", value); NotifyParent(); } }
        public int Contract { get { return Get<int>("CTRACTKEY"); } set { Set("CTRACTKEY", value); } }
        public int ContractLineItem { get { return Get<int>("CTRACLIKEY"); } set { Set("CTRACLIKEY", value); } }
        public int ContractorContact { get { return Get<int>("CNTRCTRKEY"); } set { Set("CNTRCTRKEY", value); } }
        public string UnitOfMeasureCode { get { return Get<string>("UOM"); } set { Set("UOM", value); } }
        public decimal Rate { get { return Get<decimal>("RATE"); } set { Set("RATE", value); } }

        /// <summary>The unit of measure the rate is in (an asset unit-of-measure code).</summary>
        public IAssetUnitOfMeasure UnitOfMeasure
        {
            get
            {
                var uom = ServerApplication.NewComponent<IAssetUnitOfMeasure>();
                uom.Code = UnitOfMeasureCode ?? "";
                return uom;
            }
        }
    }

    [Serializable]
    public class ServiceContractRateCollection : ResourceCollection<ServiceContractRate, ServiceContractRate.Row>, IServiceContractRateCollection
    {
        public int Contract { get { return Data.CTRACTKEY; } set { SetDataValue("CTRACTKEY", value); } }
        public int ContractLineItem { get { return Data.CTRACLIKEY; } set { SetDataValue("CTRACLIKEY", value); } }
        public int ContractorContact { get { return Data.CNTRCTRKEY; } set { SetDataValue("CNTRCTRKEY", value); } }
    }
}
