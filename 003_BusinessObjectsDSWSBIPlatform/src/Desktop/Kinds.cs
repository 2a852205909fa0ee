/*
 * Declares member-less InfoObject subclasses that give each xsi:type value the service uses its
 * own CLR type for XmlSerializer. Each class sets only the XML namespace that qualifies its type
 * name. With no TypeName given, the class name itself, with its exact casing, is the wire name:
 * Pdf is read and written as Pdf in the pdf namespace, and ePortfolio as ePortfolio. Renaming a
 * class or editing its namespace therefore changes the xsi:type it matches, and responses carrying
 * the old name no longer map to it.
 */
using System.Xml.Serialization;

namespace BusinessObjects.DSWS.BIPlatform.Desktop
{
    // InfoObject kinds named in InfoObject's XmlInclude list that carry no members of their own.
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/remotecluster")]
    public class RemoteCluster : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/publication")]
    public class Publication : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/program")]
    public class Program : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/profile")]
    public class Profile : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/personalcategory")]
    public class PersonalCategory : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/pdf")]
    public class Pdf : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/overload")]
    public class Overload : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/objectpackage")]
    public class ObjectPackage : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/note")]
    public class Note : InfoObject { }

    /// <summary>
    /// The capital MD is part of the wire name, and xsi:type matching is case-sensitive, so
    /// MdAnalysis in a response would not map here.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/mdanalysis")]
    public class MDAnalysis : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/manifest")]
    public class Manifest : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/licensekey")]
    public class LicenseKey : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/install")]
    public class Install : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoview")]
    public class InfoView : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/genericinfoobject")]
    public class GenericInfoObject : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/flash")]
    public class Flash : InfoObject { }

    /// <summary>
    /// FavoritesFolder below derives from InfoObject, not from Folder, so a check such as "is
    /// Folder" does not catch a favorites folder.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/folder")]
    public class Folder : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/favoritesfolder")]
    public class FavoritesFolder : InfoObject { }

    /// <summary>
    /// The lower-case first letter is part of the wire type name; an xsi:type of EPortfolio would
    /// not match this class.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/eportfolio")]
    public class ePortfolio : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/excel")]
    public class Excel : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/event")]
    public class Event : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/enterprisenode")]
    public class EnterpriseNode : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/discussions")]
    public class Discussions : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/designer")]
    public class Designer : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/customrole")]
    public class CustomRole : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/crystalreport")]
    public class CrystalReport : InfoObject { }

    /// <summary>
    /// The wire name is Powerpoint, with a lower-case p in point, because the class name is used as
    /// it stands.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/powerpoint")]
    public class Powerpoint : InfoObject { }
}
