/*
 * Declares the XML shapes for InfoObject payloads and their nested parts, such as schedule
 * settings, file lists, limits and plug-in info, as public fields that XmlSerializer maps to
 * elements of the same name. Optional value-type fields use the paired XxxSpecified convention.
 * The serializer writes a value only when its flag is true and sets the flag when it reads the
 * element, so a caller who assigns a value must also set the flag. Enums travel as their member
 * names, and the member-less classes are written as empty elements.
 */
using System.Xml.Serialization;

namespace BusinessObjects.DSWS.BIPlatform.Desktop
{
    /// <summary>
    /// The objects every Get, Create, Update, Delete and Schedule sends or returns. Each item is an
    /// InfoObject element whose xsi:type names its kind.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class InfoObjects
    {
        /// <summary>
        /// There is no wrapper element: each item is written directly as an InfoObject child of
        /// InfoObjects, with its xsi:type naming the subclass. A null array writes no items.
        /// </summary>
        [XmlElement("InfoObject")]
        public InfoObject[] InfoObject;
    }

    /// <summary>
    /// When a schedule runs and where its output goes. Value-type members are sent only when their
    /// Specified flag is set.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class SchedulingInfo
    {
        /// <summary>
        /// Sent only when RightNowSpecified is true. With the flag left false the server never sees
        /// this field, even if it was set to true here.
        /// </summary>
        public bool RightNow;

        [XmlIgnore]
        public bool RightNowSpecified;

        /// <summary>
        /// An unassigned Type holds the enum's zero value, but it stays off the wire until
        /// TypeSpecified is set, so that default is never sent by accident.
        /// </summary>
        public ScheduleTypeEnum Type;

        [XmlIgnore]
        public bool TypeSpecified;

        public ScheduleStatusEnum Status;

        [XmlIgnore]
        public bool StatusSpecified;

        /// <summary>
        /// After a response is read, OutcomeSpecified tells whether the server sent an outcome at
        /// all. Outcome alone cannot tell, because a missing element leaves the zero value.
        /// </summary>
        public ScheduleOutcomeEnum Outcome;

        [XmlIgnore]
        public bool OutcomeSpecified;

        /// <summary>
        /// Written inside a Destinations wrapper with one Destination child per item. IsNullable =
        /// false means null entries are left out instead of being written with xsi:nil.
        /// </summary>
        [XmlArrayItem(IsNullable = false)]
        public Destination[] Destinations;
    }

    /// <summary>The files of a document, addressed by their index in Files.</summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class FileProperties
    {
        /// <summary>
        /// Flattened like InfoObjects.InfoObject: each entry is a File element directly under the
        /// FileProperties element, with no wrapper.
        /// </summary>
        [XmlElement("File")]
        public FileProperty[] Files;
    }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class FileProperty
    {
        public string Name;

        /// <summary>
        /// A long, so sizes above 2,147,483,647 bytes (about 2 GB) fit. It is sent only when
        /// SizeSpecified is true.
        /// </summary>
        public long Size;

        [XmlIgnore]
        public bool SizeSpecified;
    }

    /// <summary>A limit ID and its value.</summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class Limit
    {
        public string ID;

        /// <summary>
        /// A Value of 0 is still sent when ValueSpecified is true, and nothing is sent when the
        /// flag is false, so the flag, not the number, decides whether the element appears.
        /// </summary>
        public int Value;

        [XmlIgnore]
        public bool ValueSpecified;
    }

    /// <summary>The object kind a plug-in handles, with its icon when GetPluginInfoOptions asks for it.</summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class PluginInfo
    {
        public string Kind;

        public string Description;

        /// <summary>
        /// Carried as base64 text inside the Icon element. A null array leaves the element out.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] Icon;
    }

    /// <summary>
    /// Adds no members to Right. Its effect is that the xsi:type becomes PluginRight in the
    /// infoobject namespace.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class PluginRight : Right { }

    /// <summary>
    /// Registers Dest.SMTPScheduleOptions with the serializer, so it can be written and read,
    /// tagged by xsi:type, where a DestinationScheduleOptions is expected.
    /// </summary>
    [XmlInclude(typeof(Dest.SMTPScheduleOptions))]
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class DestinationScheduleOptions { }

    /// <summary>
    /// Has no members, so an instance is written as an empty element, as are the other member-less
    /// classes that follow.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class DocumentProcessingInfo { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class StatusInfo { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class Alert { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class SecurityInfo { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class SecurityInfo2 { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public class ReportProcessingInfo { }

    /// <summary>
    /// Qualified in the fullclient namespace rather than infoobject, so its xsi:type differs in
    /// namespace from the types above, even though it shares their C# namespace.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class FullClientFormatOptions { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/fullclient")]
    public class PromptDataProvider { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/replication")]
    public class ReplicationCleanupOptions { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/user")]
    public class ProfileValue { }

    /// <summary>
    /// This class and BusinessParameterCurrentValue share the metadata.businessparameterfield
    /// namespace and differ only by type name.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businessparameterfield")]
    public class BusinessParameterDefaultValue { }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businessparameterfield")]
    public class BusinessParameterCurrentValue { }

    /// <summary>
    /// XmlSerializer writes the member name, for example FIRST, not its number. Reordering members
    /// keeps the XML but changes the underlying int values, and a value outside the named members
    /// fails to serialize.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/infoobject")]
    public enum WeekNumberEnum
    {
        ALL,
        FIRST,
        SECOND,
        THIRD,
        FOURTH,
        LAST,
    }

    /// <summary>
    /// Names must match the wire text exactly and case-sensitively, so Webi must arrive as Webi.
    /// Unknown text in a response makes deserialization throw.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/webi")]
    public enum WebiFormatEnum
    {
        Webi,
        PDF,
        Excel,
        CSV,
    }

    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/webi")]
    public enum WebiPrecacheOutputTypeEnum
    {
        HTML,
        PDF,
        XLS,
    }

    /// <summary>
    /// NONE is member 0, so an SMTPAuthenticationTypeEnum field left unassigned means NONE.
    /// </summary>
    [XmlType(Namespace = "http://enterprise.businessobjects.com/3.0/smtp")]
    public enum SMTPAuthenticationTypeEnum
    {
        NONE,
        PLAIN,
        LOGIN,
    }
}
