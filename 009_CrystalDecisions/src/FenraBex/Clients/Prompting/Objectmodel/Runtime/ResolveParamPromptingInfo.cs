/*
 * Holds prompt value lists keyed by prompt UUID, together with a resolve type, and writes and
 * reads itself as XML. When built from prompts, it copies each prompt's current values under that
 * prompt's UUID. On write, SaveContents emits the resolve type and then, for each entry, a key
 * element followed by a value element. On read, ReadElement and CreateMember are called per
 * element. A parsed key and a created value are held in two fields until both are present and are
 * then stored as one entry, so each key must arrive before its value.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.Java.Util;
using CrystalDecisions.Java.XML.SAX;
using CrystalDecisions.XML.Serialization;

namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime
{
    [Serializable]
    public class ResolveParamPromptingInfo : Dictionary<Guid, IPromptValue_Constants.IPromptValueList>, IPromptValue_Constants.IPromptUUIDToValuesMap, IXMLSerializable
	{
		public enum ResolveType
		{
			setReportValues, setPersonalizedValues
		}
		
		private const string XML_RESOLVE_TYPE = "resolveType";
		private const string XML_PROMPTUUIDTOVALUEMAP_KEY = "key";
		private const string XML_PROMPTUUIDTOVALUEMAP_VALUE = "value";

		
		
		private ResolveParamPromptingInfo.ResolveType resolveType;
		/// <summary>
		/// Key read from the most recent key element, waiting for its value; Guid.Empty means no
		/// key is pending, so an entry whose key is the empty Guid is never stored while reading.
		/// </summary>
		private Guid key;
		/// <summary>
		/// Value created from the most recent value element, waiting to be paired with key; null
		/// means none is pending.
		/// </summary>
		private IPromptValue_Constants.IPromptValueList value_ren;
		
		
        public ResolveParamPromptingInfo()
            : base()
		{
            // An instance created for reading starts as setReportValues until a resolveType
            // element overrides it.
            this.resolveType = ResolveType.setReportValues;
            this.key = Guid.Empty;
            this.value_ren = null;

		}
        public ResolveParamPromptingInfo(ResolveType resolveType, ICollection<IPromptInfo> prompts)
            : base()
        {
            this.resolveType = ResolveType.setReportValues;
            this.key = Guid.Empty;
            this.value_ren = null;
            
            this.resolveType = resolveType;
            foreach (IPromptInfo prompt in prompts)
            {
                // Dictionary.Add throws ArgumentException if two prompts share a UUID.
                base.Add(prompt.UUID, prompt.CurrentValues);
            }
        }

        public ResolveParamPromptingInfo.ResolveType ResolveTypeEnum
		{
			get
			{
				return this.resolveType;
			}
		}

		
		//
		// SERIALIZATION SUPPORT
		//

		public virtual object CreateMember(string eleName, IAttributes attrs, XMLSerializationContext ctxt, IDictionary<Object, Object> objState, bool[] loaded)
		{
			
			object result = ClassFactory.CreateObject(attrs, ctxt, loaded);

			// Only value elements are kept for pairing; any other created member is returned
			// without being stored here.
			if (eleName.Equals(XML_PROMPTUUIDTOVALUEMAP_VALUE)) this.value_ren = (IPromptValue_Constants.IPromptValueList) result;
            // Once both halves are present, the pair is added and both fields are reset so the
            // next pair starts clean; a key read a second time makes Add throw.
            if (this.key != Guid.Empty && this.value_ren != null)
            {
                base.Add(key, value_ren);
                this.key = Guid.Empty;
                this.value_ren = null;
            }
			return result;
		}

		public virtual void EndElement(string eleName, IDictionary<Object, Object> objState)
		{			
		}

		public virtual void ReadElement(string eleName, string val, IAttributes attrs, IDictionary<Object, Object> objState)
		{
			// Enum.Parse needs a member name such as the one SaveContents writes, and new Guid
			// throws FormatException on malformed text.
			if (eleName.Equals(XML_RESOLVE_TYPE)) this.resolveType = (ResolveParamPromptingInfo.ResolveType) Enum.Parse(typeof(ResolveParamPromptingInfo.ResolveType), val);
            else if (eleName.Equals(XML_PROMPTUUIDTOVALUEMAP_KEY)) this.key = new Guid(val);
        }

		public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt)
		{
			// The element name comes from the runtime type's full name, so a subclass is written
			// under its own name.
			string xmlNodeName = XMLConverter.GetXMLFromClassName(this.GetType().FullName);
			Properties headerAttributes = SerializationHelper.GetHeaderAttributes(xmlNodeName);
			writer.WriteStartElement(xmlNodeName, headerAttributes);
			
			this.SaveContents(writer, ctxt);
			
			writer.WriteEndElement(xmlNodeName);
		}

		public virtual void Save(XMLWriter writer, string tag, XMLSerializationContext ctxt)
		{
            // Writes under a tag chosen by the caller instead of the name derived from the class;
            // the body is the same as in the other Save.
            writer.WriteStartObjectElement(tag, "2", this, ctxt);

            this.SaveContents(writer, ctxt);
			
			writer.WriteEndElement(tag);
		}

		public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
		{		
			writer.WriteEnumElement(XML_RESOLVE_TYPE, this.resolveType, null);

            // Entries are first copied to a list and then written, each key before its value,
            // which is the order CreateMember relies on when reading back.
            List<KeyValuePair<Guid, IPromptValue_Constants.IPromptValueList>> items = new List<KeyValuePair<Guid, IPromptValue_Constants.IPromptValueList>>();
            IPromptValue_Constants.IPromptValueList value;
            foreach (Guid key in base.Keys)
            {
                value = base[key];
                KeyValuePair<Guid, IPromptValue_Constants.IPromptValueList> kvp = new KeyValuePair<Guid, IPromptValue_Constants.IPromptValueList>(key, value);
                items.Add(kvp);
            }
            foreach (KeyValuePair<Guid, IPromptValue_Constants.IPromptValueList> item in items)
			{
                writer.WriteTextElement(XML_PROMPTUUIDTOVALUEMAP_KEY, item.Key.ToString(), (Properties)null);
                writer.WriteObjectElement(item.Value, XML_PROMPTUUIDTOVALUEMAP_VALUE, ctxt);
			}

		}
				
		public virtual void StartElement(string eleName, IDictionary<Object, Object> objState, IAttributes attrs)
		{
		}
		
	

        /// <summary>
        /// Folds the resolve type into the base hash as 31 * baseHash + resolveTypeHash; Equals
        /// checks the same two parts, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int result = base.GetHashCode();
            result = prime * result + resolveType.GetHashCode();
            return result;
        }
		
		/// <summary>
		/// Passes only when the base comparison and the resolve types both agree; the exact type
		/// check keeps a subclass instance from comparing equal to this class.
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
			if (!base.Equals(obj)) return false;
			if (GetType() != obj.GetType()) return false;
			ResolveParamPromptingInfo other = (ResolveParamPromptingInfo)obj;
            if (!resolveType.Equals(other.resolveType)) return false;
			return true;
		}

	}//class ResolveParamPromptingInfo
}//namespace
