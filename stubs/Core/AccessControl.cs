// Stand-in for the vendor framework's access control (Welririx.Core.AccessControl, Welririx.Core.Security):
// access groups (a tree by name) and access items, held in the database (ACCESSGRP, ACCESSITEM; the root groups
// ship in AccessControl.sql). The signed-in stand-in user holds every access item that exists in a shown group.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Security
{
    /// <summary>The user signed in to this process (the host signs its user in).</summary>
    public static class UserSecurityService
    {
        public static IAccessUser CurrentUser { get; set; }
    }
}

namespace Welririx.Core.AccessControl
{
    /// <summary>An access group: a node of the access tree.</summary>
    public interface IAccessGroup : IComponent
    {
        int AccessGroupKey { get; set; }
        string AccessGroupName { get; set; }
        IAccessGroup AccessGroupParent { get; }
        bool Display { get; set; }
        Result addAccessGrp(out int parentGroup);
        Result UpdateAccessGroup();
    }

    /// <summary>An access item (a permission) of a group.</summary>
    public interface IAccessItem : IComponent
    {
        int AccessId { get; set; }
        IAccessGroup AccessGroup { get; }
        string AccessName { get; set; }
        bool GroupPermission { get; set; }
    }

    public interface IAccessGroupCollection : IComponentCollection { }
    public interface IAccessItemCollection : IComponentCollection { }

    /// <summary>Builds the schema of the access tables.</summary>
    internal static class AccessSchema
    {
        public static SchemaTable Table(string name, string commonId, params string[] columns)
        {
            var t = new SchemaTable { Name = name, CommonID = commonId, Owner = "Core" };
            for (int i = 0; i < columns.Length; i += 3)
            {
                var c = new SchemaColumn { Name = columns[i], CommonID = columns[i + 1], DataType = columns[i + 2], ParentObject = t };
                t.Columns.Add(c.Name, c);
            }
            t.PrimaryKeyColl.Add(columns[0]);
            return t;
        }
    }

    [Serializable]
    public class AccessGroup : Component, IAccessGroup
    {
        public class Data : ComponentData<Data>
        {
            public int ACCESSGRPKEY;
            public string ACCESSGRPNAME;
            public int PARENTKEY;
            public bool DISPLAY;
        }

        private static readonly SchemaTable TheSchema = AccessSchema.Table("ACCESSGRP", "AccessGroup",
            "ACCESSGRPKEY", "AccessGroupKey", "I", "ACCESSGRPNAME", "AccessGroupName", "V", "PARENTKEY", "AccessGroupParent", "I",
            "DISPLAY", "Display", "I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int AccessGroupKey
        {
            get { return _data.ACCESSGRPKEY; }
            set { SetDataValue("ACCESSGRPKEY", value); IsLoaded = false; NotifyParent(); }
        }

        public string AccessGroupName
        {
            get { if (CanAutoLoad("ACCESSGRPNAME")) LoadByKey(); return _data.ACCESSGRPNAME; }
            set { SetDataValue("ACCESSGRPNAME", value); }
        }

        public bool Display
        {
            get { if (CanAutoLoad("DISPLAY")) LoadByKey(); return _data.DISPLAY; }
            set { SetDataValue("DISPLAY", value); UnderlyingDataStore.SetNotNull("DISPLAY"); }
        }

        /// <summary>The parent group (its key is PARENTKEY).</summary>
        public IAccessGroup AccessGroupParent
        {
            get
            {
                IComponent child = null;
                var r = GetChild(typeof(AccessGroup).FullName, "AccessGroupParent", ref child, true);
                if (r.Code == ResultCode.NewInstance) ((IAccessGroup)child).AccessGroupKey = _data.PARENTKEY;
                else SetDataValue("PARENTKEY", ((IAccessGroup)child).AccessGroupKey);
                return (IAccessGroup)child;
            }
        }

        /// <summary>Adds the group under AccessGroupParent; PARENTGROUP is the parent's key.</summary>
        public Result addAccessGrp(out int parentGroup)
        {
            parentGroup = AccessGroupParent.AccessGroupKey;
            if (string.IsNullOrWhiteSpace(AccessGroupName))
                return new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ACCESSGRPNAME", "ACCESSGRP"));
            return Add();
        }

        public Result UpdateAccessGroup() { return Update(); }

        /// <summary>Adds the group and its group-permission item, named after the group.</summary>
        public override Result Add()
        {
            var result = base.Add();
            if (!result.IsSuccess) return result;
            var item = new AccessItem { UserInfo = UserInfo, AccessName = AccessGroupName, GroupPermission = true };
            item.AccessGroup.AccessGroupKey = AccessGroupKey;
            return result.Add(item.Add());
        }

        /// <summary>Removes the group with its items and its subgroups.</summary>
        public override Result Delete()
        {
            var result = Result.Success;
            foreach (var row in Database.Query("SELECT ACCESSGRPKEY FROM ACCESSGRP WHERE PARENTKEY = @p0", AccessGroupKey))
            {
                var sub = new AccessGroup { UserInfo = UserInfo };
                sub.AccessGroupKey = Convert.ToInt32(row["ACCESSGRPKEY"]);
                result.Add(sub.Delete());
            }
            Database.Execute("DELETE FROM ACCESSITEM WHERE ACCESSGRPKEY = @p0", AccessGroupKey);
            return result.Add(base.Delete());
        }
    }

    [Serializable]
    public class AccessItem : Component, IAccessItem
    {
        public class Data : ComponentData<Data>
        {
            public int ACCESSID;
            public int ACCESSGRPKEY;
            public string ACCESSNAME;
            public string GROUPPERM;
        }

