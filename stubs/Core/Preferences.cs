// Stand-in for the vendor framework (Welririx.Core.Prefs): a user's preferences, by application, section and
// name, kept in the table USERPREF of the database.
using Welririx.Core.Data;

namespace Welririx.Core.Prefs
{
    public class UserPreferences
    {
        private readonly string _user;

        public UserPreferences(string user) { _user = user; }

        /// <summary>The preference's text, or null where the user has none.</summary>
        public object Get(string application, string section, string name)
        {
            var rows = Database.Query("SELECT PREFVALUE FROM USERPREF WHERE USERNAME = @p0 AND APPNAME = @p1 AND SECTION = @p2 AND PREFNAME = @p3",
                _user, application, section, name);
            return rows.Count == 0 || rows[0]["PREFVALUE"] is System.DBNull ? null : rows[0]["PREFVALUE"];
        }

        public void Set(string application, string section, string name, string value)
        {
            Database.Execute("DELETE FROM USERPREF WHERE USERNAME = @p0 AND APPNAME = @p1 AND SECTION = @p2 AND PREFNAME = @p3",
                _user, application, section, name);
            Database.Execute("INSERT INTO USERPREF (USERNAME, APPNAME, SECTION, PREFNAME, PREFVALUE) VALUES (@p0, @p1, @p2, @p3, @p4)",
                _user, application, section, name, value);
        }
    }
}
