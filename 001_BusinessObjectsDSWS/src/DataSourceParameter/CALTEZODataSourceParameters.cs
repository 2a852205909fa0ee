/*
 * Plain data shapes for XML serialization in one namespace: a parameter definition and a value
 * supplied for it. Scalar fields are written as XML attributes and the object-typed fields as
 * elements.
 */
namespace BusinessObjects.DSWS.DataSourceParameter
{
    using System.Xml.Serialization;

#pragma warning disable 1591
    [XmlType(Namespace = "http://datasourceparameter.businessobjects.com/2007/06/01")]
    public class DataSourceParameter
    {
        /// <summary>
        /// Nullable elements are written with xsi:nil when null instead of being left out.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public object DefaultValue;
        
        [XmlAttribute]
        public string Name;

        [XmlAttribute]
        public string ClassName;

        [XmlAttribute]
        public bool Required;

        [XmlAttribute]
        public DataSourceParameterType Type;
    }

    [XmlType(Namespace = "http://datasourceparameter.businessobjects.com/2007/06/01")]
    public class DataSourceParameterValue
    {
        /// <summary>
        /// A value may carry its parameter definition inline, or nil when it has none.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public DataSourceParameter Parameter;

        [XmlElement(IsNullable = true)]
        public object Value;

        [XmlAttribute]
        public bool IsDefault;

        [XmlAttribute]
        public string DPName;

        [XmlAttribute]
        public string DPId;
    }
#pragma warning restore 1591
}