        private static readonly SchemaTable TheSchema = AccessSchema.Table("ACCESSITEM", "AccessItem",
            "ACCESSID", "AccessId", "I", "ACCESSGRPKEY", "AccessGroup", "I", "ACCESSNAME", "AccessName", "V", "GROUPPERM", "GroupPermission", "C");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int AccessId { get { return _data.ACCESSID; } set { SetDataValue("ACCESSID", value); IsLoaded = false; } }

        public string AccessName
        {
            get { if (CanAutoLoad("ACCESSNAME")) LoadByKey(); return _data.ACCESSNAME; }
            set { SetDataValue("ACCESSNAME", value); }
        }

        /// <summary>GROUPPERM 'Y' or 'N'.</summary>
        public bool GroupPermission
        {
            get { if (CanAutoLoad("GROUPPERM")) LoadByKey(); return _data.GROUPPERM == "Y"; }
            set { SetDataValue("GROUPPERM", value ? "Y" : "N"); }
        }

        /// <summary>The group of the item (its key is ACCESSGRPKEY).</summary>
        public IAccessGroup AccessGroup
        {
            get
            {
                IComponent child = null;
                var r = GetChild(typeof(AccessGroup).FullName, "AccessGroup", ref child, true);
                if (r.Code == ResultCode.NewInstance) ((IAccessGroup)child).AccessGroupKey = _data.ACCESSGRPKEY;
                else SetDataValue("ACCESSGRPKEY", ((IAccessGroup)child).AccessGroupKey);
                return (IAccessGroup)child;
            }
        }

        public override Result Add()
        {
            SetDataValue("ACCESSGRPKEY", AccessGroup.AccessGroupKey);
            if (_data.ACCESSGRPKEY == 0 || string.IsNullOrWhiteSpace(_data.ACCESSNAME))
                return new Result(ResultCode.Component_ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ACCESSGRPKEY, ACCESSNAME", "ACCESSITEM"));
            return base.Add();
        }
    }

    [Serializable]
    public class AccessGroupCollection : ComponentCollection, IAccessGroupCollection
    {
        private readonly AccessGroup.Data _data = new AccessGroup.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(AccessGroup).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new AccessGroup().GetSchema(out oTable); }
    }

    [Serializable]
    public class AccessItemCollection : ComponentCollection, IAccessItemCollection
    {
        private readonly AccessItem.Data _data = new AccessItem.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(AccessItem).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new AccessItem().GetSchema(out oTable); }
    }

    /// <summary>Lookups in the access tree by path of group names.</summary>
    public static class AccessTree
    {
        public const long AccessGroupDoesNotExist = 2934001;
        public const long AccessItemDoesNotExist = 2934002;

        /// <summary>The key of the group at PATH (names from the root), or 0 with a does-not-exist error added to RESULT.</summary>
        public static int GroupId(IList<string> path, ref Result result)
        {
            int key = 0;
            foreach (var name in path)
            {
                var found = Database.Scalar("SELECT ACCESSGRPKEY FROM ACCESSGRP WHERE ACCESSGRPNAME = @p0 AND COALESCE(PARENTKEY, 0) = @p1 ORDER BY ACCESSGRPKEY LIMIT 1", name, key);
                if (found == null || found is DBNull)
                {
                    if (result == null) result = Result.Success;
                    result.Add(new Result(AccessGroupDoesNotExist, ResultSeverity.Error,
                        ServerApplication.Strings.LoadLocalString("AccessGroupDoesNotExist", string.Join("/", path))));
                    return 0;
                }
                key = Convert.ToInt32(found);
            }
            return key;
        }

        /// <summary>The id of the item named by the last element of PATH in the group at the rest of it, or 0.</summary>
        public static int AccessId(IList<string> path, out Result result)
        {
            result = Result.Success;
            if (path.Count == 0) return 0;
            int group = GroupId(path.Take(path.Count - 1).ToList(), ref result);
            if (group == 0) return 0;
            var found = Database.Scalar("SELECT ACCESSID FROM ACCESSITEM WHERE ACCESSGRPKEY = @p0 AND ACCESSNAME = @p1 ORDER BY ACCESSID LIMIT 1", group, path[path.Count - 1]);
            if (found == null || found is DBNull)
            {
                result.Add(new Result(AccessItemDoesNotExist, ResultSeverity.Error,
                    ServerApplication.Strings.LoadLocalString("AccessItemDoesNotExist", string.Join("/", path))));
                return 0;
            }
            return Convert.ToInt32(found);
        }

        /// <summary>True where the item exists and every group above it is shown.</summary>
        public static bool HasAccess(int accessId)
        {
            var group = Database.Scalar("SELECT ACCESSGRPKEY FROM ACCESSITEM WHERE ACCESSID = @p0", accessId);
            if (accessId <= 0 || group == null || group is DBNull) return false;
            for (long key = Convert.ToInt64(group); key != 0;)
            {
                var rows = Database.Query("SELECT PARENTKEY, DISPLAY FROM ACCESSGRP WHERE ACCESSGRPKEY = @p0", key);
                if (rows.Count == 0 || Convert.ToInt64(rows[0]["DISPLAY"] is DBNull ? 0 : rows[0]["DISPLAY"]) == 0) return false;
                key = rows[0]["PARENTKEY"] is DBNull ? 0 : Convert.ToInt64(rows[0]["PARENTKEY"]);
            }
            return true;
        }

        public static bool HasAccess(IList<string> path)
        {
            Result result;
            return HasAccess(AccessId(path, out result));
        }
    }
}
