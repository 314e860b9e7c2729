/*
 * Concrete collection of asset segment definition criteria that adds only constructors; its base
 * sets the table, key column, parent link and child type.
 */
namespace Welririx.AssetManagement
{
  using System;
  using System.Xml.XPath;
  using System.Xml.Xsl;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.Security.Cryptography;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  using CO=Welririx.Core.Data.ComparisonOperator;
  using F=Welririx.Core.Data.F;

  [Serializable]
  public class AssetSegmentDefinitionCriteriaCollection : AssetSegmentDefinitionCriteriaCollectionBase, IAssetSegmentDefinitionCriteriaCollection
  {
    public AssetSegmentDefinitionCriteriaCollection() : base()
    {
    }

    /// <summary>
    /// Deserialization constructor; the base reapplies the table, key and parent setup.
    /// </summary>
    public AssetSegmentDefinitionCriteriaCollection(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    } 

  }
}
