/*
 * Maps a service container info object to XML, listing configuration properties, installs,
 * instances and supported audit events.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/servicecontainer")]
public class ServiceContainer : InfoObject
{
    /// <summary>
    /// Items are qualified by the server namespace while the ConfigProps wrapper stays in the
    /// servicecontainer namespace.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://enterprise.businessobjects.com/3.0/server", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ConfigProp[] ConfigProps = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ContainerInstall", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.InstalledContainer[] Installs = null;
    
    /// <summary>
    /// Entries are written as ContainerInstance elements although their type is
    /// ConfiguredContainer, the same type Server lists under ConfiguredContainers.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("ContainerInstance", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ConfiguredContainer[] Instances = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AuditEventID", Namespace="http://enterprise.businessobjects.com/3.0/server", IsNullable=false)]
    public System.Int32[] SupportedAuditEvents = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
