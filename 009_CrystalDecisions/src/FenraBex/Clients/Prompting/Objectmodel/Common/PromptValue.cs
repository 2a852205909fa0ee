/*
 * Holds a prompt's list of values and the fixed set of types those values can have.
 * PromptValueList is a ClonableList that reads and writes its items as "Value" XML elements in
 * place of the base class's "Element" tag, and prints as a parenthesized, space-separated list.
 * PromptValueType is a closed set of shared instances keyed by an integer code; FromInt reaches
 * them by code and From_string by type name, and instances compare by code.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.XML.Serialization;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using Constants = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants;
namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
	public class PromptValueList : ClonableList<IPromptValue>, IPromptValue_Constants.IPromptValueList
	{
		/// <summary>
		/// The same tag is used when saving items and when choosing which parsed children to keep,
		/// so reading and writing match.
		/// </summary>
		private readonly string XML_PARAMETERVALUES_VALUE;
		
		public PromptValueList()
		{
			XML_PARAMETERVALUES_VALUE = "Value";
		}

		public PromptValueList(IList<IPromptValue> promptValueList) : base(promptValueList)
		{
			XML_PARAMETERVALUES_VALUE = "Value";
		}
		
		/// <summary>
		/// Replaces the contents in place; a null argument just empties the list.
		/// </summary>
		public virtual void Set(IList<IPromptValue> promptValueList)
		{
			this.Clear();
			if (promptValueList != null)
			{
				this.AddRange(promptValueList);
			}
		}
		
		/// <summary>
		/// Shallow copy: the new list holds the same IPromptValue instances, so a change to a value
		/// object shows in both lists.
		/// </summary>
		public virtual IPromptValue_Constants.IPromptValueList Copy()
		{
			return new PromptValueList(this);
		}
		

		//XML Serialization stuffs
		public override object CreateMember(string eleName, Java.XML.SAX.IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] bLoaded)
		{
			// ClassFactory builds every child, but only those tagged "Value" with a non-null
			// result are appended; the created object is returned to the serializer either way.
			object result = ClassFactory.CreateObject(attrs, ctxt, bLoaded);
			if (eleName.Equals(XML_PARAMETERVALUES_VALUE))
			{
                if (result != null)
                    Add(result as IPromptValue);
			}
			return result;
		}
		
		/// <summary>
		/// Nothing happens at element boundaries or for text content; items arrive only through
		/// CreateMember.
		/// </summary>
		public override void EndElement(string eleName, IDictionary<object, object> objState)
		{
		}
		
		public override void ReadElement(string eleName, string sVal, Java.XML.SAX.IAttributes attrs, IDictionary<object, object> objState)
		{
		}
		
		/// <summary>
		/// The root element name comes from the runtime class name, so a subclass is written under
		/// its own tag.
		/// </summary>
		public override void Save(XMLWriter writer, XMLSerializationContext ctxt)
		{
			string key;
			key = XML.Serialization.XMLConverter.GetXMLFromClassName(GetType().FullName);
			Java.Util.Properties p = SerializationHelper.GetHeaderAttributes(key);
			writer.WriteStartElement(key, p);

			SaveContents(writer, ctxt);

			writer.WriteEndElement(key);
		}
		
		/// <param name="sTag">Tag for writing the list
		/// </param>
		public override void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt)
		{
			// Used when the list is a member of another object: the caller supplies the tag, and
			// the contents are written as in the other overload.
			writer.WriteStartObjectElement(sTag, "2", this, ctxt);
			SaveContents(writer, ctxt);
			writer.WriteEndElement(sTag);
		}
		
		public override void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
		{
			// Each item must implement IXMLSerializable; otherwise the as cast yields null and the
			// call throws NullReferenceException.
			for (int i = 0, size = Count; i < size; i++)
			{
				(this[i] as IXMLSerializable).Save(writer, XML_PARAMETERVALUES_VALUE, ctxt);
			}
		}
		
		public override void StartElement(string eleName, IDictionary<object, object> objState, Java.XML.SAX.IAttributes attrs)
		{
		}
		
		/// <summary>
		/// Example: items A, B and C print as "(A B C)", and an empty list prints "()"; each item
		/// is appended through its own ToString.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder buff;
			
			buff = new System.Text.StringBuilder();
			buff.Append("(");
			for (int i = 0; i < Count; i++)
			{
				if (i > 0)
					buff.Append(" ");
				buff.Append(this[i]);
			}
			buff.Append(")");
			
			return buff.ToString();
		}
	}
	public sealed class PromptValueType
    {
		/// <summary>
		/// Shared instances for the seven known codes; FromInt returns these same objects, so
		/// reference comparison works for them.
		/// </summary>
		public static readonly PromptValueType number = new PromptValueType(_number);
		public static readonly PromptValueType currency = new PromptValueType(_currency);
		public static readonly PromptValueType boolean = new PromptValueType(_booleanValue);
		public static readonly PromptValueType date = new PromptValueType(_date);
		public static readonly PromptValueType stringType = new PromptValueType(_string);
		public static readonly PromptValueType dateTime = new PromptValueType(_dateTime);
		public static readonly PromptValueType time = new PromptValueType(_time);
		
        public const int _number = 0;
        public const int _currency = 1;
        public const int _booleanValue = 2;
        public const int _date = 3;
        public const int _string = 4;
        public const int _dateTime = 5;
        public const int _time = 6;

        /// <summary>The same codes under the names the switch statements use.</summary>
        public const int ID_NUMBER_TYPE = _number;
        public const int ID_CURRENCY_TYPE = _currency;
        public const int ID_BOOLEAN_TYPE = _booleanValue;
        public const int ID_DATE_TYPE = _date;
        public const int ID_STRING_TYPE = _string;
        public const int ID_DATETIME_TYPE = _dateTime;
        public const int ID_TIME_TYPE = _time;
		
		private readonly int intVal;
		
		private PromptValueType(int intVal)
		{
			this.intVal = intVal;
		}


	    /// <summary>
	    /// Codes outside 0 to 6 are not rejected: each call builds a new instance, which Equals
	    /// treats as equal to any other with the same code, but whose ToString returns null.
	    /// </summary>
	    public static PromptValueType FromInt(int i)
        {
            switch (i)
            {
                case 0:
                    return number;

                case 1:
                    return currency;

                case 2:
                    return boolean;

                case 3:
                    return date;

                case 4:
                    return stringType;

                case 5:
                    return dateTime;

                case 6:
                    return time;

                default:
                    return new PromptValueType(i);
            }
        }
		
		/// <summary>
		/// Matching ignores case under the invariant culture. "Number", "TIMESTAMP", "DOUBLE",
		/// "FLOAT" and "INT" all give number, and "DateTime" and "Date_Time" give dateTime. Any
		/// other name throws ReportSDKIndexOutOfBoundsException carrying the input; a null name
		/// throws NullReferenceException at the first comparison.
		/// </summary>
		public static PromptValueType From_string(string sVal)
		{
			if (sVal.Equals("Number", System.StringComparison.InvariantCultureIgnoreCase) ||
				sVal.Equals("TIMESTAMP", System.StringComparison.InvariantCultureIgnoreCase) ||
				sVal.Equals("DOUBLE", System.StringComparison.InvariantCultureIgnoreCase) ||
				sVal.Equals("FLOAT", System.StringComparison.InvariantCultureIgnoreCase) ||
				sVal.Equals("INT", System.StringComparison.InvariantCultureIgnoreCase))
				return number;
			else
				if (sVal.Equals("Currency", System.StringComparison.InvariantCultureIgnoreCase))
				return currency;
			else
				if (sVal.Equals("Boolean", System.StringComparison.InvariantCultureIgnoreCase))
				return boolean;
			else
				if (sVal.Equals("Date", System.StringComparison.InvariantCultureIgnoreCase))
				return date;
			else
				if (sVal.Equals("String", System.StringComparison.InvariantCultureIgnoreCase))
				return stringType;
			else
				if (sVal.Equals("DateTime", System.StringComparison.InvariantCultureIgnoreCase) ||
					sVal.Equals("Date_Time", System.StringComparison.InvariantCultureIgnoreCase))
				return dateTime;
			else
				if (sVal.Equals("Time", System.StringComparison.InvariantCultureIgnoreCase))
				return time;

			throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIndexOutOfBoundsException("CRSDK00001566", "value type is [" + sVal + "]");
		}
		
		public int Value()
		{
			return intVal;
		}

		/// <summary>
		/// From_string accepts every name returned here, so for the seven known codes ToString
		/// followed by From_string gives back the same instance.
		/// </summary>
		public override string ToString()
		{
			switch (intVal)
			{
				case _number:  return "Number";
				case _currency:  return "Currency";
				case _booleanValue:  return "Boolean";
				case _date:  return "Date";
				case _string:  return "String";
				case _dateTime:  return "DateTime";
				case _time:  return "Time";
			}
			return null;
		}
		
		/// <summary>
		/// The hash is the code itself, matching Equals, which compares only the code.
		/// </summary>
		public override int GetHashCode()
		{
			return intVal;
		}
		
		/// <summary>
		/// this == obj is a reference check, since the class defines no operator; two separately
		/// built instances with code 9 are still equal here.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj)
				return true;
			if (obj == null)
				return false;
			if (GetType() != obj.GetType())
				return false;
			
			PromptValueType other = (PromptValueType) obj;
			if (intVal != other.intVal)

				return false;
			return true;
		}
	}
}
