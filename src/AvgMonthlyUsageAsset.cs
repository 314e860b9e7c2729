/*
 * Gives an equipment asset the average-monthly-usage members of its interface, with every query
 * answering a fixed result whatever arguments it gets. Reading lookups return newly created
 * components from ServerApplication. Numeric and date queries return NullDefault values, and the
 * exception check always reports no exception. Only the attributes property keeps state, in its
 * backing field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	public class AvgMonthlyUsageAsset : EquipmentAsset, IAvgMonthlyUsageAsset
	{
		public DateTime InstalledDateAtCurrentLocation
		{
			get
			{
				return NullDefault.DateTimeDefault;
			}
		}

        private AssetAvgMonthlyUsageAttributes _AvgMonthlyUsageAttributes;

        /// <summary>
        /// Plain get and set over the backing field; no other member of this class reads it.
        /// </summary>
        public AssetAvgMonthlyUsageAttributes AvgMonthlyUsageAttributes 
        { 
            get { return _AvgMonthlyUsageAttributes; }
            set { _AvgMonthlyUsageAttributes = value; }
        }

        public IComponentCollection GetReadings(DateTime startDate, DateTime endDate)
        {
            // Both overloads ignore their arguments and hand back a fresh reading collection from
            // ServerApplication.
            return ServerApplication.NewComponent<IUsageReadingCollection>();
        }

        public IComponentCollection GetReadings(int days)
        {
            return ServerApplication.NewComponent<IUsageReadingCollection>();
        }

        public double GetUsage(IComponent currentReading)
        {
            return NullDefault.DoubleDefault;
        }

        public int GetUsageDays(IComponent currentReading)
        {
            return NullDefault.IntDefault;
        }

        public double GetReadingValue(IComponent currentReading)
        {
            return NullDefault.IntDefault;
        }

        public DateTime GetReadingDate(IComponent currentReading)
        {
            return NullDefault.DateTimeDefault;
        }

        public IComponent GetNextRead(IComponent currentReading)
        {
            // Next and previous lookups ignore the given reading and each return a newly created
            // reading component.
            return ServerApplication.NewComponent<IUsageReading>();
        }

        public IComponent GetPreviousRead(IComponent currentReading)
        {
            return ServerApplication.NewComponent<IUsageReading>();
        }


        public AvgMonthlyUsageExceptions CheckForAvgMonthlyUsageException()
        {
          return AvgMonthlyUsageExceptions.NoException;
        }

        /// <summary>
        /// Overrides the base data store and always answers null here.
        /// </summary>
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return null;
            }
        }

    }
}
