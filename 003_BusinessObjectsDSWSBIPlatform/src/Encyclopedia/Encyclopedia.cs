/*
 * Declares member-less InfoObject subclasses whose TypeName puts a dot into the wire name, which a
 * C# class name cannot hold. EncyclopediaTopic, for example, is read and written as xsi:type
 * Encyclopedia.Topic in the encyclopedia.topic namespace. Only the Encyclopedia class relies on
 * its own class name. A C# class can be renamed without touching the XML as long as TypeName and
 * Namespace stay the same, but changing either of those stops responses from mapping to the class.
 */
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform.Desktop;

namespace BusinessObjects.DSWS.BIPlatform.Encyclopedia
{
    /// <summary>
    /// With no TypeName, the wire name is simply the class name, Encyclopedia.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia")]
    public class Encyclopedia : InfoObject { }

    /// <summary>
    /// Both TypeName and Namespace must match: an element typed
    /// Encyclopedia.AssociationEndDefinition in any other namespace does not map here.
    /// </summary>
    [XmlType(TypeName = "Encyclopedia.AssociationEndDefinition", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.associationenddefinition")]
    public class EncyclopediaAssociationEndDefinition : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.TopicDefinition", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.topicdefinition")]
    public class EncyclopediaTopicDefinition : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.Topic", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.topic")]
    public class EncyclopediaTopic : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.AttributeValue", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.attributevalue")]
    public class EncyclopediaAttributeValue : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.AttributeDefinition", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.attributedefinition")]
    public class EncyclopediaAttributeDefinition : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.AssociationInstance", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.associationinstance")]
    public class EncyclopediaAssociationInstance : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.AssociationEnd", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.associationend")]
    public class EncyclopediaAssociationEnd : InfoObject { }

    [XmlType(TypeName = "Encyclopedia.AssociationDefinition", Namespace = "http://enterprise.businessobjects.com/3.0/encyclopedia.associationdefinition")]
    public class EncyclopediaAssociationDefinition : InfoObject { }
}
