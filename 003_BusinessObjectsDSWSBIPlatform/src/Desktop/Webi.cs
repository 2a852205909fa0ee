/*
 * Maps a Webi info object to XML. It holds scheduling and file properties, four category lists
 * qualified by the infoobject namespace, full client IDs, viewer URL, author, processing settings
 * and custom properties.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webi")]
public class Webi : InfoObject
{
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
    
    /// <summary>
    /// Unlike the category lists above, FullClient items stay in the webi namespace because no item
    /// Namespace is given.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("FullClient", IsNullable=false)]
    public System.String[] FullClients = null;
    
    public System.String ViewerURL = null;
    
    public System.String Author = null;
    
    /// <summary>
    /// Holds the document's universes, prompts, precache settings and server group choice; it is
    /// null and omitted until assigned.
    /// </summary>
    public BusinessObjects.DSWS.BIPlatform.Desktop.WebiProcessingInfo WebiProcessingInfo = null;
    
    /// <summary>
    /// A plain string sent beside the processing info and left out while null.
    /// </summary>
    public System.String ProcessingProgID = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
