// Stand-in for the vendor's code generator model (Welririx.CodeGeneration): the type a using alias names.
namespace Welririx.CodeGeneration.Core.Model.TechnicalModel
{
    /// <summary>A reference used when the generator compares entities; nothing here uses it.</summary>
    public class EntityCompareRef
    {
    }
}
