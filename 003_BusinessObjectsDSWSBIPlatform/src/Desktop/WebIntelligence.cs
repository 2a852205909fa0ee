/*
 * Maps a WebIntelligence info object to XML. It holds two boolean display flags with Specified
 * companions, context paths for .NET and Java, a Path string and custom properties.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webintelligence")]
public class WebIntelligence : InfoObject
{
    /// <summary>
    /// Written only when CustomUiSpecified is true; ShowPoweredByLogo follows the same rule.
    /// </summary>
    public System.Boolean CustomUi = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean CustomUiSpecified = false;
    
    public System.String DotnetWcaContextPath = null;
    
    public System.String JavaWcaContextPath = null;
    
    public System.Boolean ShowPoweredByLogo = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean ShowPoweredByLogoSpecified = false;
    
    public System.String Path = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
