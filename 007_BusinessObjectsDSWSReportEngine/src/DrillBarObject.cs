/*
 * One object on the drill bar, with its list of values, filter and qualification.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
    public class DrillBarObject
    {
        [XmlElement(IsNullable=true)]
        public LOV LOV;
        /// <summary>
        /// Form Qualified makes these attributes carry the type's namespace prefix on the wire;
        /// here that is the second namespace set on the type.
        /// </summary>
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string Name;
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string ID;
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public string Filter;
        /// <summary>
        /// QueryFilter and ObjectQualification have no Specified partner, so they are always
        /// written and take their default values when the attribute is absent.
        /// </summary>
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public bool QueryFilter;
        [XmlAttribute(Form=XmlSchemaForm.Qualified)]
        public ObjectQualification ObjectQualification;
        /// <summary>
        /// AnyAttr keeps any attributes that match no field.
        /// </summary>
        [XmlAnyAttribute]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
