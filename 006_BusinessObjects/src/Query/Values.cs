namespace BusinessObjects.Query {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://query.businessobjects.com/2005")]
    public class Values : Operand {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FreeValue")]
        public string[] FreeValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValueFromLov")]
        public ValueFromLov[] ValueFromLov;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NativeFreeValue", Namespace="http://query.businessobjects.com/2007/06/01", IsNullable=true)]
        public object[] NativeFreeValue;
    }
}
