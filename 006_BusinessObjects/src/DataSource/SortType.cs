namespace BusinessObjects.DataSource {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public enum SortType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        ASCENDING,
        
        /// <remarks/>
        DESCENDING,
    }
}
