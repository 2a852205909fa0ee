/*
 * Maps a user info object and its nested alias, profile and secondary credential types to XML in
 * the user namespace. User holds the account's scalar settings, group and profile ID lists, and
 * references to UserProfiles and SecondaryCredentials. Those two hold repeated name-value entries
 * in which nameID is an XML attribute and the value is the element text. Value-type settings with
 * a Specified flag are written only when the flag is true, while NamedUser has no such flag and is
 * always written.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/user")]
public class User : InfoObject
{
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.UserAlias[] Aliases = null;
    
    public System.Int32 FailedLogons = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean FailedLogonsSpecified = false;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ExcludedPublication", IsNullable=false)]
    public System.String[] ExcludedPublications = null;
    
    public System.String EmailAddress = null;
    
    /// <summary>
    /// Defaults to DateTime.MinValue. While LastLogonTimeSpecified is false this placeholder is not
    /// written, so it cannot be mistaken for a real time in the output.
    /// </summary>
    public System.DateTime LastLogonTime = new System.DateTime();
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean LastLogonTimeSpecified = false;
    
    public System.String FullName = null;
    
    public System.Boolean PasswordChangeAllowed = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PasswordChangeAllowedSpecified = false;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://enterprise.businessobjects.com/3.0/profile", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.ProfileValue[] ProfileValues = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PrincipalPublicationIDs", IsNullable=false)]
    public System.String[] PrincipalPublications = null;
    
    /// <summary>
    /// Groups and EntGroups are separate lists, each wrapped under its own field name, with the
    /// item names UserGroupIDs and EntUserGroupIDs.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("UserGroupIDs", IsNullable=false)]
    public System.String[] Groups = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("EntUserGroupIDs", IsNullable=false)]
    public System.String[] EntGroups = null;
    
    public System.Boolean PasswordExpiryAllowed = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PasswordExpiryAllowedSpecified = false;
    
    public System.Boolean PasswordToChangeAtNextLogon = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PasswordToChangeAtNextLogonSpecified = false;
    
    /// <summary>
    /// A plain string element, left out of the output while null.
    /// </summary>
    public System.String Password = null;
    
    public System.DateTime LastPasswordChangeTime = new System.DateTime();
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean LastPasswordChangeTimeSpecified = false;
    
    /// <summary>
    /// Has no Specified companion, so false is written like any other value whenever a User is
    /// serialized.
    /// </summary>
    public System.Boolean NamedUser = false;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PrincipalProfileIDs", IsNullable=false)]
    public System.String[] PrincipalProfiles = null;
    
    public System.Int32 UserFlags = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean UserFlagsSpecified = false;
    
    public System.String E65Cuid = null;
    
    public System.Boolean AttributeImportingEnabled = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean AttributeImportingEnabledSpecified = false;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.UserProfiles UserProfiles = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.SecondaryCredentials SecondaryCredentials = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

/// <summary>
/// nameID is written as an attribute and Value as the element's text, so each entry is a single
/// element with an attribute and text content.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/user")]
public class SecondaryCredentialsCredentialData
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.String nameID = null;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public System.String Value = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/user")]
public class UserAlias
{
    public System.String Name = null;
    
    public System.Boolean Disabled = false;
    
    public System.String ID = null;
    
    /// <summary>
    /// Catches child elements not matched by the named fields when reading and writes them back
    /// when serializing, so unknown alias content survives a round trip.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/user")]
public class SecondaryCredentials
{
    public System.String DBPass = null;
    
    /// <summary>
    /// XmlElement on an array writes one CredentialData element per entry directly under
    /// SecondaryCredentials with no wrapper, unlike the XmlArrayItem lists in User.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("CredentialData")]
    public BusinessObjects.DSWS.BIPlatform.Desktop.SecondaryCredentialsCredentialData[] CredentialData = null;
}

/// <summary>
/// Has the same shape as SecondaryCredentialsCredentialData: nameID as an attribute and Value as
/// text.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/user")]
public class UserProfilesProfileData
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.String nameID = null;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public System.String Value = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/user")]
public class UserProfiles
{
    public System.String Locale = null;
    
    public System.String TimeZone = null;
    
    /// <summary>
    /// Repeated ProfileData elements follow Locale and TimeZone directly, without a wrapper, and a
    /// null array writes none.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ProfileData")]
    public BusinessObjects.DSWS.BIPlatform.Desktop.UserProfilesProfileData[] ProfileData = null;
}

}
