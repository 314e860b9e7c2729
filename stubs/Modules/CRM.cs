// Stand-in for the customer request module (Welririx.CRM), as the asset components use it: a service request
// (table REQUEST) and its request type (table REQUESTTYPE), which tells what an inspection made from the
// request takes over (its asset, its comments, an asset type and an inspection type).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.StandIns;

namespace Welririx.CRM
{
    /// <summary>The type of a request: what an inspection made from it takes over.</summary>
    public interface IRequestType : IComponent
    {
        bool InclAssetInInsp { get; set; }
        bool InclCommentsInInsp { get; set; }
        int AssetInspType { get; set; }
        IAssetType AssetType { get; set; }
    }

    public interface IServiceRequestBase : IComponent
    {
        int ServiceRequestNumber { get; set; }
    }

    /// <summary>A service request.</summary>
    public interface IServiceRequest : IServiceRequestBase
    {
        IRequestType RequestType { get; set; }
        IAsset Asset { get; set; }
        string Comments { get; set; }
        bool HasAssetInsp { get; set; }
        Result CopyFrom(IServiceRequest other);
    }

    [Serializable]
    public class RequestTypeData : ComponentData<RequestTypeData>
    {
        public int REQTYPEKEY; public string DESCRIPT; public string INCLASSET; public string INCLCOMMENTS; public int ASSETINSPTYPE; public int COMPTYPE;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    [Serializable]
    public class RequestType : Record<RequestTypeData>, IRequestType
    {
        protected override string Table { get { return "REQUESTTYPE"; } }
        protected override string ColumnList
        {
            get { return "REQTYPEKEY:RequestTypeKey DESCRIPT:Description INCLASSET:InclAssetInInsp INCLCOMMENTS:InclCommentsInInsp ASSETINSPTYPE:AssetInspType "
                         + "COMPTYPE:AssetType:AssetManagement.AssetType ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime"; }
        }

        public int RequestTypeKey { get { return D.REQTYPEKEY; } set { Set("REQTYPEKEY", value); } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
        public bool InclAssetInInsp { get { return Get<string>("INCLASSET") == "Y"; } set { Set("INCLASSET", value ? "Y" : "N"); } }
        public bool InclCommentsInInsp { get { return Get<string>("INCLCOMMENTS") == "Y"; } set { Set("INCLCOMMENTS", value ? "Y" : "N"); } }
        /// <summary>The key of the inspection type an inspection made from the request gets (1 or less: none).</summary>
        public int AssetInspType { get { return Get<int>("ASSETINSPTYPE"); } set { Set("ASSETINSPTYPE", value); } }
        public IAssetType AssetType
        {
            get { return Ref<IAssetType>("Welririx.AssetManagement.AssetType", "COMPTYPE", "AssetType"); }
            set { SetRef("Welririx.AssetManagement.AssetType", "COMPTYPE", "AssetType", value); }
        }
    }

    [Serializable]
    public class ServiceRequestData : ComponentData<ServiceRequestData>
    {
        public int REQUESTID; public int REQTYPEKEY; public int COMPKEY; public string COMMENTS; public string HASASSETINSP;
        public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
    }

    [Serializable]
    public class ServiceRequest : Record<ServiceRequestData>, IServiceRequest
    {
        protected override string Table { get { return "REQUEST"; } }
        protected override string ColumnList
        {
            get { return "REQUESTID:ServiceRequestNumber REQTYPEKEY:RequestType:CRM.RequestType COMPKEY:Asset:AssetManagement.Asset COMMENTS:Comments "
                         + "HASASSETINSP:HasAssetInsp ADDBY:AddedBy ADDDTTM:AddedDateTime MODBY:ModifiedBy MODDTTM:ModifiedDateTime"; }
        }

        public int ServiceRequestNumber { get { return D.REQUESTID; } set { Set("REQUESTID", value); } }
        public IRequestType RequestType
        {
            get { return Ref<IRequestType>(typeof(RequestType).FullName, "REQTYPEKEY", "RequestTypeKey"); }
            set { SetRef(typeof(RequestType).FullName, "REQTYPEKEY", "RequestTypeKey", value); }
        }
        public IAsset Asset
        {
            get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey"); }
            set { SetRef("Welririx.AssetManagement.Asset", "COMPKEY", "AssetKey", value); }
        }
        public string Comments { get { return Get<string>("COMMENTS") ?? ""; } set { Set("COMMENTS", value); } }
        /// <summary>Whether asset inspections are linked to the request.</summary>
        public bool HasAssetInsp { get { return Get<string>("HASASSETINSP") == "Y"; } set { Set("HASASSETINSP", value ? "Y" : "N"); } }

        /// <summary>Takes over the key of OTHER (a request to load).</summary>
        public Result CopyFrom(IServiceRequest other)
        {
            if (other == null) return new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ServiceRequest", "REQUEST"));
            ServiceRequestNumber = other.ServiceRequestNumber;
            return Result.Success;
        }
    }
}
