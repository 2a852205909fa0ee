namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class Rank : ConditionBase {
        
        /// <remarks/>
        public QueryObject FilteredObject;
        
        /// <remarks/>
        public QueryObject BasedOnObject;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForEachObject")]
        public QueryObject[] ForEachObject;
        
        /// <remarks/>
        public QueryCondition QueryCondition;
        
        /// <remarks/>
        public Prompt PromptSize;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PromptSizeActive;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Size;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Podium Podium;
    }
}
