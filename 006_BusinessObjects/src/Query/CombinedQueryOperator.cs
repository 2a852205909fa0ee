namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public enum CombinedQueryOperator {
        
        /// <remarks/>
        Union,
        
        /// <remarks/>
        Intersect,
        
        /// <remarks/>
        Minus,
    }
}
