// Stand-in for the vendor framework (Welririx.Core.Business): the sort a collection's Load takes when it is given none,
// and the errors a generated component throws when a value cannot be stored (Welririx.Core).
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public abstract partial class ComponentCollection
    {
        private DBOperativeCollection _orderBy;

        /// <summary>Sorts the next loads by the property PROPERTY of the child (its common ID).</summary>
        public void SetOrderBy(string property, OrderByDirection direction)
        {
            if (_orderBy == null) _orderBy = new DBOperativeCollection();
            _orderBy.Add(new IDOperativeByCommonID("", TableName + "." + property, direction));
        }
    }
}

namespace Welririx.Core
{
    /// <summary>A business error: where it happened and the local string that tells of it.</summary>
    public class BusinessError
    {
        public BusinessError(string component, string method, string messageName, string detail)
        {
            Component = component;
            Method = method;
            MessageName = messageName;
            Detail = detail;
        }

        public string Component, Method, MessageName, Detail;
    }

    /// <summary>The exception a business error is thrown as.</summary>
    public class SystemError : Exception
    {
        public SystemError(BusinessError error) : base(error.Component + "." + error.Method + ": " + error.Detail) { Error = error; }
        public BusinessError Error { get; private set; }
    }
}
