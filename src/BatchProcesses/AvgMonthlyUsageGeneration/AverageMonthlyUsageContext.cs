/*
 * Carries the average monthly usage run through batch generation: a generation context that adds
 * one settable run reference to the default context and can be built with or without an access
 * user, the parameterless form passing null.
 */
using Welririx.Core.AccessControl;
using Welririx.Core.Batch;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Generation.Context;
using Welririx.Core.Business;
using Welririx.Core.DataAccess.Provider;
using Welririx.Core.User;

namespace Welririx.AssetManagement.BatchProcesses.AvgMonthlyUsageGeneration
{
    class AverageMonthlyUsageContext : DefaultGenerationContext<AverageMonthlyUsageContext>
    {
        public IAverageMonthlyUsageRun AverageMonthlyUsageRun { get; set; }

        public AverageMonthlyUsageContext() : this(null)
        {
        }

        public AverageMonthlyUsageContext(IAccessUser user) : base(user)
        {
        }
    }

}
