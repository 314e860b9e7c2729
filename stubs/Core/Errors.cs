// Stand-in for the vendor framework (Welririx.Core): the errors a generated component throws when a value cannot be stored.
using System;
using Welririx.Core.Data;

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
