/*
 * Extends IXMLSerializable with a generic hook that receives an element's name, raw character
 * array, attributes and a typed state dictionary, and returns a bool.
 */
namespace CrystalDecisions.XML.Serialization
{
    using CrystalDecisions.Java.XML.SAX;
    using System;
    using System.Collections.Generic;


    public interface IAdvancedXMLSerializable : IXMLSerializable
    {
        bool ReadElementCharacters<ObjStateKey, ObjStateValue>(String eleName, char[] ch, IAttributes attrs, IDictionary<ObjStateKey, ObjStateValue> objState);
    }
}
