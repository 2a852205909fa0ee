/*
 * Maps an SMTP destination info object to XML, holding its schedule options and custom properties.
 */
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform.Desktop;
namespace BusinessObjects.DSWS.BIPlatform.Dest{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/smtp")]
public class Smtp : InfoObject
{
    public BusinessObjects.DSWS.BIPlatform.Dest.SMTPScheduleOptions SMTPScheduleOptions = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
