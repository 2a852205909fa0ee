/*
 * Maps an XCelsiusDMTemplate info object to XML. It holds two category lists, file and custom
 * properties, three strings, and a set of numeric limits and boolean permissions. Each limit and
 * permission is paired with a Specified flag and reaches the XML only when that flag is true.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/xcelsiusdmtemplate")]
public class XCelsiusDMTemplate : InfoObject
{
    [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] EncyclopediaTopics = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
    public System.String[] AnalyticActivities = null;
    
    /// <summary>
    /// Here FileProperties and CustomProperties are declared before the template's own settings, so
    /// they are written in that order.
    /// </summary>
    public BusinessObjects.DSWS.BIPlatform.Desktop.FileProperties FileProperties = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
    
    public System.String CustomParams = null;
    
    public System.String SerialId = null;
    
    public System.String AnaCatId = null;
    
    /// <summary>
    /// Setting MaxValues alone has no effect on the output; MaxValuesSpecified must also be true,
    /// and the same holds for MinGraphs, MaxGraphs and MaxSlices.
    /// </summary>
    public System.Int32 MaxValues = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean MaxValuesSpecified = false;
    
    /// <summary>
    /// MinGraphs and MaxGraphs are independent fields, and nothing here checks that MinGraphs does
    /// not exceed MaxGraphs.
    /// </summary>
    public System.Int32 MinGraphs = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean MinGraphsSpecified = false;
    
    public System.Int32 MaxGraphs = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean MaxGraphsSpecified = false;
    
    public System.Boolean AllowSliceNavigation = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean AllowSliceNavigationSpecified = false;
    
    public System.Boolean AllowAnalysis = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean AllowAnalysisSpecified = false;
    
    public System.Int32 MaxSlices = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean MaxSlicesSpecified = false;
    
    public System.Boolean AllowGoals = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean AllowGoalsSpecified = false;
}

}
