namespace Welririx.AssetManagement
{
    /// <summary>The old meter's information for location based reporting, held by an equipment asset.</summary>
    public class OldMeterLocationBasedInformation
    {
    }

    /// <summary>The new meter's information for location based reporting, held by an equipment asset.</summary>
    public class NewMeterLocationBasedInformation
    {
    }
}
