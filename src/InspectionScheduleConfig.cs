/*
 * Plain serializable holder of inspection schedule settings, with public fields set directly and
 * no checks; its text fields start empty, not null.
 */
using System;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Schedule configuration.
	/// </summary>
	[Serializable()]
	public class InspectionScheduleConfig
	{
		public int AssetType;
		public int Asset;
		public int DaysInAdvance;
		public string InspectionSource = string.Empty;
		public string InspectionType = string.Empty;
		public string AssignTo = string.Empty;
		public string Responsibility = string.Empty;

		public InspectionScheduleConfig()
		{
			
		}
	}
}
