/*
 * Declares member-less InfoObject subclasses for business metadata kinds. Each TypeName keeps the
 * dotted wire name with its exact casing: MetaDataBusinessFilter travels as
 * MetaData.BusinessFilter, with a capital D, in the all-lower-case metadata.businessfilter
 * namespace.
 */
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform.Desktop;

namespace BusinessObjects.DSWS.BIPlatform.Metadata
{
    [XmlType(TypeName = "MetaData.BusinessFormulaField", Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businessformulafield")]
    public class MetaDataBusinessFormulaField : InfoObject { }

    [XmlType(TypeName = "MetaData.BusinessFilter", Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businessfilter")]
    public class MetaDataBusinessFilter : InfoObject { }

    [XmlType(TypeName = "MetaData.BusinessField", Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businessfield")]
    public class MetaDataBusinessField : InfoObject { }

    [XmlType(TypeName = "MetaData.BusinessElement", Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businesselement")]
    public class MetaDataBusinessElement : InfoObject { }

    /// <summary>
    /// BusinessCompositeFilter derives from InfoObject, not from MetaDataBusinessFilter, so it is a
    /// sibling, not a subclass.
    /// </summary>
    [XmlType(TypeName = "MetaData.BusinessCompositeFilter", Namespace = "http://enterprise.businessobjects.com/3.0/metadata.businesscompositefilter")]
    public class MetaDataBusinessCompositeFilter : InfoObject { }
}
