namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public enum QueryScopeLevel {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Level1,
        
        /// <remarks/>
        Level2,
        
        /// <remarks/>
        Level3,
    }
}
