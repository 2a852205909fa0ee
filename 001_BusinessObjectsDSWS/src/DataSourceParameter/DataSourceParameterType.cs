/*
 * Declares the XML-serializable data source parameter types, with only Date.
 */
using System.Xml.Serialization;

namespace BusinessObjects.DSWS.DataSourceParameter
{
  [XmlTypeAttribute(Namespace = "http://datasourceparameter.businessobjects.com/2007/06/01")]
  public enum DataSourceParameterType
  {
    Date
  }
}
