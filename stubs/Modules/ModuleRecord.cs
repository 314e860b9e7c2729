// Stand-in helper for the other product modules' records (stubs/Modules): a component over one table whose
// schema the subclass builds (ModuleSchema), and the collection of such records.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Modules
{
    [Serializable]
    public abstract class ModuleRecord<TData> : Component where TData : ComponentData<TData>, new()
    {
        private static readonly Dictionary<Type, SchemaTable> Schemas = new Dictionary<Type, SchemaTable>();
        protected readonly TData D = new TData();
        public override IComponentData UnderlyingDataStore { get { return D; } }

        /// <summary>The table of the record.</summary>
        protected abstract SchemaTable Build();

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            lock (Schemas)
            {
                if (!Schemas.TryGetValue(GetType(), out oTable))
                {
                    Schemas[GetType()] = oTable = Build();
                    oTable.HasNullRec = true; // key 1 is the null record: the first new row gets key 2
                }
            }
            return Result.Success;
        }

        /// <summary>The value of COLUMN, loading the record first where it is not loaded yet.</summary>
        public T Get<T>(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
            var v = D.GetValue(column);
            return v == null ? default(T) : (T)v;
        }
    }

    /// <summary>A collection of records T, filtered by the values set on it.</summary>
    [Serializable]
    public class ModuleRecords<T> : ComponentCollection where T : Component, new()
    {
        protected readonly T Proto = new T();
        public override IComponentData UnderlyingDataStore { get { return Proto.UnderlyingDataStore; } }
        protected override string ChildMoniker { get { return typeof(T).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return Proto.GetSchema(out oTable); }
    }
}
