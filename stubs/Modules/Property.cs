// Stand-in for the property module (Welririx.Property): addresses and parcels, as the asset components use them.
using Welririx.Core.Business;

namespace Welririx.Property
{
    public interface IAddress : IComponent
    {
        int AddressKey { get; set; }
    }

    public interface IParcelBase : IComponent
    {
        int ParcelKey { get; set; }
    }

    public interface IParcel : IParcelBase
    {
    }
}
