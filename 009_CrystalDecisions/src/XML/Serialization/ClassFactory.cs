/*
 * Maps the class names written in XML "class" attributes to types of this assembly and creates
 * instances of them. The map is built once, on first use. Each type is keyed by its full name with
 * '+' turned to '.', and also by its XMLMappingAttribute name where that key is still free.
 */
namespace CrystalDecisions.XML.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using CrystalDecisions.Java.XML.SAX;

    /// <summary>Creates the object an element names in its "class" attribute.</summary>
    public static class ClassFactory
    {
        /// <summary>
        /// Null until Classes is first read; after that it holds the map for the process's
        /// lifetime.
        /// </summary>
        private static Dictionary<string, Type> classes;

        private static Dictionary<string, Type> Classes
        {
            get
            {
                if (classes == null)
                {
                    Dictionary<string, Type> found = new Dictionary<string, Type>();
                    foreach (Type type in typeof(ClassFactory).Assembly.GetTypes())
                    {
                        // A type's full name always takes its key, even over a mapping name added
                        // earlier. The result therefore depends on the order GetTypes returns.
                        found[XMLConverter.GetXMLFromClassName(type.FullName)] = type;
                        XMLMappingAttribute mapping = (XMLMappingAttribute)Attribute.GetCustomAttribute(type, typeof(XMLMappingAttribute), false);
                        // A mapping name never replaces a key that already exists.
                        if (mapping != null && !found.ContainsKey(mapping.Name))
                            found[mapping.Name] = type;
                    }
                    classes = found;
                }
                return classes;
            }
        }

        public static Type GetClass(string name)
        {
            Type type;
            // A null name gives null without reaching the dictionary, which would throw on a null
            // key.
            return name != null && Classes.TryGetValue(name, out type) ? type : null;
        }

        /// <summary>
        /// A new object of the class the attributes name, or null when they name none. loaded[0]
        /// is left false: the reader fills the object from the element's children.
        /// </summary>
        public static object CreateObject(IAttributes attrs, XMLSerializationContext ctxt, bool[] loaded)
        {
            if (loaded != null && loaded.Length > 0)
                loaded[0] = false;
            string name = attrs == null ? null : attrs.GetValue(XMLWriter.CLASS_ATTRIBUTE);
            if (name == null)
                return null;
            Type type = GetClass(name);
            // The exception has no locator, so its message has no line or column.
            if (type == null)
                throw new Java.XML.SAX.SAXParseException("Unknown class " + name, null);
            // Non-public parameterless constructors are allowed too. Without one, Activator throws
            // MissingMethodException.
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[0], null);
        }
    }
}
