/*
 * Maps SMTP delivery settings, which extend DestinationScheduleOptions, and their attachment
 * entries to XML in the smtp namespace. The settings cover credentials and authentication type,
 * server and port, sender and recipient addresses, subject, message, delimiter, password state
 * flags and attachments.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform.Desktop;
namespace BusinessObjects.DSWS.BIPlatform.Dest{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/smtp")]
public class SMTPScheduleOptions : DestinationScheduleOptions
{
    public System.String SMTPUserName = null;
    
    public System.String SMTPCredKey = null;
    
    public System.String SMTPPassword = null;
    
    public SMTPAuthenticationTypeEnum SMTPAuthenticationType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean SMTPAuthenticationTypeSpecified = false;
    
    public System.String DomainName = null;
    
    public System.String ServerName = null;
    
    /// <summary>
    /// Zero is the default, and the port is written only when PortSpecified is true, so an unset
    /// port sends no element.
    /// </summary>
    public System.Int32 Port = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean PortSpecified = false;
    
    public System.String SenderAddress = null;
    
    /// <summary>
    /// CCAddresses and ToAddresses both use Address as the item name and differ only in their
    /// wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
    public System.String[] CCAddresses = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
    public System.String[] ToAddresses = null;
    
    public System.String Subject = null;
    
    public System.String Message = null;
    
    public System.String Delimiter = null;
    
    /// <summary>
    /// SMTPPasswordNotEmpty and SMTPPasswordSet are flags separate from the SMTPPassword string,
    /// and nothing here sets them from it.
    /// </summary>
    public System.Boolean SMTPPasswordNotEmpty = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean SMTPPasswordNotEmptySpecified = false;
    
    public System.Boolean SMTPPasswordSet = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean SMTPPasswordSetSpecified = false;
    
    public System.Boolean AttachmentsEnabled = false;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean AttachmentsEnabledSpecified = false;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public BusinessObjects.DSWS.BIPlatform.Dest.Attachment[] Attachments = null;
    
    /// <summary>
    /// Keeps unmatched child elements so they survive being read and then written back.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/smtp")]
public class Attachment
{
    public System.String EmbedName = null;
    
    public System.String MimeType = null;
    
    /// <summary>
    /// Holds any attachment child elements other than EmbedName and MimeType.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any = null;
}

}
