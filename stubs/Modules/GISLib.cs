// Stand-in for the GIS library (Welririx.GISLib), as the asset components use it.
namespace Welririx.GISLib
{
    /// <summary>A component that a map can show.</summary>
    public interface IGISComponent
    {
    }
}
