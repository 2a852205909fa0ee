namespace BusinessObjects.Query {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class SubQuery : ConditionBase {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FilteredObject")]
        public QueryObject[] FilteredObject;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResultObject")]
        public QueryObject[] ResultObject;
        
        /// <remarks/>
        public QueryCondition QueryCondition;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConditionOperator ConditionOperator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ComparisonOperator ComparisonOperator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComparisonOperatorSpecified;
    }
}
