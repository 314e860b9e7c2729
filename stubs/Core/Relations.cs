// Stand-in for the vendor framework (Welririx.Core.Data): a foreign-key relation, as GetFKRelationships fills the
// relation pool with it.
using System;

namespace Welririx.Core.Data
{
    [Serializable]
    public class CRelation
    {
        public string Name;
        public string FromProdFamAndTable;
        public string FromKey;
        public string ToProdFamAndTable;
        public string ToKey;
        public string CommonID;
    }
}
