// Stand-in for the vendor application server (Welririx.Core): creates components by moniker for a signed-in
// user, tells the date, and loads the local strings that components show. The user is a plain sign-in
// stand-in: a user name, an employee (the resources module's employee component of that ID) and the database.
// Licence questions answer no unless a test grants one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.Core.AccessControl
{
    /// <summary>The signed-in user a component runs for.</summary>
    public interface IAccessUser
    {
        string UserName { get; }
        IUserEmployee Employee { get; }
        string Database { get; }
        bool HasPurchasedServerLicense(string license);
        bool HasLicense(string license);
        bool HasAccess(IList<string> groupPath, string accessName);
        bool HasAccess(IList<string> accessPath);
        bool HasAccess(int accessId);
        int GetGroupId(IList<string> groupPath, ref Result result);
        int GetAccessId(IList<string> accessPath, out Result result);
        Welririx.Core.Prefs.UserPreferences Preferences { get; }
        Welririx.Core.Business.ComponentBatchFlags BatchFlags { get; set; }
        Welririx.Core.Data.CDBProvider UsersDefaultProvider { get; }
        Welririx.Core.Data.DataProvider GetProvider();
    }

    /// <summary>The employee a user signs in as (the class Welririx.Resources.Employee).</summary>
    public interface IUserEmployee : IComponent
    {
        string EmployeeID { get; set; }
    }
}

namespace Welririx.Core
{
    /// <summary>The sign-in stand-in: a user, the employee's ID, the database. It holds no licence.</summary>
    public partial class UserInfo : IAccessUser
    {
        private readonly HashSet<string> _licenses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly string _employeeId;

        public UserInfo(string userName, int employee, string database) : this(userName, employee.ToString(CultureInfo.InvariantCulture), database) { }

        public UserInfo(string userName, string employeeId, string database)
        {
            UserName = userName;
            _employeeId = employeeId;
            Database = database;
        }

        public string UserName { get; private set; }

        /// <summary>The employee of the user's employee ID (an employee component, made by moniker).</summary>
        public IUserEmployee Employee
        {
            get
            {
                var employee = (IUserEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", this);
                employee.EmployeeID = _employeeId;
                return employee;
            }
        }
        public string Database { get; private set; }

        /// <summary>Only a test's own call grants a licence; the host never does.</summary>
        public void GrantLicenseForTest(string license) { _licenses.Add(license); }

        public bool HasPurchasedServerLicense(string license) { return _licenses.Contains(license); }
        public bool HasLicense(string license) { return _licenses.Contains(license); }

        /// <summary>Access: the stand-in user holds every access item that exists in a shown group (AccessTree).</summary>
        public bool HasAccess(IList<string> groupPath, string accessName) { return AccessTree.HasAccess(groupPath.Concat(new[] { accessName }).ToList()); }
        public bool HasAccess(IList<string> accessPath) { return AccessTree.HasAccess(accessPath); }
        public bool HasAccess(int accessId) { return AccessTree.HasAccess(accessId); }
        public int GetGroupId(IList<string> groupPath, ref Result result) { return AccessTree.GroupId(groupPath, ref result); }
        public int GetAccessId(IList<string> accessPath, out Result result) { return AccessTree.AccessId(accessPath, out result); }

        /// <summary>The user's preferences (table USERPREF).</summary>
        public Welririx.Core.Prefs.UserPreferences Preferences { get { return new Welririx.Core.Prefs.UserPreferences(UserName); } }

        /// <summary>The batch state of the components the user's batch work touches.</summary>
        public Welririx.Core.Business.ComponentBatchFlags BatchFlags { get; set; }

        /// <summary>The user's database provider (the stand-in's one database).</summary>
        public Welririx.Core.Data.CDBProvider UsersDefaultProvider { get; } = new Welririx.Core.Data.CDBProvider();

        /// <summary>The data provider of the user's database (the stand-in has one).</summary>
        public Welririx.Core.Data.DataProvider GetProvider() { return Welririx.Core.Data.DataProvider.Default; }
    }

    /// <summary>The local strings of the framework, from Strings.txt beside the program (NAME=text with {0}...).</summary>
    public class LocalStrings
    {
        private Dictionary<string, string> _strings;

