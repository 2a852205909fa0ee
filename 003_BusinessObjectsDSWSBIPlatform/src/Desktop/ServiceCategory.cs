/*
 * Maps a service category info object to XML with localized descriptions and custom properties.
 */
using System.Xml.Serialization;
using BusinessObjects.DSWS;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/servicecategory")]
public class ServiceCategory : InfoObject
{
    public BusinessObjects.DSWS.BIPlatform.Desktop.LocalizedProperties Descriptions = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

/// <summary>
/// The CLR name differs, but XmlSerializer maps this class to the schema type MLDescriptions in the
/// servicecategory namespace; it adds no members to LocalizedProperties.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MLDescriptions", Namespace="http://enterprise.businessobjects.com/3.0/servicecategory")]
public class MLDescriptions1 : LocalizedProperties
{
}

}
