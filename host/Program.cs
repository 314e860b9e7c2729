// The start: does what the application server does for its clients, and no more. It opens the database,
// signs in the stand-in user, creates a component by moniker, sets its properties, calls one method by
// reflection and prints the Result and the component's columns (or one line per member of a collection).
//
//   host [--db FILE] MONIKER [Property=Value ...] METHOD [ARG ...]     (a Hashtable argument: KEY:VALUE,KEY:VALUE)
//   host [--db FILE] --schema        prints CREATE TABLE for the project's components
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The settings file must sit in the application's base directory; Database from it is
            // only the default that --db replaces.
            var settings = ReadSettings();
            var rest = new List<string>(args);
            string db = settings["Database"];
            // --db is honoured only as the very first argument, and both it and its value are
            // removed, so "--db FILE Asset Load" leaves the moniker Asset and the method Load.
            if (rest.Count >= 2 && rest[0] == "--db")
            {
                db = rest[1];
                rest.RemoveRange(0, 2);
            }
            // --schema must be the only argument left; it prints the SQL and returns without
            // opening the database.
            if (rest.Count == 1 && rest[0] == "--schema")
            {
                Console.Write(SchemaSql());
                return 0;
            }
            if (rest.Count < 2)
            {
                Console.Error.WriteLine("usage: host [--db FILE] MONIKER [Property=Value ...] METHOD [ARG ...]");
                return 2;
            }
            // The database is opened before the user is built and before any component is made;
            // the finally below closes it even when Run throws.
            Database.Open(db);
            var user = new UserInfo(settings["UserName"], int.Parse(settings["Employee"], CultureInfo.InvariantCulture), db);
            try
            {
                return Run(rest, user, Console.Out);
            }
            finally
            {
                Database.Close();
            }
        }

        /// <summary>Creates the component, sets the properties, calls the method and prints what came back.</summary>
        public static int Run(IList<string> args, IAccessUser user, TextWriter output)
        {
            // Set first, before NewComponent, so the signed-in user is in place for the component
            // and for every call the run makes.
            Welririx.Core.Security.UserSecurityService.CurrentUser = user;
            // A moniker that names no component falls back to a loaded type of that full name;
            // component stays null for such a service, so nothing is printed for it at the end.
            object target = ServerApplication.NewComponent(args[0], user) ?? NewService(args[0]);
            var component = target as IComponent;
            if (target == null)
            {
                output.WriteLine("No component is named " + args[0] + ".");
                return 2;
            }
            int i = 1;
            // Every argument after the moniker that contains '=' is a property setting, split at
            // its first '='; the first argument without '=' is the method, so "Code=A Load" sets
            // Code and then calls Load.
            for (; i < args.Count && args[i].Contains("="); i++)
            {
                int eq = args[i].IndexOf('=');
                // Only a FormatException from converting the text stops the run with code 2;
                // SetProperty prints its other failures and carries on.
                try { SetProperty(target, args[i].Substring(0, eq), args[i].Substring(eq + 1), user); }
                catch (FormatException ex) { output.WriteLine(args[i].Substring(0, eq) + ": " + ex.Message); return 2; }
            }
            if (i >= args.Count)
            {
                output.WriteLine("No method given.");
                return 2;
            }
            // METHOD [ARG ...] [+ METHOD [ARG ...] ...]: the calls run in turn on the same object.
            int code = 0;
            while (i < args.Count)
            {
                // next is counted from i: for the remaining ["Load", "+", "Save"], next is 1, the
                // call is ["Load"], and i moves by next + 1 = 2 to reach Save.
                int next = args.Skip(i).ToList().IndexOf("+");
                var call = next < 0 ? args.Skip(i).ToList() : args.Skip(i).Take(next).ToList();
                code = Call(target, call[0], call.Skip(1).ToList(), user, output);
                // A nonzero code ends the chain at once and becomes Run's result; with no further
                // "+", the last call has been made.
                if (code != 0 || next < 0) break;
                i += next + 1;
            }
            // The component's columns are printed once, after the whole chain, even when a call
            // failed.
            if (component != null) Print(component, output);
            return code;
        }

        /// <summary>
        /// Converts each non-out argument to its parameter's type, using the element type for ref
        /// parameters. An exception from Convert, or a converted value the type cannot hold,
        /// rejects the overload, while null fits any parameter. Call passes only overloads with
        /// exactly values.Count non-out parameters, so values[v++] stays in range.
        /// </summary>
        private static bool Accepts(MethodInfo m, List<string> values, IAccessUser user)
        {
            int v = 0;
            foreach (var p in m.GetParameters().Where(p => !p.IsOut))
            {
                var t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                object value;
                try { value = Convert(values[v++], t, user); }
                catch (Exception) { return false; }
                if (value != null && !t.IsInstanceOfType(value) && !(Nullable.GetUnderlyingType(t) ?? t).IsInstanceOfType(value)) return false;
            }
            return true;
        }

        /// <summary>A service class that is not a component (created where it has a public constructor).</summary>
        private static object NewService(string name)
        {
            // Takes the first loaded assembly that knows the exact full type name; null, when none
            // does, is reported by Run as no component.
            var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null);
            if (type == null) return null;
            // Without a public parameterless constructor, the Type itself comes back, and Call
            // then looks for static methods on it.
            return type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : type;
        }

        /// <summary>Calls METHODNAME with VALUES on TARGET (a Type: its static method) and prints what came back.</summary>
        private static int Call(object target, string methodName, List<string> values, IAccessUser user, TextWriter output)
        {
            // For a Type target, methods are looked up on that type, not on System.Type.
            var type = target as Type ?? target.GetType();
            // Names match case-insensitively, and out parameters are not counted because the
            // command line gives them no text. Ordering by string parameters tries Foo(int) before
            // Foo(string), so "5" binds to the int overload and "abc", which cannot become an int,
            // falls through to the string one.
            var candidates = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => m.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase))
                .Where(m => m.GetParameters().Count(p => !p.IsOut) == values.Count)
                .OrderBy(m => m.GetParameters().Count(p => p.ParameterType == typeof(string))).ToList();
            // Of overloads with as many arguments (numbers before text), the first whose parameter types take the converted values.
            var method = candidates.FirstOrDefault(m => Accepts(m, values, user)) ?? candidates.FirstOrDefault();
            // Reached only when no overload has that many non-out parameters, because any
            // candidate is used as a last resort even when none accepts the values.
            if (method == null)
            {
                output.WriteLine("No method " + methodName + " with " + values.Count + " argument(s) on " + type.FullName + ".");
                return 2;
            }
            var parameters = method.GetParameters();
            var callArgs = new object[parameters.Length];
            int v = 0;
            // Out parameters get null and take no argument, so v advances only for the others; a
            // FormatException names the parameter and stops with code 2.
            for (int p = 0; p < parameters.Length; p++)
            {
                var ptype = parameters[p].ParameterType.IsByRef ? parameters[p].ParameterType.GetElementType() : parameters[p].ParameterType;
                try { callArgs[p] = parameters[p].IsOut ? null : Convert(values[v++], ptype, user); }
                catch (FormatException ex) { output.WriteLine(parameters[p].Name + ": " + ex.Message); return 2; }
            }
            object returned;
            try
            {
                // Static methods are invoked without an instance, which is how a Type from
                // NewService is used; reflection writes ref and out results back into callArgs.
                returned = method.Invoke(method.IsStatic ? null : target, callArgs);
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps whatever the method throws; the inner exception is printed,
                // with exit code 1.
                output.WriteLine("Exception: " + ex.InnerException);
                return 1;
            }
            var result = returned as Result;
            if (result != null)
            {
                output.WriteLine("Result: " + (result.IsSuccess ? "success" : "failure") + " code=" + result.Code
                                 + " severity=" + result.Severity + (result.Description.Length > 0 ? " message=" + result.Description : ""));
                // When the environment variable WAM_SQL is "1", the exceptions held by the
                // Result's entries also go to standard error.
                if (Environment.GetEnvironmentVariable("WAM_SQL") == "1")
                    foreach (var e in result.Entries.Where(e => e.Exception != null)) Console.Error.WriteLine("EXCEPTION: " + e.Exception);
            }
            else if (method.ReturnType != typeof(void))
            {
                // Void methods print nothing here; a returned collection is also listed one member
                // per line.
                output.WriteLine("Returned: " + Show(returned));
                if (returned is ComponentCollection) Print(returned, output);
            }
            // After the call, ref and out values are printed as reflection wrote them back. So is
            // a component passed to a static method, which the call may have filled, and a
            // collection that came back by reference is also listed member by member.
            for (int p = 0; p < parameters.Length; p++)
            {
                if (parameters[p].ParameterType.IsByRef)
                    output.WriteLine(parameters[p].Name + " = " + Show(callArgs[p]));
                else if (callArgs[p] is Component && method.IsStatic)
                    output.WriteLine(parameters[p].Name + " = " + Show(callArgs[p]));
                if (parameters[p].ParameterType.IsByRef && callArgs[p] is ComponentCollection)
                    Print(callArgs[p], output);
            }
            // Only a Result that is not a success gives 1; any other return value, or none, counts
            // as success.
            return result == null || result.IsSuccess ? 0 : 1;
        }

        /// <summary>Prints the columns of a component, or a line per member of a collection.</summary>
        public static void Print(object component, TextWriter output)
        {
            var collection = component as ComponentCollection;
            if (collection != null)
            {
                // Each member is cast to Component; an object that is neither a collection nor a
                // component prints nothing.
                output.WriteLine(collection.Count + " member(s)");
                foreach (var member in collection)
                    output.WriteLine("  " + Columns((Component)member));
                return;
            }
            var single = component as Component;
            if (single != null)
                output.WriteLine(Columns(single));
        }

        private static string Columns(Component component)
        {
            var schema = component.Schema;
            var names = schema != null ? schema.Columns.Select(c => c.Name) : Enumerable.Empty<string>();
            // Only non-null columns are shown, in schema order, as NAME=value joined by spaces,
            // e.g. CODE="A1" DESCRIPT="Pump"; a component without a schema gives an empty line.
            return string.Join(" ", names.Where(n => !component.UnderlyingDataStore.IsNull(n))
                .Select(n => n + "=" + Show(component.UnderlyingDataStore.GetValue(n))));
        }

        private static string Show(object value)
        {
            // The order of checks matters: DateTime and string are IConvertible too, so they come
            // first to keep their fixed format and quotes, and collections and tables precede the
            // general IEnumerable case.
            if (value == null) return "null";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is string) return "\"" + value + "\"";
            // Numbers and other convertibles print culture-invariantly, so 1.5 never appears as
            // 1,5.
            if (value is IConvertible) return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            var collection = value as ComponentCollection;
            if (collection != null) return collection.Count + " member(s)";
            var table = value as System.Data.DataTable;
            if (table != null)
                return table.Rows.Count + " row(s)" + string.Concat(table.Rows.Cast<System.Data.DataRow>()
                    .Select(r => "\n  [" + string.Join(", ", r.ItemArray.Select(Show)) + "]"));
            if (value is Component) return "{" + Columns((Component)value) + "}";
            var enumerable = value as IEnumerable;
            if (enumerable != null) return "[" + string.Join(", ", enumerable.Cast<object>().Select(Show)) + "]";
            // Objects that keep object's own ToString are shown by their non-indexed IConvertible
            // properties, e.g. {Count=3 Name="x"}, instead of a bare type name.
            if (value.GetType().GetMethod("ToString", Type.EmptyTypes).DeclaringType == typeof(object))
                return "{" + string.Join(" ", value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0
                    && (typeof(IConvertible).IsAssignableFrom(p.PropertyType))).Select(p => p.Name + "=" + Show(p.GetValue(value)))) + "}";
            return value.ToString();
        }

        /// <summary>Sets a public property, or else the column of that name.</summary>
        private static void SetProperty(object target, string name, string text, IAccessUser user)
        {
            var component = target as IComponent;
            // A dotted name with something before the dot goes to the component's own SetProperty,
            // which reaches into the child; a failure is printed, not thrown.
            if (component != null && name.IndexOf('.') > 0)
            {
                // Child.Property: the property of the child component (e.g. Asset.AssetKey).
                var set = component.SetProperty(name, text);
                if (!set.IsSuccess) Console.WriteLine("Set " + name + ": " + set.Description);
                return;
            }
            // Several writable properties can share a name when a derived class hides a base one;
            // sorting by Depth picks the one declared furthest down the chain.
            var property = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase) && p.CanWrite && p.GetIndexParameters().Length == 0)
                .OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault();
            if (property != null)
            {
                property.SetValue(target, Convert(text, property.PropertyType, user));
                return;
            }
            // A service object has no columns to fall back on, so an unknown name is only
            // reported.
            if (component == null) { Console.WriteLine("Set " + name + ": no such property."); return; }
            // The column's own value type drives the conversion; when the data store gives none,
            // the text stays a string.
            var type = component.UnderlyingDataStore.ValueType(name) ?? typeof(string);
            var result = component.SetDataValue(name, Convert(text, type, user));
            if (!result.IsSuccess) Console.WriteLine("Set " + name + ": " + result.Description);
        }

        /// <summary>
        /// Counts the type and each base type up to object, so object is 1 and a class deriving
        /// directly from it is 2.
        /// </summary>
        private static int Depth(Type t)
        {
            int d = 0;
            for (; t != null; t = t.BaseType) d++;
            return d;
        }

        /// <summary>Text to a parameter's type; MONIKER#KEY is a component loaded by its key.</summary>
        public static object Convert(string text, Type type, IAccessUser user)
        {
            // Nullable types convert as their underlying type; the checks before the empty-text
            // test let strings, the user and tables take any text.
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string)) return text;
            if (t == typeof(IAccessUser)) return user;                              // any text: the signed-in user
            if (t == typeof(System.Data.DataTable)) return Table(text); // a new table: empty, or NAME:TYPE,...;VALUE,...;...
            // Empty text or "null" gives null for reference and nullable types, and
            // NullDefault.For the type for plain value types, so an int parameter gets its null
            // default instead of failing.
            if (text == "" || text == "null") return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? NullDefault.For(t) : null;
            if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
            // Only "1", "true" in any case, and "Y" are true; any other text is false and never
            // throws.
            if (t == typeof(bool)) return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text == "Y";
            // The first character only; the empty case has already returned above.
            if (t == typeof(char)) return text[0];
            // Names match case-insensitively; a miss throws a FormatException listing every name,
            // which Run and Call report with code 2.
            if (t.IsEnum)
                return Enum.TryParse(t, text, true, out object named) ? named : throw new FormatException(text + " is none of " + string.Join(", ", Enum.GetNames(t)) + ".");
            // Any interface type is also read as a moniker, so an IAsset parameter takes text such
            // as MONIKER#KEY.
            if (typeof(IComponent).IsAssignableFrom(t) || t.IsInterface)
            {
                // Without '#', the text is a bare moniker and a new, unloaded component is
                // returned.
                int hash = text.IndexOf('#');
                var component = ServerApplication.NewComponent(hash < 0 ? text : text.Substring(0, hash), user) as Component;
                if (component == null) throw new FormatException(text + " is no component; write it as MONIKER#KEY (" + t.Name + ").");
                if (hash >= 0)
                {
                    // The key is the first key column, and the text after '#' is converted
                    // recursively to that column's type, so MONIKER#42 on an int key sets 42.
                    var key = component.KeyColumnNames.First();
                    var keyType = component.UnderlyingDataStore.ValueType(key);
                    // A collection (MONIKER#KEY or MONIKER#, every row) is loaded by the key given.
                    if (component is ComponentCollection)
                    {
                        // Nothing after '#' sets no key before Load.
                        if (hash + 1 < text.Length) component.SetDataValue(key, Convert(text.Substring(hash + 1), keyType, user));
                        component.Load();
                        return component;
                    }
                    component.SetDataValue(key, Convert(text.Substring(hash + 1), keyType, user));
                    component.LoadByKey();
                }
                return component;
            }
            if (t == typeof(Hashtable))
            {
                // KEY:VALUE,KEY:VALUE (the unit maps of the asset-group report: stored code to unit name).
                var map = new Hashtable();
                // Pairs split at their first ':', so values may contain ':'. Pairs without ':' or
                // starting with it are skipped, and a repeated key keeps its last value:
                // "A:Gallons,B:Liters" maps A to Gallons and B to Liters.
                foreach (var pair in text.Split(','))
                    if (pair.IndexOf(':') > 0) map[pair.Substring(0, pair.IndexOf(':'))] = pair.Substring(pair.IndexOf(':') + 1);
                return map;
            }
            // Everything else, numbers included, goes through ChangeType with the invariant
            // culture, so decimals use '.'.
            return System.Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A table a client hands in: text without ':' is a new, empty table ("A,B,...": with those columns); else
        /// "NAME:TYPE,NAME:TYPE;V,V;V,V", the columns
        /// (TYPE int, long, double, float, decimal, string or date) and then one row a part (a group inspection's members).
        /// </summary>
        private static System.Data.DataTable Table(string text)
        {
            var table = new System.Data.DataTable();
            // Text without ':' only names columns, all typed object; with no comma at all, the
            // table has no columns.
            if (!text.Contains(":"))
            {
                if (text.Contains(","))
                    foreach (var name in text.Split(',')) table.Columns.Add(name.Trim(), typeof(object));
                return table;
            }
            // The first ';'-part defines the columns and each later non-empty part is a row:
            // "ID:int,NAME:string;1,Pump;2,Valve" gives two columns and two rows, and a trailing
            // ';' adds none.
            var parts = text.Split(';');
            var types = new Dictionary<string, Type> { { "int", typeof(int) }, { "long", typeof(long) }, { "double", typeof(double) },
                { "float", typeof(float) }, { "decimal", typeof(decimal) }, { "string", typeof(string) }, { "date", typeof(DateTime) } };
            foreach (var column in parts[0].Split(','))
                table.Columns.Add(column.Split(':')[0], types[column.Split(':')[1]]);
            // Each value converts to the type of the column at its position, invariantly.
            foreach (var row in parts.Skip(1).Where(r => r.Length > 0))
                table.Rows.Add(row.Split(',').Select((v, i) => System.Convert.ChangeType(v, table.Columns[i].DataType, CultureInfo.InvariantCulture)).ToArray());
            return table;
        }

        /// <summary>CREATE TABLE for each table of the project's own components, from their SchemaTables.</summary>
        public static string SchemaSql()
        {
            var library = typeof(Welririx.AssetManagement.AssetPriority).Assembly;
            var tables = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Only concrete, non-collection component types of exactly this namespace are created.
            foreach (var type in library.GetTypes().Where(t => t.Namespace == "Welririx.AssetManagement"
                         && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !typeof(ComponentCollection).IsAssignableFrom(t)))
            {
                Component component;
                // A type that cannot be created without arguments is skipped rather than ending
                // the listing.
                try { component = (Component)Activator.CreateInstance(type); }
                catch (Exception) { continue; }
                var schema = component.Schema;
                // When types share a table, the first one found writes it; the sorted dictionary
                // orders the output by table name, case-insensitively.
                if (schema != null && !string.IsNullOrEmpty(schema.Name) && !tables.ContainsKey(schema.Name))
                    tables[schema.Name] = schema.ToCreateSql();
            }
            return "-- The project's tables, from the SchemaTables of its components (host --schema).\n"
                   + string.Join("\n\n", tables.Values) + "\n";
        }

        private static Dictionary<string, string> ReadSettings()
        {
            var map = new Dictionary<string, string>();
            // A line counts only with an '=' after at least one character and no leading '#'; keys
            // and values are trimmed, and a later duplicate key replaces the earlier value.
            foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "host.settings")))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith("#", StringComparison.Ordinal))
                    map[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return map;
        }
    }
}
