// Written from its callers: the code component AssetTreadType (ASSETTREADTYPE), its changes each in a
// transaction, in the style of the other code components (AssetTireType).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    [Serializable]
    public class AssetTreadType : AssetTreadTypeBase, IAssetTreadType
    {
        public AssetTreadType() { }

        public AssetTreadType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override Result Add() { return InTransaction("A_ASSETTREADTYPE", AddInternal, 2031L); }

        public override Result Update() { return InTransaction("U_ASSETTREADTYPE", UpdateInternal, 2032L); }

        public override Result Delete() { return InTransaction("D_ASSETTREADTYPE", DeleteInternal, 2033L); }

        /// <summary>Runs WORK in the transaction NAME: committed where it succeeds, else rolled back; an exception is error CODE.</summary>
        private Result InTransaction(string name, Func<Result> work, long code)
        {
            Result lResult = BeginTransaction(name);
            if (!lResult.IsSuccess) return lResult;
            try
            {
                lResult = work();
                if (lResult.IsSuccess) lResult = CommitTransaction(name);
                else lResult += RollBackTransaction(name);
            }
            catch (Exception oExp)
            {
                lResult += RollBackTransaction(name);
                lResult += new Result(code, ResultSeverity.Error, oExp);
            }
            return lResult;
        }
    }
}
