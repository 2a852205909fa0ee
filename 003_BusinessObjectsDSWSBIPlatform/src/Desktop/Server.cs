/*
 * Maps a server info object to and from XML in the server namespace through XmlSerializer. Its
 * fields are written after those inherited from InfoObject. Reference and string fields are left
 * out of the output while null. Each value-type field paired with a Specified flag is written only
 * when that flag is true, and the serializer sets the flag when it reads the element. Nested types
 * such as ConfiguredService, ConfiguredContainer and SystemInfo serialize through their own
 * mappings.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/server")]
public class Server : InfoObject
{
    public System.String ServerName = null;
    
    /// <summary>
    /// Written only when DisabledTargetSpecified is true, so assigning false without setting the
    /// flag sends nothing rather than an explicit false.
    /// </summary>
    public System.Boolean DisabledTarget = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean DisabledTargetSpecified = false;
    
    public System.Boolean CurrentDisabledState = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean CurrentDisabledStateSpecified = false;
    
    public System.String CMSAuditDBDriver = null;
    
    public System.String CMSAuditDBConnect = null;
    
    /// <summary>
    /// Has no initializer, so it holds the enum's zero member until set, and it reaches the XML
    /// only when CommunicationProtocolSpecified is true.
    /// </summary>
    public BusinessObjects.DSWS.BIPlatform.Desktop.CommunicationProtocalEnum CommunicationProtocol;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean CommunicationProtocolSpecified = false;
    
    public System.String OSServiceName = null;
    
    public System.Int32 IsAlive = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean IsAliveSpecified = false;
    
    public System.String FriendlyName = null;
    
    public System.String ServerDescriptor = null;
    
    public System.String ServerKind = null;
    
    public System.String RegisterToCMS = null;
    
    public System.String ProcessID = null;
    
    /// <summary>
    /// Items are wrapped in a NetworkLayers element with one NetworkLayer child per string; a null
    /// array omits the wrapper, while an empty array writes it empty.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("NetworkLayer", IsNullable=false)]
    public System.String[] NetworkLayers = null;
    
    public System.Int32 ExpectedRunState = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean ExpectedRunStateSpecified = false;
    
    public System.Boolean IsOCAServer = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean IsOCAServerSpecified = false;
    
    public System.Boolean AutoBoot = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean AutoBootSpecified = false;
    
    public System.Int32 MaxServices = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean MaxServicesSpecified = false;
    
    public System.Int32 MinServices = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean MinServicesSpecified = false;
    
    public System.String BindSpec = null;
    
    public System.String CurrCommandLine = null;
    
    public System.String SIAHostname = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ServerGroup", IsNullable=false)]
    public System.String[] ServerGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("HostedService", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ConfiguredService[] HostedServices = null;
    
    /// <summary>
    /// With no item name given, each entry takes the element name ConfiguredContainer from its
    /// type.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ConfiguredContainer[] ConfiguredContainers = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EntNode", IsNullable=false)]
    public System.String[] EnterpriseNodes = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.SystemInfo SystemInfo = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
