/*
 * Maps a Txt info object to XML. It carries MIME type, scheduling and file properties, category
 * lists, viewer URL, identifier strings, EPM document IDs and processing settings. Its field set
 * matches Word field for field and differs only in namespace.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/txt")]
public class Txt : InfoObject
{
    public System.String MimeType = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.SchedulingInfo SchedulingInfo = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.FileProperties FileProperties = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] CorporateCategories = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] PersonalCategories = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] EncyclopediaTopics = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] AnalyticActivities = null;
    
    public System.String ViewerURL = null;
    
    public System.String E65Cuid = null;
    
    public System.String UpdateObject = null;
    
    public System.String E65Id = null;
    
    /// <summary>
    /// The wrapper element is EpmDocuments, while each item is an EpmDocumentIDs element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("EpmDocumentIDs", IsNullable=false)]
    public System.String[] EpmDocuments = null;
    
    /// <summary>
    /// The element name PluginProcessingInterface comes from the field name, not from its type
    /// ReportProcessingInfo.
    /// </summary>
    public BusinessObjects.DSWS.BIPlatform.Desktop.ReportProcessingInfo PluginProcessingInterface = null;
    
    public System.String ProcessingProgID = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
