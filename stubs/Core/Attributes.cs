// Stand-in for the vendor framework (Welririx.Core.Attributes): the attribute that says how far a member is
// shown to clients. It drives nothing here.
using System;

namespace Welririx.Core.Attributes
{
    /// <summary>Holds the visibility levels.</summary>
    public static class ClientVisibility
    {
        public enum VisibilityLevel
        {
            Visible = 0,
            Internal = 1
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ClientVisibilityAttribute : Attribute
    {
        public ClientVisibilityAttribute() : this(ClientVisibility.VisibilityLevel.Visible) { }

        public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
        {
            Level = level;
        }

        public ClientVisibility.VisibilityLevel Level { get; private set; }
    }
}
