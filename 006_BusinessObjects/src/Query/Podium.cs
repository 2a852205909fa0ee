namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public enum Podium {
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        Bottom,
        
        /// <remarks/>
        Top_Percentage,
        
        /// <remarks/>
        Bottom_Percentage,
    }
}
