// Stand-in for the vendor framework (Welririx.Core.Typesafe): the type a using alias names (no member is called).
namespace Welririx.Core.Typesafe
{
    public struct DateTime
    {
    }
}
