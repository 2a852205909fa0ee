/*
 * Maps a user group info object and its alias type to XML in the usergroup namespace. UserGroup
 * records membership in both directions by listing sub-groups, users and parent groups, each with
 * a parallel Ent-prefixed list. It also holds publication, profile and folder IDs, localized
 * string IDs, a path and custom properties. UserGroupAlias mirrors UserAlias but lives in the
 * usergroup namespace.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/usergroup")]
public class UserGroup : InfoObject
{
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.UserGroupAlias[] Aliases = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PrincipalPublicationIDs", IsNullable=false)]
    public System.String[] PrincipalPublications = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://enterprise.businessobjects.com/3.0/profile", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ProfileValue[] ProfileValues = null;
    
    /// <summary>
    /// The field name is singular but the type is an array; the wrapper is UserGroupFolder and each
    /// item is UsergroupFolder.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("UsergroupFolder", IsNullable=false)]
    public System.String[] UserGroupFolder = null;
    
    /// <summary>
    /// The sub, user and parent lists are independent arrays of IDs under their own wrappers, and
    /// the class does not keep them consistent with matching lists on other objects.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("SubGroupIDs", IsNullable=false)]
    public System.String[] SubGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("UserIDs", IsNullable=false)]
    public System.String[] Users = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ParentGroupIDs", IsNullable=false)]
    public System.String[] ParentGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EntSubGroupIDs", IsNullable=false)]
    public System.String[] EntSubGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EntUserIDs", IsNullable=false)]
    public System.String[] EntUsers = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EntParentGroupIDs", IsNullable=false)]
    public System.String[] EntParentGroups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PrincipalProfileIDs", IsNullable=false)]
    public System.String[] PrincipalProfiles = null;
    
    /// <summary>
    /// Zero is both the default and a possible ID, so LocalizedNameStringIdSpecified alone marks
    /// whether a value is present; LocalizedDescriptionStringId follows the same rule.
    /// </summary>
    public System.Int32 LocalizedNameStringId = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean LocalizedNameStringIdSpecified = false;
    
    public System.Int32 LocalizedDescriptionStringId = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean LocalizedDescriptionStringIdSpecified = false;
    
    public System.String E65Cuid = null;
    
    public System.String Path = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/usergroup")]
public class UserGroupAlias
{
    public System.String Name = null;
    
    public System.Boolean Disabled = false;
    
    public System.String ID = null;
    
    /// <summary>
    /// Holds unmatched child elements so they are kept when an alias is read and then written
    /// again.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

}
