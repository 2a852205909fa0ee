/*
 * Holds the options that steer a list-of-values data fetch: an optional filter tree and four
 * boolean switches. The same file defines the tree's leaf node (LOVFilter) and its branch node
 * (LOVCompoundFilter). All three types serialize the same way. Save writes a start element,
 * delegates the body to SaveContents, then closes the element. On reading, the XML reader calls
 * CreateMember for each nested object element and ReadElement for each simple-valued element. The
 * element names written by SaveContents must therefore match those tested in CreateMember and
 * ReadElement, or values are silently dropped on reload.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov {
	using System;
	using System.Collections.Generic;
	using System.Text;

	using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;

	using CrystalDecisions.Java.Util;
	using CrystalDecisions.XML.Serialization;
	using CrystalDecisions.Java.XML.SAX;

	using ILOVFilterExpression = ILOVDataFetchOptions_Constants.ILOVFilterExpression;
	using ILOVCompoundFilter = ILOVDataFetchOptions_Constants.ILOVCompoundFilter;
	using ILOVFilter = ILOVDataFetchOptions_Constants.ILOVFilter;
	using CompoundFilterType = ILOVDataFetchOptions_Constants.CompoundFilterType;
	using FilterType = ILOVDataFetchOptions_Constants.FilterType;



	/// <summary>
	/// This type contains serializable data object representing the data fetch options.
	/// </summary>
	/// <seealso cref = "ILOVDataFetchOptions"></seealso>
	[CrystalDecisions.XML.Serialization.XMLMappingAttribute("CrystalDecisions.FenraBex.Clients.Lov.LOVDataFetchOptions", CrystalDecisions.XML.Serialization.XMLClassMappingTypes.XMLClassMappingType_MasterClass)]
	public class LOVDataFetchOptions: ILOVDataFetchOptions, IXMLSerializable {

		/// <summary>
		/// These element names are shared by the writer (SaveContents) and the readers
		/// (CreateMember, ReadElement), so renaming one here changes both sides together.
		/// </summary>
		private const string XML_LOVDATAFETCHOPTIONS_FILTEREXPRESSION = "FilterExpression";
		private const string XML_LOVDATAFETCHOPTIONS_CASEINSENSITIVE = "CaseInsensitive";
		private const string XML_LOVDATAFETCHOPTIONS_FETCHLIVEDATA = "FetchLiveData";
		private const string XML_LOVDATAFETCHOPTIONS_IGNOREPREREQUISITES = "IgnorePrerequisites";
		private const string XML_LOVDATAFETCHOPTIONS_DELEGATEDSEARCH = "DelegatedSearch";

		/// <summary>
		/// Root of the filter tree: a single LOVFilter, a LOVCompoundFilter, or null for no
		/// filtering. Equals and GetHashCode treat null as a distinct value.
		/// </summary>
		private ILOVFilterExpression filterExpression;
		private bool caseInsensitive;
		private bool fetchLiveData;
		private bool ignorePrerequisites;
		private bool delegatedSearch;

		/// <summary>
		/// Explicitly gives the same values the fields would default to, so a fresh instance means
		/// no filter with every switch off.
		/// </summary>
		public LOVDataFetchOptions() {
			filterExpression = null;
			caseInsensitive = false;
			fetchLiveData = false;
			ignorePrerequisites = false;
			delegatedSearch = false;
		}

		public virtual ILOVFilterExpression FilterExpression {
			get { return filterExpression; }
			set { filterExpression = value; }
		}

		public virtual bool CaseInsensitive {
			get { return caseInsensitive; }
			set { caseInsensitive = value; }
		}

		public virtual bool FetchLiveData {
			get { return fetchLiveData; }
			set { fetchLiveData = value; }
		}
		
		/// <summary>
		/// Returns a flag indicating whether or not prerequisites have been turned off.
		/// </summary>
		public virtual bool IgnorePrerequisites {
			get { return ignorePrerequisites; }
			set { ignorePrerequisites = value; }
		}

		public virtual bool DelegatedSearch {
			get { return delegatedSearch; }
			set { delegatedSearch = value; }
		}

		/// <summary>
		/// Every nested object element is built by the class factory from its attributes and
		/// returned to the reader. Only the one named FilterExpression is kept as the filter root.
		/// A later FilterExpression element replaces an earlier one.
		/// </summary>
		public virtual object CreateMember(string eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded) {
			object member = ClassFactory.CreateObject(attrs, ctxt, loaded);
			
			if(eleName.Equals(XML_LOVDATAFETCHOPTIONS_FILTEREXPRESSION)) {
				filterExpression = (ILOVFilterExpression) member;
			}

			return member;
		}

		/// <summary>
		/// No per-element start or end handling is needed, because each value is assigned fully in
		/// CreateMember or ReadElement.
		/// </summary>
		public virtual void EndElement(string eleName, IDictionary<object, object> objState) {
		}

		/// <summary>
		/// Each boolean element is matched by exact, case-sensitive name and converted by
		/// XMLConverter. Unrecognised names are ignored, and a switch whose element is absent keeps
		/// its current value.
		/// </summary>
		public virtual void ReadElement(string eleName, string val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, IDictionary<object, object> objState)
		{
			if (eleName.Equals(XML_LOVDATAFETCHOPTIONS_CASEINSENSITIVE)) {
				caseInsensitive = XMLConverter.GetBooleanValue(val);
			} if (eleName.Equals(XML_LOVDATAFETCHOPTIONS_FETCHLIVEDATA)) {
				fetchLiveData = XMLConverter.GetBooleanValue(val);
			} if (eleName.Equals(XML_LOVDATAFETCHOPTIONS_IGNOREPREREQUISITES)) {
				ignorePrerequisites = XMLConverter.GetBooleanValue(val);
			} if (eleName.Equals(XML_LOVDATAFETCHOPTIONS_DELEGATEDSEARCH)) {
				delegatedSearch = XMLConverter.GetBooleanValue(val);
			}
		}

		/// <summary>
		/// Writes this object as a standalone root element whose name is derived from the class's
		/// full name and which carries the serializer's header attributes.
		/// </summary>
		public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt) {
			String eleName = XMLConverter.GetXMLFromClassName(this.GetType().FullName);
			CrystalDecisions.Java.Util.Properties p = SerializationHelper.GetHeaderAttributes(eleName);
			writer.WriteStartElement(eleName, p);
			SaveContents(writer, ctxt);
			writer.WriteEndElement(eleName);
		}

		/// <summary>
		/// Writes this object as a nested object element under the caller's tag. The body comes
		/// from SaveContents, so both Save overloads produce identical contents.
		/// </summary>
		public virtual void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt) {
			writer.WriteStartObjectElement(sTag, "2", this, ctxt);
			SaveContents(writer, ctxt);
			writer.WriteEndElement(sTag);
		}

		/// <summary>
		/// Order here is the element order in the output: the filter tree first, then the four
		/// booleans. Reading matches elements by name rather than by position.
		/// </summary>
		public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt) {
			writer.WriteObjectElement(filterExpression, XML_LOVDATAFETCHOPTIONS_FILTEREXPRESSION, ctxt);
			writer.WriteBooleanElement(XML_LOVDATAFETCHOPTIONS_CASEINSENSITIVE, caseInsensitive, null);
			writer.WriteBooleanElement(XML_LOVDATAFETCHOPTIONS_FETCHLIVEDATA, fetchLiveData, null);
			writer.WriteBooleanElement(XML_LOVDATAFETCHOPTIONS_IGNOREPREREQUISITES, ignorePrerequisites, null);
			writer.WriteBooleanElement(XML_LOVDATAFETCHOPTIONS_DELEGATEDSEARCH, delegatedSearch, null);
		}

		public virtual void StartElement(string eleName, IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs) {
		}
		
		/// <summary>
		/// Each field's hash is folded in as result = 31 * result + term, with true contributing
		/// 1231 and false 1237. For example, the first step gives 31 + 1231 = 1262 when
		/// CaseInsensitive is true and 1268 when false. The fields are the same five that Equals
		/// compares, so equal objects hash alike.
		/// </summary>
		public override int GetHashCode() {
			int prime = 31;
			int result = 1;
			result = prime * result + (caseInsensitive ? 1231 : 1237);
			result = prime * result + (fetchLiveData ? 1231 : 1237);
			result = prime * result + (filterExpression == null ? 0 : filterExpression.GetHashCode());
			result = prime * result + (ignorePrerequisites ? 1231 : 1237);
			result = prime * result + (delegatedSearch ? 1231 : 1237);
			return result;
		}

		/// <summary>
		/// Requires the exact same runtime type, so a subclass instance never equals a base
		/// instance. The filter tree is compared with its own Equals, which makes equality deep
		/// down the tree.
		/// </summary>
		public override bool Equals(object obj) {
            if (this == obj)
                return true;
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;
            LOVDataFetchOptions other = (LOVDataFetchOptions)obj;
            if (caseInsensitive != other.caseInsensitive)
                return false;
            if (fetchLiveData != other.fetchLiveData)
                return false;
            if (filterExpression == null)
            {
                if (other.filterExpression != null)
                    return false;
            }
            else if (!filterExpression.Equals(other.filterExpression))
                return false;
            if (ignorePrerequisites != other.ignorePrerequisites)
                return false;
            if (delegatedSearch != other.delegatedSearch)
                return false;
            return true;
		}

		/// <summary>
		/// Leaf of the filter tree: one column, one comparison kind and the values to compare
		/// against. Its fields are set only by the constructor or during deserialization, since the
		/// properties have no setters.
		/// </summary>
		[CrystalDecisions.XML.Serialization.XMLMappingAttribute("CrystalDecisions.FenraBex.Clients.Lov.LOVDataFetchOptions.LOVFilter", CrystalDecisions.XML.Serialization.XMLClassMappingTypes.XMLClassMappingType_AdapterClass)]
		public sealed class LOVFilter : ILOVFilter, IXMLSerializable { 

			private const string XML_LOVFILTER_TYPE = "FilterType";
			private const string XML_LOVFILTER_COLUMN = "FilterColumn";
			private const string XML_LOVFILTER_VALUES = "FilterValues";

			private FilterType filterType;
			private ILOVInfo_Constants.IColumn filterColumn;
			private IPromptValue_Constants.IPromptValueList filterValues;

			public LOVFilter() {}
			
			/// <summary>
			/// Stores the arguments as given. Nothing is checked, so the column or values may be
			/// null.
			/// </summary>
			public LOVFilter(FilterType filterType, ILOVInfo_Constants.IColumn filterColumn, IPromptValue_Constants.IPromptValueList filterValues) {
				this.filterType = filterType;
				this.filterColumn = filterColumn;
				this.filterValues = filterValues;
			}

			public FilterType FilterType {
				get { return filterType; }
			}

			public ILOVInfo_Constants.IColumn FilterColumn {
				get { return filterColumn; }
			}

			public IPromptValue_Constants.IPromptValueList FilterValues {
				get { return filterValues; }
			}
			
			/// <summary>
			/// Folds the filter kind, column and values in that order with multiplier 31; a null
			/// column or value list contributes 0.
			/// </summary>
			public override int GetHashCode() {
				int prime = 31;
				int result = 1;
				result = prime * result + ((System.Object)filterType).GetHashCode();
				result = prime * result + (filterColumn == null ? 0 : filterColumn.GetHashCode());
				result = prime * result + (filterValues == null ? 0 : filterValues.GetHashCode());
				return result;
			}

			/// <summary>
			/// Column and value list are compared with their own Equals, and two nulls count as
			/// equal.
			/// </summary>
			public override bool Equals(object obj) {
				if (this == obj)
					return true;
				if (obj == null)
					return false;
				if (GetType() != obj.GetType())
					return false;
				LOVFilter other = (LOVFilter)obj;
				if (!((System.Object)filterType).Equals(((System.Object)other.filterType)))
					return false;
				if (filterColumn == null) {
					if (other.filterColumn != null)
						return false;
				} else if (!filterColumn.Equals(other.filterColumn))
					return false;
				if (filterValues == null) {
					if (other.filterValues != null)
						return false;
				} else if (!filterValues.Equals(other.filterValues))
					return false;
				return true;
			}

			/// <summary>
			/// Produces text of the form "(" + column title + " " + kind name + " " + values, for
			/// example "(Country EQUAL_TO " followed by the value list's text. The column's Title
			/// is read directly, so a filter without a column cannot be printed.
			/// </summary>
			public override String ToString() {
				StringBuilder buffer = new StringBuilder();
				buffer.Append("(");
				buffer.Append(filterColumn.Title);
				buffer.Append(" ");
				buffer.Append(((System.Object)filterType));
				buffer.Append(" ");
				buffer.Append((System.Object)filterValues);
				return buffer.ToString();
			}

			/// <summary>
			/// The column and value list arrive as nested object elements and are assigned by
			/// element name. Any other nested element is still built and returned but not kept.
			/// </summary>
			public object CreateMember(string eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded) {
				object member = ClassFactory.CreateObject(attrs, ctxt, loaded);
								
				if(eleName.Equals(XML_LOVFILTER_COLUMN)) {
					filterColumn = (ILOVInfo_Constants.IColumn) member;
				} else if(eleName.Equals(XML_LOVFILTER_VALUES)) {
					filterValues = (IPromptValue_Constants.IPromptValueList) member;
				}

				return member;
			}

			public void StartElement(string eleName, IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs) {
			}

			public void EndElement(string eleName, IDictionary<object, object> objState) {
			}

            /// <summary>
            /// The kind is stored as the enum member's name, such as "LIKE", and parsed back by
            /// name. Enum.Parse throws on a name that is not a FilterType member.
            /// </summary>
            public void ReadElement(string eleName, string val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, IDictionary<object, object> objState) {
				if(eleName.Equals(XML_LOVFILTER_TYPE)) {
					filterType = ((FilterType) Enum.Parse(typeof(FilterType), val));
				}
			}

			public void Save(XMLWriter writer, XMLSerializationContext ctxt) {
				String eleName = XMLConverter.GetXMLFromClassName(this.GetType().FullName);
				CrystalDecisions.Java.Util.Properties p = SerializationHelper.GetHeaderAttributes(eleName);
				writer.WriteStartElement(eleName, p);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(eleName);
			}

			public void Save(XMLWriter writer, String tag, XMLSerializationContext ctxt) {
				writer.WriteStartObjectElement(tag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(tag);
			}

			/// <summary>
			/// The kind is written as its name rather than its number, so the text matches what
			/// ReadElement parses.
			/// </summary>
			public void SaveContents(XMLWriter writer, XMLSerializationContext ctxt) {
				writer.WriteTextElement(XML_LOVFILTER_TYPE, ((System.Object)filterType).ToString(), null);
				writer.WriteObjectElement(filterColumn, XML_LOVFILTER_COLUMN, ctxt);
				writer.WriteObjectElement(filterValues, XML_LOVFILTER_VALUES, ctxt);
			}

		}

		//This class implements the filter tree.
		[CrystalDecisions.XML.Serialization.XMLMappingAttribute("CrystalDecisions.FenraBex.Clients.Lov.LOVDataFetchOptions.LOVCompoundFilter", CrystalDecisions.XML.Serialization.XMLClassMappingTypes.XMLClassMappingType_AdapterClass)]
		public sealed class LOVCompoundFilter : ILOVCompoundFilter, IXMLSerializable {

			private const string XML_LOVCOMPOUNDFILTER_TYPE = "CompoundFilterType";
			private const string XML_LOVCOMPOUNDFILTER_EXPRESSIONS = "CompoundFilterExpressions";

			private CompoundFilterType compoundFilterType;
			/// <summary>
			/// Child expressions in order. The field is readonly and is never handed out directly,
			/// so the list can change only through the constructors and deserialization.
			/// </summary>
			private readonly IList<ILOVFilterExpression> filterExpressions;

			public LOVCompoundFilter() {
				filterExpressions = new List<ILOVFilterExpression>();
			}

			/// <summary>
			/// Copies the caller's list, so later changes to that list do not alter this node. A
			/// null list yields a node with no children.
			/// </summary>
			public LOVCompoundFilter(CompoundFilterType compoundFilterType, IList<ILOVFilterExpression> filterExpressions) {
				this.filterExpressions = new List<ILOVFilterExpression>();
				this.compoundFilterType = compoundFilterType;
				if (filterExpressions != null) {
					foreach (ILOVFilterExpression filterExpression in filterExpressions)
						this.filterExpressions.Add(filterExpression);
				}
			}

			/// <summary>
			/// Convenience form for a two-child node, kept in left-then-right order. Null children
			/// are stored as given.
			/// </summary>
			public LOVCompoundFilter(CompoundFilterType compoundFilterType, ILOVFilterExpression leftFilterExpression, ILOVFilterExpression rightFilterExpression) {
				this.filterExpressions = new List<ILOVFilterExpression>();
				this.compoundFilterType = compoundFilterType;
				this.filterExpressions.Add(leftFilterExpression);
				this.filterExpressions.Add(rightFilterExpression);
			}

			public CompoundFilterType CompoundFilterType {
				get { return compoundFilterType; }
			}

			/// <summary>
			/// Returns a fresh copy on every call, so adding to or removing from the result leaves
			/// the tree unchanged.
			/// </summary>
			public IList<ILOVFilterExpression> FilterExpressions {
				get {
					IList<ILOVFilterExpression> filterExpressions = new List<ILOVFilterExpression>(); ;
					foreach (ILOVFilterExpression filterExpression in this.filterExpressions) {
						filterExpressions.Add(filterExpression);
					}
					return filterExpressions;
				}
			}

			public override String ToString() {
				return ToString("");
			}

			/// <summary>
			/// Prints the kind, then each child on its own line indented four spaces deeper than
			/// this node. For example, AND over two leaves gives "(AND", two lines each starting
			/// with four spaces and a leaf's text, and a closing ")".
			/// </summary>
			public String ToString(String indent) {
				StringBuilder buffer = new StringBuilder();
				buffer.Append("(");
				buffer.Append(((System.Object)compoundFilterType));

				String indent1 = indent + "    ";
				foreach (ILOVFilterExpression filterExpression in filterExpressions) {
					buffer.Append("\n");
					buffer.Append(ToString(indent1, filterExpression));
				}
				buffer.Append(")");
				return buffer.ToString();
			}

			/// <summary>
			/// Prefixes the indent, then recurses for a nested compound node so that its children
			/// indent further. Any other expression uses its own ToString.
			/// </summary>
			public static String ToString(String indent, ILOVFilterExpression filterExpression) {
				StringBuilder buffer = new StringBuilder();
				buffer.Append(indent);
				if (filterExpression is LOVCompoundFilter) {
					buffer.Append(((LOVCompoundFilter)filterExpression).ToString(indent));
				} else {
					buffer.Append((System.Object)filterExpression);
				}

				return buffer.ToString();
			}

			/// <summary>
			/// Each CompoundFilterExpressions element is appended, so children come back in the
			/// order SaveContents wrote them. Reading into a node that already has children adds to
			/// them rather than replacing them.
			/// </summary>
			public object CreateMember(string eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded) {
				object member = ClassFactory.CreateObject(attrs, ctxt, loaded);
								
				if(eleName.Equals(XML_LOVCOMPOUNDFILTER_EXPRESSIONS)) {
					filterExpressions.Add((ILOVFilterExpression) member);
				}

				return member;
			}

			public void StartElement(string eleName, IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs) {
			}

			public void EndElement(string eleName, IDictionary<object, object> objState) {
			}

            /// <summary>
            /// Parses the stored name back into the enum. A name that is not a CompoundFilterType
            /// member makes Enum.Parse throw.
            /// </summary>
            public void ReadElement(string eleName, string val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, IDictionary<object, object> objState) {
				if(eleName.Equals(XML_LOVCOMPOUNDFILTER_TYPE)) {
					compoundFilterType = ((CompoundFilterType) Enum.Parse(typeof(CompoundFilterType), val));
				}
			}

			public void Save(XMLWriter writer, XMLSerializationContext ctxt) {
				String eleName = XMLConverter.GetXMLFromClassName(this.GetType().FullName);
				CrystalDecisions.Java.Util.Properties p = SerializationHelper.GetHeaderAttributes(eleName);
				writer.WriteStartElement(eleName, p);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(eleName);
			}

			public void Save(XMLWriter writer, String tag, XMLSerializationContext ctxt) {
				writer.WriteStartObjectElement(tag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(tag);
			}

			/// <summary>
			/// Writes the kind, then one element per child, all under the same tag. The repeated
			/// tag is what lets CreateMember rebuild the list in order.
			/// </summary>
			public void SaveContents(XMLWriter writer, XMLSerializationContext ctxt) {
				writer.WriteTextElement(XML_LOVCOMPOUNDFILTER_TYPE, ((System.Object)compoundFilterType).ToString(), null);
				foreach (ILOVFilterExpression filterExpression in filterExpressions) {
					writer.WriteObjectElement(filterExpression, XML_LOVCOMPOUNDFILTER_EXPRESSIONS, ctxt);
				}
			}

			/// <summary>
			/// Order-dependent: children are folded in sequence, so [A, B] and [B, A] usually hash
			/// differently. This matches Equals, which also compares by position.
			/// </summary>
			public override int GetHashCode() {
				int prime = 31;
				int result = 1;
				result = prime * result + ((System.Object)compoundFilterType).GetHashCode();
				foreach (ILOVFilterExpression filterExpression in filterExpressions) {
					result = prime * result + (filterExpression == null ? 0 : filterExpression.GetHashCode());
				}
				return result;
			}

			/// <summary>
			/// Children are compared pairwise by position with object.Equals, which handles null
			/// children. So AND(A, B) does not equal AND(B, A), even though the logic is the same.
			/// </summary>
			public override bool Equals(object obj) {
				if (this == obj)
					return true;
				if (obj == null)
					return false;
				if (GetType() != obj.GetType())
					return false;
				LOVCompoundFilter other = (LOVCompoundFilter)obj;
				if (!((System.Object)compoundFilterType).Equals(((System.Object)other.compoundFilterType)))
					return false;
				if (filterExpressions == null) {
					if (other.filterExpressions != null)
						return false;
				} else if (other.filterExpressions == null || filterExpressions.Count != other.filterExpressions.Count)
					return false;
				else {
					for (int i = 0; i < filterExpressions.Count; i++) {
						if (!object.Equals(filterExpressions[i], other.filterExpressions[i]))
							return false;
					}
				}
				return true;
			}
			
		}

	}

}
