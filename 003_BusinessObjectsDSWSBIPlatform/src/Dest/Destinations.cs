/*
 * Declares three member-less InfoObject subclasses in the Dest namespace, each with its own XML
 * namespace so XmlSerializer can tell them apart by xsi:type.
 */
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform.Desktop;

namespace BusinessObjects.DSWS.BIPlatform.Dest
{
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/managed")]
    public class Managed : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/ftp")]
    public class Ftp : InfoObject { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/diskunmanaged")]
    public class DiskUnmanaged : InfoObject { }
}
