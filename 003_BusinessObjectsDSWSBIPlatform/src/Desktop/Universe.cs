/*
 * Maps a universe info object to XML. It holds file properties, ordered user group IDs, core and
 * derived universe lists, linked Webi document IDs, identifier and comment strings, a revision
 * number, a lock holder, file and short names, and data connection IDs.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform;
namespace BusinessObjects.DSWS.BIPlatform.Desktop{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/universe")]
public class Universe : InfoObject
{
    public BusinessObjects.DSWS.BIPlatform.Desktop.FileProperties FileProperties = null;
    
    /// <summary>
    /// XmlSerializer keeps array order in both directions, so entries keep their positions through
    /// a round trip.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("UserGroup", IsNullable=false)]
    public System.String[] UserGroupOrderedIDs = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CoreUniverse", IsNullable=false)]
    public System.String[] CoreUniverses = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("WebiDocID", IsNullable=false)]
    public System.String[] Webis = null;
    
    public System.String E65RepositoryName = null;
    
    public System.String E65Cuid = null;
    
    public System.String E65Comment = null;
    
    public System.String UpdateObject = null;
    
    public System.String E65Id = null;
    
    /// <summary>
    /// Zero is both the default and a real revision, so only RevisionNumberSpecified decides
    /// whether the element is sent.
    /// </summary>
    public System.Int32 RevisionNumber = 0;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Boolean RevisionNumberSpecified = false;
    
    public System.String LockerCUID = null;
    
    public System.String Filename = null;
    
    public System.String ShortName = null;
    
    public System.String AndOrOption = null;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("DataConnection", IsNullable=false)]
    public System.String[] DataConnections = null;
    
    /// <summary>
    /// The item element name is Deriveduniverse with a lowercase u, and it must match exactly
    /// because XML names are case-sensitive.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Deriveduniverse", IsNullable=false)]
    public System.String[] DerivedUniverses = null;
    
    public BusinessObjects.DSWS.BIPlatform.Desktop.CustomProperties CustomProperties = null;
}

}
