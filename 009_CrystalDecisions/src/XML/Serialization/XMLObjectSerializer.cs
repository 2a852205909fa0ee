/*
 * Load registers the serializer as its own content handler and runs XMLReader over the text. It
 * rebuilds the objects with a stack that has one frame for each open element. Each element event
 * goes to the object that the innermost frame targets. Save only calls the object's own Save
 * through an XMLWriter and flushes it.
 */
namespace CrystalDecisions.XML.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using CrystalDecisions.Java.XML.SAX;

    /// <summary>
    /// Saves an object as XML through its own Save, and loads it back: the root element's class
    /// is created, and each child element is handed to the object it stands in. A child with a
    /// "class" attribute is created through CreateMember and filled from its own children, after
    /// which the parent's EndElement runs; a child with only text goes to ReadElement; a child
    /// with plain children groups them for the same object and ends with its EndElement.
    /// </summary>
    public class XMLObjectSerializer : IContentHandler
    {
        /// <summary>
        /// One open element. Target and State are the object receiving events and its scratch
        /// dictionary. IsObject marks a class-attributed element, HasChildren records that a child
        /// element began, and Text gathers its character data.
        /// </summary>
        private class Frame
        {
            public string Tag;
            public IXMLSerializable Target;
            public IDictionary<object, object> State;
            public IAttributes Attrs;
            public bool IsObject, HasChildren;
            public readonly StringBuilder Text = new StringBuilder();
        }

        private readonly XMLSerializationContext context;
        private readonly Stack<Frame> frames = new Stack<Frame>();
        private ILocator locator;
        private object root;

        public XMLObjectSerializer()
            : this(new XMLSerializationContext())
        {
        }

        public XMLObjectSerializer(XMLSerializationContext context)
        {
            this.context = context;
        }

        public void Save(IXMLSerializable obj, TextWriter textWriter)
        {
            XMLWriter writer = new XMLWriter(textWriter);
            obj.Save(writer, context);
            writer.Flush();
        }

        public object Load(TextReader textReader)
        {
            // Cleared so the serializer can be reused. root is set by the first StartElement.
            root = null;
            frames.Clear();
            XMLReader reader = new XMLReader();
            reader.ContentHandler = this;
            reader.Parse(textReader);
            return root;
        }

        public void SetDocumentLocator(Locator locator) { this.locator = locator; }

        public void StartDocument() { }

        public void EndDocument() { }

        public void ProcessingInstruction(String target, String data) { }

        public void StartPrefixMapping(string prefix, string uri) { }

        public void EndPrefixMapping(string prefix) { }

        public void SkippedEntity(String name) { }

        public void IgnorableWhitespace(char[] ch, int start, int end) { }

        public void Characters(char[] ch, int start, int end)
        {
            // Text outside the root is ignored. All text pieces of one element are joined. The
            // third argument is treated as an end index, which equals the length because XMLReader
            // always starts at 0.
            if (frames.Count > 0)
                frames.Peek().Text.Append(ch, start, end - start);
        }

        public void StartElement(String namespaceURI, String localName, String rawName, IAttributes atts)
        {
            bool[] loaded = new bool[1];
            if (frames.Count == 0)
            {
                root = ClassFactory.CreateObject(atts, context, loaded);
                if (root == null)
                    throw new SAXParseException("The root element " + rawName + " names no class", locator);
                // A root that is not IXMLSerializable gets a null target. Its subtree is then
                // skipped, but the object is still returned.
                frames.Push(new Frame { Tag = rawName, Target = root as IXMLSerializable, State = new Dictionary<object, object>(), Attrs = atts, IsObject = true });
                return;
            }
            Frame parent = frames.Peek();
            parent.HasChildren = true;
            // No target means this subtree is being skipped. The pushed frame has no target
            // either, so every descendant is skipped too.
            if (parent.Target == null)
            {
                frames.Push(new Frame { Tag = rawName, Attrs = atts });
                return;
            }
            // The parent hears of the child before anything is created for it.
            parent.Target.StartElement(rawName, parent.State, atts);
            if (atts.GetValue(XMLWriter.CLASS_ATTRIBUTE) != null)
            {
                object member = parent.Target.CreateMember(rawName, atts, context, parent.State, loaded);
                // When CreateMember sets loaded[0] true, the member counts as complete and its
                // children are skipped. Each new object gets its own state dictionary.
                frames.Push(new Frame { Tag = rawName, Target = loaded[0] ? null : member as IXMLSerializable, State = new Dictionary<object, object>(), Attrs = atts, IsObject = true });
            }
            else
                frames.Push(new Frame { Tag = rawName, Target = parent.Target, State = parent.State, Attrs = atts });
        }

        public void EndElement(String namespaceURI, String localName, String rawName)
        {
            Frame frame = frames.Pop();
            // Nothing is reported when the root itself closes.
            if (frames.Count == 0)
                return;
            Frame parent = frames.Peek();
            if (parent.Target == null)
                return;
            // For example, <m class="X">…</m> or <g><n>1</n></g> end with EndElement on the
            // parent. <n>5</n> goes to ReadElement("n", "5", attrs, state).
            if (frame.IsObject || frame.HasChildren)
                parent.Target.EndElement(rawName, parent.State);
            else
                parent.Target.ReadElement(rawName, frame.Text.ToString(), frame.Attrs, parent.State);
        }
    }
}
