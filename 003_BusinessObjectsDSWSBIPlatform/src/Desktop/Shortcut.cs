/*
 * Maps a shortcut info object to XML. It holds scheduling info, four category-style ID lists whose
 * items are qualified by the infoobject namespace, the CUID and ProgId of the alias target, and
 * custom properties.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/shortcut")]
public class Shortcut : InfoObject
{
    public BusinessObjects.DSWS.BIPlatform.Desktop.SchedulingInfo SchedulingInfo = null;
    
    /// <summary>
    /// The same four lists, with the same item names and namespace, appear on Txt, Webi and Word,
    /// so their items share one element form across these types.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] CorporateCategories = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] PersonalCategories = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] EncyclopediaTopics = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] AnalyticActivities = null;
    
    public System.String AliasTargetCUID = null;
    
    public System.String AliasTargetProgId = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
