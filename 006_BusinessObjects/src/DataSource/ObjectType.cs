namespace BusinessObjects.DataSource {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://datasource.businessobjects.com/2005")]
    public enum ObjectType {
        
        /// <remarks/>
        Numeric,
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        Date,
    }
}
