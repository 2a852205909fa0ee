namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public enum FilterOperator {
        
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
        Between,
        
        /// <remarks/>
        NotBetween,
        
        /// <remarks/>
        InList,
        
        /// <remarks/>
        NotInList,
        
        /// <remarks/>
        IsNull,
        
        /// <remarks/>
        IsNotNull,
        
        /// <remarks/>
        Like,
        
        /// <remarks/>
        NotLike,
        
        /// <remarks/>
        Both,
        
        /// <remarks/>
        Except,
    }
}
