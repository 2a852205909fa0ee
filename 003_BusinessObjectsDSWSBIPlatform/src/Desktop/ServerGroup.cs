/*
 * Maps a server group info object to XML in the servergroup namespace. It holds several string ID
 * lists, each wrapped in its own element with the item name set by its attribute, plus a children
 * flag and custom properties.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/servergroup")]
public class ServerGroup : InfoObject
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Subgroup", IsNullable=false)]
    public System.String[] SubGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("SubServerGroup", IsNullable=false)]
    public System.String[] SubServerGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Servergroup", IsNullable=false)]
    public System.String[] ServerGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("GroupMember", IsNullable=false)]
    public System.String[] Servers = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Server", IsNullable=false)]
    public System.String[] MemberServers = null;
    
    /// <summary>
    /// Unlike the arrays, this flag is written only when ServerGroupHasChildrenSpecified is set, so
    /// a false value can be sent explicitly.
    /// </summary>
    public System.Boolean ServerGroupHasChildren = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean ServerGroupHasChildrenSpecified = false;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
