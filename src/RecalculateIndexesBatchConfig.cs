/*
 * Serializable holder for the asset type and date range of an index recalculation batch.
 */
using System;
using Welririx.Core.BatchManager.Generation;

namespace Welririx.AssetManagement
{
    [Serializable]
    public class RecalculateIndexesBatchConfig
    {
        public int AssetType;
        public DateTime StartDate;
        public DateTime EndDate;
    }
}
