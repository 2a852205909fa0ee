namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public enum ConditionOperator {
        
        /// <remarks/>
        Equal,
        
        /// <remarks/>
        NotEqual,
        
        /// <remarks/>
        Greater,
        
        /// <remarks/>
        GreaterOrEqual,
        
        /// <remarks/>
        Less,
        
        /// <remarks/>
        LessOrEqual,
        
        /// <remarks/>
        InList,
        
        /// <remarks/>
        NotInList,
    }
}
