/*
 * Defines plain data types that XmlSerializer maps to and from XML in one shared namespace, for
 * the session service messages. SessionInfo holds arrays of resource and right records plus scalar
 * settings. The getSupportedPVLs request carries no data, and its response carries a list of
 * locale strings. The types hold no logic, so the serializer attributes alone fix the wire shape.
 */
using System;
using System.Xml.Serialization;

namespace BusinessObjects.DSWS.Session {

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
public class SessionInfo {

    /// <summary>
    /// XmlElement on an array with no wrapper writes each resource as a repeated WSResourceList
    /// sibling directly under SessionInfo, not inside one container element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("WSResourceList", IsNullable=true)]
    public WSResource[] WSResourceList;

    [System.Xml.Serialization.XmlElementAttribute("UserRights", IsNullable=true)]
    public UserRight[] UserRights;

    /// <summary>
    /// Scalar fields marked XmlAttribute go on the SessionInfo element itself, and a null string
    /// attribute is left out of the output.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Locale;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PVLocale;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MustChangePassword;

    /// <summary>
    /// IsNullable makes a null LoginInfo be written as an empty element flagged xsi:nil rather than
    /// omitted.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string LoginInfo;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DefaultToken;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SessionID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int TimeOut;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserCUID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SerializedSession;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TimeZone;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
public class UserRight {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;

    /// <summary>
    /// As a bool attribute, Value is written as true or false and reads back as false when the
    /// attribute is absent.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Value;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
public class WSResource {

    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Description;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string URL;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WSType;
}

/// <summary>
/// With no members, this type serializes to an empty element.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
public class getSupportedPVLs {
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
public class getSupportedPVLsResponse {

    private string[] supportedPVLocalesField;

    /// <summary>
    /// XmlArrayItem puts the strings inside one SupportedPVLocales element with a PVLocale child
    /// per entry, so two locales give two PVLocale children.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("PVLocale")]
    public string[] SupportedPVLocales {
        get {
            return this.supportedPVLocalesField;
        }
        set {
            this.supportedPVLocalesField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.dsws.businessobjects.com/2007/06/01")]
public enum DictionaryType {

    /// <summary>
    /// Enum members serialize by their names, USER or SERVER, as text.
    /// </summary>
    USER,

    SERVER,
}

}
