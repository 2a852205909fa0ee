/*
 * Maps Webi processing settings, which extend DocumentProcessingInfo, and their nested format,
 * prompt, data provider and precache types to XML in the webi namespace. WebiProcessingInfo holds
 * universe IDs, a timestamp, flags, locales, prompts with their values and data providers,
 * precache output types with locales, and the viewing server group choice. Optional value fields
 * are sent only when their Specified flag is true. The processing info, prompts, data providers
 * and precache entries each keep unmatched child elements in an Any array.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webi")]
public class WebiProcessingInfo : DocumentProcessingInfo
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Universe", IsNullable=false)]
    public System.String[] Universes = null;
    
    /// <summary>
    /// Defaults to DateTime.MinValue, which stays out of the XML unless
    /// LastFileUpdateTimeStampSpecified is set.
    /// </summary>
    public System.DateTime LastFileUpdateTimeStamp = new System.DateTime();
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean LastFileUpdateTimeStampSpecified = false;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.WebiFormatOptions WebiFormatOptions = null;
    
    public System.Boolean RefreshOnOpen = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean RefreshOnOpenSpecified = false;
    
    public System.Boolean PromptOnDemandViewing = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PromptOnDemandViewingSpecified = false;
    
    public System.Boolean PreCacheXLSEnabled = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PreCacheXLSEnabledSpecified = false;
    
    public System.Boolean PreCacheHTMLEnabled = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PreCacheHTMLEnabledSpecified = false;
    
    public System.Boolean PreCachePDFEnabled = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PreCachePDFEnabledSpecified = false;
    
    public System.String ContentLocale = null;
    
    public System.String UserInputLocaleName = null;
    
    /// <summary>
    /// Has no Specified flag, so it is always written. It is stored apart from Prompts, and nothing
    /// here derives it from whether that array has entries.
    /// </summary>
    public System.Boolean HasPrompts = false;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Prompt", IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.WebiPrompt[] Prompts = null;
    
    /// <summary>
    /// Each item takes its type name PrecacheType as its element name and pairs an output type with
    /// the locales it applies to.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.PrecacheType[] PrecacheTypes = null;
    
    public System.String UpdateObject = null;
    
    /// <summary>
    /// Holds the enum's zero member until set and is written only when
    /// ViewingServerGroupChoiceSpecified is true; ViewingServerGroup is a separate string, and no
    /// link between the two is enforced here.
    /// </summary>
    public BusinessObjects.DSWS.BIPlatform.Desktop.ServerGroupChoiceEnum ViewingServerGroupChoice;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean ViewingServerGroupChoiceSpecified = false;
    
    public System.String ViewingServerGroup = null;
    
    /// <summary>
    /// Collects child elements that match no field here or in DocumentProcessingInfo and writes
    /// them back, so unrecognised content is not lost when the object is read and then written
    /// again.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webi")]
public class WebiFormatOptions
{
    public BusinessObjects.DSWS.BIPlatform.Desktop.WebiFormatEnum Format;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean FormatSpecified = false;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webi")]
public class WebiPrompt
{
    public System.String Name = null;
    
    /// <summary>
    /// Values and Indexes are separate arrays, and nothing here requires them to have the same
    /// length.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
    public System.String[] Values = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Index", IsNullable=false)]
    public System.String[] Indexes = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Desktop.DataProvider[] DataProviders = null;
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webi")]
public class DataProvider
{
    public System.String Name = null;
    
    public System.String ID = null;
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/webi")]
public class PrecacheType
{
    public BusinessObjects.DSWS.BIPlatform.Desktop.WebiPrecacheOutputTypeEnum OutputType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean OutputTypeSpecified = false;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Locale", IsNullable=false)]
    public System.String[] Locales = null;
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

}
