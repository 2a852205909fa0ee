namespace BusinessObjects.Query {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class QuerySpecification {
        
        /// <remarks/>
        public QueryBase QueryBase;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryProperty")]
        public QueryProperty[] QueryProperty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://query.businessobjects.com/2007/06/01")]
        public SamplingMode SamplingMode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://query.businessobjects.com/2007/06/01")]
        public int SamplingSize;
    }
}
