// Stand-in for the vendor framework (Welririx.Core): reading an XML settings file.
using System;
using System.IO;
using System.Xml;

namespace Welririx.Core
{
    public static class XmlUtils
    {
        /// <summary>Loads the XML file FILE into DOC; an error result where it is missing or not XML.</summary>
        public static Result LoadXMLDomFromFile(string file, ref XmlDocument doc)
        {
            try
            {
                var d = new XmlDocument();
                d.Load(file);
                doc = d;
                return Result.Success;
            }
            catch (Exception ex)
            {
                return new Result(ResultCode.Component_ErrorNotFound, ResultSeverity.Error, ex);
            }
        }
    }
}
