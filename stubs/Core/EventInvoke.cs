// Stand-in for the vendor framework (Welririx.Core): the server's events. An event handler (table EVENTHANDLER)
// names a public static method by class and method name; InvokeSpecificEvent calls it with the arguments and
// hands back what it returns. Units of measure (linear units) and the server's settings folder are here too.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core
{
    public static partial class ServerApplication
    {
        /// <summary>The folder of the server's settings files (AssetManagement.config...).</summary>
        public static string Path { get { return System.IO.Path.Combine(AppContext.BaseDirectory, "Config"); } }

        /// <summary>The units of measure.</summary>
        public static UnitsOfMeasureConfig UnitsOfMeasureConfig { get; } = new UnitsOfMeasureConfig();

        /// <summary>
        /// Calls the handler HANDLERKEY with ARGS (the user first where the method takes it) and sets VALUE to what it
        /// returns. An error where there is no such handler or its method.
        /// </summary>
        public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, ref object value, params object[] args)
        {
            var rows = Database.Query("SELECT CLASSNAME, METHODNAME FROM EVENTHANDLER WHERE HANDLERKEY = @p0", handlerKey);
            if (rows.Count == 0)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, Strings.LoadLocalString("Event_HandlerNotFound", handlerKey));
            var className = rows[0]["CLASSNAME"] as string;
            var methodName = rows[0]["METHODNAME"] as string;
            Type type = null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = asm.GetType(className ?? "", false);
                if (type != null) break;
            }
            var all = args ?? new object[0];
            var withUser = new object[] { user }.Concat(all).ToArray();
            var method = type == null ? null : type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == methodName && (m.GetParameters().Length == all.Length || m.GetParameters().Length == withUser.Length));
            if (method == null)
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, Strings.LoadLocalString("Event_HandlerNotFound", handlerKey));
            try
            {
                value = method.Invoke(null, method.GetParameters().Length == all.Length ? all : withUser);
                return Result.Success;
            }
            catch (TargetInvocationException ex)
            {
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, ex.InnerException ?? ex);
            }
        }
    }

    /// <summary>A unit of length: its name and how many feet make one.</summary>
    public class LinearUnit
    {
        public string UnitName;
        public double FootMultiplier;
    }

    /// <summary>The units of measure the server knows.</summary>
    public class UnitsOfMeasureConfig
    {
        /// <summary>The linear unit NAME (feet, meters, miles, kilometers; feet where it is none of them).</summary>
        public LinearUnit GetLinearUnit(string name)
        {
            switch ((name ?? "").ToLowerInvariant())
            {
                case "meters": case "metres": case "meter": case "m": return new LinearUnit { UnitName = "meters", FootMultiplier = 3.28084 };
                case "miles": case "mile": case "mi": return new LinearUnit { UnitName = "miles", FootMultiplier = 5280 };
                case "kilometers": case "kilometres": case "km": return new LinearUnit { UnitName = "kilometers", FootMultiplier = 3280.84 };
                default: return new LinearUnit { UnitName = "feet", FootMultiplier = 1 };
            }
        }

        /// <summary>The area unit NAME; null where it is none the server knows.</summary>
        public AreaUnit GetAreaUnit(string name) { return AreaUnit.Find(name); }
    }
}
