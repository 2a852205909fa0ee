/*
 * Contract for objects read and written by the XML serialization layer. Reading goes element by
 * element through StartElement, CreateMember, ReadElement and EndElement. Each is keyed by element
 * name and receives an objState dictionary, which gives an implementation a place to keep state
 * between those calls. Writing goes through the two Save overloads, one of which takes an explicit
 * tag, and through SaveContents.
 */
namespace CrystalDecisions.XML.Serialization
{
    using CrystalDecisions.Java.XML.SAX;
    using System.Collections.Generic;
    using System;
    using CrystalDecisions.FenraBex.Common.Value;
    using System.Collections;
    using CrystalDecisions.FenraBex.Common;

    public interface IXMLSerializable
    {
        object CreateMember(String eleName, IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] bLoaded);

        void EndElement(String eleName, IDictionary<object, object> objState);

        void ReadElement(String eleName, String sVal, IAttributes attrs, IDictionary<object, object> objState);

        void Save(XMLWriter writer, XMLSerializationContext ctxt);

        void Save(XMLWriter writer, String sTag, XMLSerializationContext ctxt);

        void SaveContents(XMLWriter writer, XMLSerializationContext ctxt);

        void StartElement(String eleName, IDictionary<object, object> objState, IAttributes attrs);
    }
}
