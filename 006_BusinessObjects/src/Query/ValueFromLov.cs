namespace BusinessObjects.Query {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class ValueFromLov {
        
        /// <remarks/>
        public string Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RowIndex;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://query.businessobjects.com/2007/06/01", IsNullable=true)]
        public object NativeValue;
    }
}
