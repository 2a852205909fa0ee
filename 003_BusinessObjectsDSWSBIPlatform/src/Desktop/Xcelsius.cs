/*
 * Maps an Xcelsius info object to XML. It holds MIME type, viewer URL, file properties, three
 * category lists qualified by the infoobject namespace, and custom properties. Unlike Txt, Webi
 * and Word, it has no AnalyticActivities list or scheduling info.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/xcelsius")]
public class Xcelsius : InfoObject
{
    public System.String MimeType = null;
    
    public System.String ViewerURL = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.FileProperties FileProperties = null;
    
    /// <summary>
    /// Each list is omitted when null and written as an empty wrapper when empty, so null and empty
    /// arrays differ in the output.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] CorporateCategories = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] PersonalCategories = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] EncyclopediaTopics = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
