/*
 * Writes the model's XML through an XmlWriter with no XML declaration, leaving the caller's
 * TextWriter open. Start and end calls must nest, because each end closes the innermost open
 * element. Output may stay buffered until Flush.
 */
namespace CrystalDecisions.XML.Serialization
{
    using System;
    using System.IO;
    using System.Xml;
    using CrystalDecisions.Java.Util;

    /// <summary>
    /// Writes the model classes' XML. An object element names the class it holds in its
    /// "class" attribute, so the reader can create it again; a null object or text is written as
    /// nothing.
    /// </summary>
    public class XMLWriter
    {
        public const string CLASS_ATTRIBUTE = "class";
        public const string VERSION_ATTRIBUTE = "version";

        private readonly XmlWriter writer;

        public XMLWriter(TextWriter textWriter)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.CloseOutput = false;
            writer = XmlWriter.Create(textWriter, settings);
        }

        public void WriteStartElement(string tag, Properties attrs)
        {
            writer.WriteStartElement(tag);
            if (attrs != null)
                foreach (System.Collections.Generic.KeyValuePair<object, object> attr in attrs)
                    writer.WriteAttributeString(attr.Key.ToString(), attr.Value == null ? "" : attr.Value.ToString());
        }

        public void WriteEndElement(string tag)
        {
            // The tag is not checked; the innermost open element is closed.
            writer.WriteEndElement();
        }

        public void WriteStartObjectElement(string tag, string version, object obj, XMLSerializationContext ctxt)
        {
            Properties attrs = new Properties();
            // The same conversion ClassFactory keys its map by, so the reader can find the type
            // again. A null obj throws here.
            attrs[CLASS_ATTRIBUTE] = XMLConverter.GetXMLFromClassName(obj.GetType().FullName);
            attrs[VERSION_ATTRIBUTE] = version;
            WriteStartElement(tag, attrs);
        }

        public void WriteObjectElement(IXMLSerializable obj, string tag, XMLSerializationContext ctxt)
        {
            if (obj != null)
                obj.Save(this, tag, ctxt);
        }

        public void WriteTextElement(string tag, string value, Properties attrs)
        {
            // A null value writes no element at all, while an empty string writes an empty
            // element.
            if (value == null)
                return;
            WriteStartElement(tag, attrs);
            writer.WriteString(value);
            writer.WriteEndElement();
        }

        public void WriteBooleanElement(string tag, bool value, Properties attrs)
        {
            // Writes "true" or "false", which XMLConverter.GetBooleanValue reads back.
            WriteTextElement(tag, XMLConverter.GetXMLValue(value), attrs);
        }

        public void WriteIntElement(string tag, int value, Properties attrs)
        {
            // Written culture-invariant, so for example -1234 is written as "-1234" with no group
            // separators, and XMLConverter.GetInt can read it back.
            WriteTextElement(tag, value.ToString(System.Globalization.CultureInfo.InvariantCulture), attrs);
        }

        /// <summary>An enum is written by its member name.</summary>
        public void WriteEnumElement(string tag, object value, Properties attrs)
        {
            // Combined flags are written as names joined by ", ". A value with no member is
            // written as its number.
            WriteTextElement(tag, value == null ? null : value.ToString(), attrs);
        }

        public void Flush()
        {
            // Flushes buffered output to the TextWriter without closing it.
            writer.Flush();
        }
    }
}
