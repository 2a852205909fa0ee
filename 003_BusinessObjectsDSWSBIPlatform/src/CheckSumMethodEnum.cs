/*
 * Checksum method choices, serialized by member name; an unassigned field of this type holds NONE.
 */
using System.Xml.Serialization;

namespace BusinessObjects.DSWS.BIPlatform{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
public enum CheckSumMethodEnum
{
    NONE,
    
    BYTECOUNT,
    
    SIMPLE,
    
    MD5,
}

}
