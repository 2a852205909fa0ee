namespace BusinessObjects.Query {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2007/06/01")]
    public enum SamplingMode {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Free_Random,
        
        /// <remarks/>
        Repeatable_Random,
    }
}
