/*
 * Maps a strategy builder info object to XML in its own namespace, adding only a Path string and
 * custom properties.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/strategybuilder")]
public class StrategyBuilder : InfoObject
{
    public System.String Path = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
