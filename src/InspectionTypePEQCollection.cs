using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Data.Paging;
using Welririx.Core.Reflection;
using Welririx.Core.Security;
using Welririx.AssetManagement.Security;
namespace Welririx.AssetManagement
{
   /// <summary>
   /// This is the collection class that holds/persists 0 or more InspectionTypePEQ objects.  You will use
   /// this collection class for all collections of InspectionTypePEQ. This collection class is a typed collection
   /// and no cast is required.
   /// </summary>
   [Serializable]
   public class InspectionTypePEQCollection : InspectionTypePEQCollectionBase, IInspectionTypePEQCollection
   {
      /// <summary>
      /// Constructor for InspectionTypePEQCollection.
      /// </summary>
      public InspectionTypePEQCollection()
      {
      }
      /// <summary>
      /// Constructor used for derived classes in the SerializationInfo constructor.
      /// </summary>
      public InspectionTypePEQCollection(SerializationInfo info, StreamingContext context) : base(info, context)
      {

      }
   }
}
