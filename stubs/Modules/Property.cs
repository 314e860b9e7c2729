// Stand-in for the property module (Welririx.Property): addresses and parcels, as the asset components use them.
using Welririx.Core.Business;

namespace Welririx.Property
{
    public interface IAddress : IComponent
    {
        int AddressKey { get; set; }
        double GPSXCoordinate { get; }
        double GPSYCoordinate { get; }
        double GPSZCoordinate { get; }
    }

    public interface IParcelBase : IComponent
    {
        int ParcelKey { get; set; }
    }

    public interface IParcel : IParcelBase
    {
    }
}