        private Dictionary<string, string> Table
        {
            get
            {
                if (_strings == null)
                {
                    var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    var file = Path.Combine(AppContext.BaseDirectory, "Strings.txt");
                    if (File.Exists(file))
                    {
                        foreach (var line in File.ReadAllLines(file))
                        {
                            int eq = line.IndexOf('=');
                            if (eq > 0 && !line.StartsWith("#", StringComparison.Ordinal))
                                map[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                        }
                    }
                    _strings = map;
                }
                return _strings;
            }
        }

        /// <summary>The string NAME of a resource file into TEXT (the stand-in has one table of strings).</summary>
        public Result LoadStringFromResourceFile(ref string text, string name, string resourceFile, params object[] args)
        {
            text = LoadLocalString(name, args);
            return Result.Success;
        }

        /// <summary>The string NAME with its placeholders filled; an array argument gives the placeholders.</summary>
        public string LoadLocalString(string name, params object[] args)
        {
            if (args != null && args.Length == 1 && args[0] is Array && !(args[0] is byte[]))
                args = ((Array)args[0]).Cast<object>().ToArray();
            string text;
            if (!Table.TryGetValue(name, out text))
                return args == null || args.Length == 0 ? name : name + ": " + string.Join(", ", args);
            try
            {
                return string.Format(CultureInfo.InvariantCulture, text, args ?? new object[0]);
            }
            catch (FormatException)
            {
                return text;
            }
        }
    }

    /// <summary>The application server, as far as the hosted components use it.</summary>
    public static partial class ServerApplication
    {
        private static readonly LocalStrings _strings = new LocalStrings();

        public static LocalStrings Strings { get { return _strings; } }

        /// <summary>The date the server takes for today; a test may set it.</summary>
        public static DateTime? Today { get; set; }

        public static DateTime GetDateToday() { return (Today ?? DateTime.Now).Date; }
        public static DateTime GetDateNow() { return Today.HasValue ? Today.Value.Date + DateTime.Now.TimeOfDay : DateTime.Now; }

        /// <summary>Creates the component of the full name MONIKER (an interface IX gives class X) for USER.</summary>
        public static IComponent NewComponent(string moniker, IAccessUser user)
        {
            var type = FindType(moniker);
            if (type == null) return null;
            var component = (IComponent)Activator.CreateInstance(type);
            component.UserInfo = user;
            return component;
        }

        public static IComponent NewComponent(string moniker, object context, IAccessUser user)
        {
            return NewComponent(moniker, user);
        }

        /// <summary>The component T for the signed-in user.</summary>
        public static T NewComponent<T>() where T : class
        {
            return NewComponent<T>(Welririx.Core.Security.UserSecurityService.CurrentUser);
        }

        /// <summary>The settings files (configurations) of the server.</summary>
        public static Welririx.Core.ConfigurationNew.ConfigContext ConfigContext { get; } = new Welririx.Core.ConfigurationNew.ConfigContext();

        /// <summary>Writes an entry to the server log (standard error).</summary>
        public static void LogEntry(ResultSeverity severity, string message)
        {
            Console.Error.WriteLine("LOG " + severity + ": " + message);
        }

        public static T NewComponent<T>(IAccessUser user) where T : class
        {
            return NewComponent(typeof(T).FullName, user) as T;
        }

        private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        /// <summary>The concrete class of a moniker, from the loaded assemblies.</summary>
        public static Type FindType(string moniker)
        {
            if (string.IsNullOrEmpty(moniker)) return null;
            lock (Types)
            {
                Type found;
                if (Types.TryGetValue(moniker, out found)) return found;
                var name = moniker;
                int dot = name.LastIndexOf('.');
                string shortName = name.Substring(dot + 1);
                if (shortName.Length > 1 && shortName[0] == 'I' && char.IsUpper(shortName[1]))
                {
                    var classNameOfInterface = name.Substring(0, dot + 1) + shortName.Substring(1);
                    found = Lookup(classNameOfInterface);
                }
                if (found == null) found = Lookup(name);
                if (found != null && (found.IsAbstract || found.IsInterface || !typeof(IComponent).IsAssignableFrom(found)))
                    found = null;
                Types[moniker] = found;
                return found;
            }
        }

        private static bool _loaded;

        private static Type Lookup(string fullName)
        {
            if (!_loaded)
            {
                _loaded = true;
                foreach (var dll in Directory.GetFiles(AppContext.BaseDirectory, "Welririx.*.dll"))
                {
                    try { Assembly.Load(AssemblyName.GetAssemblyName(dll)); }
                    catch (Exception) { }
                }
            }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t;
                try { t = asm.GetType(fullName, false); }
                catch (Exception) { continue; }
                if (t != null) return t;
            }
            return null;
        }
    }
}
