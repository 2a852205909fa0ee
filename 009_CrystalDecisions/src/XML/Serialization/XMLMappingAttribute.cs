namespace CrystalDecisions.XML.Serialization
{
    using System;

    public enum XMLClassMappingTypes
    {
        XMLClassMappingType_NOTAPPLICABLE,
        XMLClassMappingType_MasterClass,
        XMLClassMappingType_AdapterClass,
    }

    /// <summary>The name a class or enum is written under in the XML, when it is not its own full name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface, Inherited = false)]
    public class XMLMappingAttribute : Attribute
    {
        public XMLMappingAttribute(string name)
            : this(name, XMLClassMappingTypes.XMLClassMappingType_NOTAPPLICABLE)
        {
        }

        public XMLMappingAttribute(string name, XMLClassMappingTypes mappingType)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
