/*
 * Maps a service info object to XML in the service namespace, listing audit events, configuration
 * properties, dependency IDs, installs and hosts alongside localized descriptions and custom
 * properties.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/service")]
public class Service : InfoObject
{
    /// <summary>
    /// The wrapper element stays in the service namespace while each AuditEventID item is qualified
    /// by the server namespace, as in ServiceContainer.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("AuditEventID", Namespace="http://enterprise.businessobjects.com/3.0/server", IsNullable=false)]
    public System.Int32[] SupportedAuditEvents = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://enterprise.businessobjects.com/3.0/server", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ConfigProp[] ConfigProps = null;
    
    /// <summary>
    /// Dependents and Dependencies both use ServiceID as the item name and differ only in their
    /// wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("ServiceID", IsNullable=false)]
    public System.String[] Dependents = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ServiceID", IsNullable=false)]
    public System.String[] Dependencies = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ServiceInstall", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.InstalledService[] Installs = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ServiceHost", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ConfiguredService[] Hosts = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.LocalizedProperties MLDescriptions = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
