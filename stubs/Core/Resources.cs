// Stand-in for the vendor framework (Welririx.Core.Resources): the local strings, as a type a using alias names.
namespace Welririx.Core.Resources
{
    /// <summary>The framework's local strings (ServerApplication.Strings).</summary>
    public static class LocalString
    {
        public static string Load(string name, params object[] args) { return ServerApplication.Strings.LoadLocalString(name, args); }
    }
}
