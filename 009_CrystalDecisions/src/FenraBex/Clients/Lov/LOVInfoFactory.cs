/*
 * Builds and carries list-of-values definitions for prompting. An LOV is a set of typed columns,
 * one of which supplies the value, plus sort entries, an optional filter formula and an optional
 * hierarchy-path column. The static factory methods assemble Column, DBFieldColumn and Sort
 * objects and hand them to the LOVInfo constructor, which checks the value index, sorts and
 * hierarchy index against the column count through its property setters, so the columns must be in
 * place first. Row holds one row of discrete values, and LOVMetadata extends an LOVInfo with a row
 * limit and two data-access flags. Every type implements XML save and load through SaveContents,
 * ReadElement and CreateMember, cloning through Clone and CopyTo, and content comparison through
 * HasContent.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
namespace CrystalDecisions.FenraBex.Clients.Lov
{
	
	
	/// <summary> LOVInfoFactory
	/// 
	/// Factory for the list-of-values definitions used by the prompting client API.
	/// </summary>
	public abstract class LOVInfoFactory
	{
		/// <summary> Simple method to make a Static LOV</summary>
		/// <param name="valueType">
		/// </param>
		/// <returns> ILOVInfo, defining Static LOV
		/// </returns>
		public static ILOVInfo MakeStaticLOVInfo(System.Guid lovUUID, PromptValueType valueType)
		{
			// A static LOV built here always gets exactly two columns: index 0 holds the value in
			// the caller's type and index 1 a string description. Both start visible and the user
			// cannot toggle their visibility. Each column gets a fresh random GUID, so columns
			// from two calls differ in UUID.
			System.Collections.Generic.IList<ILOVInfo_Constants.IColumn> columns = new System.Collections.Generic.List<ILOVInfo_Constants.IColumn>();
			columns.Add(LOVInfoFactory.MakeColumn(System.Guid.NewGuid(), "value", valueType, true, false));
			columns.Add(LOVInfoFactory.MakeColumn(System.Guid.NewGuid(), "description", PromptValueType.stringType, true, false));
			
			// A single NoSort entry on column 0, the value column, marks the list as unsorted. It
			// passes the Sorts setter's checks because index 0 is below the column count of 2.
			System.Collections.Generic.IList<ILOVInfo_Constants.ISort> sorts = new System.Collections.Generic.List<ILOVInfo_Constants.ISort>();
			sorts.Add(LOVInfoFactory.MakeSort(0, SortOrder.NoSort));
			
			return LOVInfoFactory.MakeStaticLOVInfo(lovUUID, columns, sorts);
		}
		
		
		/// <summary>
		/// Wraps the columns as a CRStatic LOV with value index 0, no filter formula and hierarchy
		/// index -1, so Hierarchical is false. The constructor throws if columns is null or empty,
		/// because value index 0 must be below the column count.
		/// </summary>
		public static ILOVInfo MakeStaticLOVInfo(System.Guid uuid, System.Collections.Generic.IList<ILOVInfo_Constants.IColumn> columns, System.Collections.Generic.IList<ILOVInfo_Constants.ISort> sorts)
		{
			return new LOVInfoFactory.LOVInfo(uuid, ILOVInfo_Constants.Type.CRStatic, columns, 0, sorts, null, -1);
		}
		
		
		public static ILOVInfo MakeDynamicLOVInfo(System.Collections.Generic.IList<ILOVInfo_Constants.IDBFieldColumn> dbFieldColumns, System.Collections.Generic.IList<ILOVInfo_Constants.ISort> sorts, System.String filterFormulaText)
		{
			// Generates a new random UUID for the LOV and delegates to the overload below.
			return LOVInfoFactory.MakeDynamicLOVInfo(System.Guid.NewGuid(), dbFieldColumns, sorts, filterFormulaText);
		}
		
		public static ILOVInfo MakeDynamicLOVInfo(System.Guid uuid, System.Collections.Generic.IList<ILOVInfo_Constants.IDBFieldColumn> dbFieldColumns, System.Collections.Generic.IList<ILOVInfo_Constants.ISort> sorts, System.String filterFormulaText)
		{
			// IList<IDBFieldColumn> cannot be passed where IList<IColumn> is expected, so the
			// entries are copied one by one into a plain list. That list is not a ClonableList, so
			// the LOVInfo constructor copies it again into its own list, and later changes to the
			// caller's list do not reach the LOV. A null dbFieldColumns throws in the foreach, and
			// an empty one makes the constructor throw on value index 0.
			System.Collections.Generic.IList<ILOVInfo_Constants.IColumn> columns = new System.Collections.Generic.List<ILOVInfo_Constants.IColumn>();
			foreach (ILOVInfo_Constants.IDBFieldColumn dbFieldColumn in dbFieldColumns)
			{
				columns.Add(dbFieldColumn);
			}
			
			// Dynamic LOVs always take column 0 as the value column and carry the caller's filter
			// formula text. Hierarchy index -1 keeps Hierarchical false.
			return new LOVInfoFactory.LOVInfo(uuid, ILOVInfo_Constants.Type.CRDynamic, columns, 0, sorts, filterFormulaText, -1);
		}
		
		/// <summary>
		/// Unlike the other factories, this one lets the caller choose both the value column and
		/// the hierarchy column. valueIndex must satisfy 0 &lt;= valueIndex &lt; columns.Count and
		/// hierarchyPathIndex must be below columns.Count, or the constructor throws. Passing -1
		/// for hierarchyPathIndex makes the LOV non-hierarchical. If columns is already a
		/// ClonableList, the LOV keeps that same instance instead of copying it.
		/// </summary>
		public static ILOVInfo MakeDSLLOVInfo(System.Guid uuid, System.Collections.Generic.IList<ILOVInfo_Constants.IColumn> columns, int valueIndex, System.Collections.Generic.IList<ILOVInfo_Constants.ISort> sorts, int hierarchyPathIndex)
		{
			return new LOVInfoFactory.LOVInfo(uuid, ILOVInfo_Constants.Type.DSL, columns, valueIndex, sorts, null, hierarchyPathIndex);
		}
		
		/// <summary>
		/// Forwards to the nested Column constructor with no validation; title, type and the two
		/// visibility flags are stored as given.
		/// </summary>
		public static ILOVInfo_Constants.IColumn MakeColumn(System.Guid uuid, System.String title, PromptValueType valueType, bool visibleByDefault, bool userAllowedToChangeVisibility)
		{
			return new LOVInfoFactory.LOVInfo.Column(uuid, title, valueType, visibleByDefault, userAllowedToChangeVisibility);
		}
		
		/// <summary>
		/// The returned DBFieldColumn reports its Title as tableAlias + "." + fieldName, whatever
		/// the title argument. That argument is still stored and is what gets serialized.
		/// </summary>
		public static ILOVInfo_Constants.IDBFieldColumn MakeDBFieldColumn(System.Guid uuid, System.String title, PromptValueType valueType, bool visibleByDefault, bool userAllowedToChangeVisibility, System.String tableAlias, System.String fieldName, int length, int attributes)
		{
			return new LOVInfoFactory.LOVInfo.DBFieldColumn(uuid, title, valueType, visibleByDefault, userAllowedToChangeVisibility, tableAlias, fieldName, length, attributes);
		}
		
		
		/// <summary>
		/// sortIndex is not checked here. It is validated against the column count only when the
		/// sort is assigned through LOVInfo.Sorts.
		/// </summary>
		public static ILOVInfo_Constants.ISort MakeSort(int sortIndex, SortOrder sortOrder)
		{
			return new LOVInfoFactory.LOVInfo.Sort(sortIndex, sortOrder);
		}

        /// <summary>
        /// The metadata goes through the LOVInfo copy constructor, so its scalars and sorts are
        /// copied through the validating setters. When the source is an LOVInfo, the new object
        /// shares its column list. The three extra arguments are stored unchanged.
        /// </summary>
        public static ILOVInfo_Constants.ILOVMetadata MakeLOVMetadata(ILOVInfo lovInfo, int maxRowCount, bool canUseSavedData, bool needsLogon)
        {
            return new LOVInfoFactory.LOVMetadata(lovInfo, maxRowCount, canUseSavedData, needsLogon);
        }
		
		/// <summary>Protected constructor; this class is not instantiated directly. </summary>
		protected internal LOVInfoFactory()
		{
		}
		
		/// <summary>
		/// Holds one LOV definition. The columns list must be populated before ValueIndex,
		/// HierarchyPathIndex or Sorts is set, because each setter checks against columns.Count.
		/// XML loading and CopyTo write the fields directly and skip those checks.
		/// </summary>
		public class LOVInfo : CrystalDecisions.XML.Serialization.IXMLSerializable, CrystalDecisions.Sdk.Occa.Report.Lib.IClone, ILOVInfo, CrystalDecisions.XML.Serialization.IXMLClonable
		{
			/// <summary>
			/// These element names are written by SaveContents and matched by ReadElement and
			/// CreateMember. Renaming one changes the XML format, and documents written with the
			/// old name no longer load that member.
			/// </summary>
			private const string XML_LOV_UUID = "UUID";
			private const string XML_LOV_LOVTYPE = "LOVType";
			private const string XML_LOV_COLUMNS = "Columns";
			private const string XML_LOV_VALUEINDEX = "ValueIndex";
			private const string XML_LOV_SORTS = "Sorts";
			private const string XML_LOV_FILTERFORMULATEXT = "FilterFormulaText";
			private const string XML_LOV_HIERARCHYPATHINDEX = "HierarchyPathIndex";

            /// <summary>
            /// One row of LOV data: the discrete values in column order, plus the position of the
            /// value column among them. It derives from List, so values are added with the list
            /// methods. valueIndex is not checked against Count until the value getters index into
            /// the list.
            /// </summary>
            [Serializable]
            public class Row : List<IPromptValue_Constants.IDiscrete>, ILOVInfo_Constants.IRow, CrystalDecisions.XML.Serialization.IXMLSerializable, CrystalDecisions.Sdk.Occa.Report.Lib.IClone, CrystalDecisions.XML.Serialization.IXMLClonable
            {
                private const string XML_ROW_VALUE = "value";
                private const string XML_ROW_VALUEINDEX = "valueIndex";

                /// <summary>
                /// Stays 0 with the parameterless constructor; it is written and read as the
                /// valueIndex element.
                /// </summary>
                private int valueIndex;

                public Row()
                {
                }

                public Row(int valueIndex)
                {
                    this.valueIndex = valueIndex;
                }

                /// <summary>Value column</summary>
                public virtual IPromptValue_Constants.IDiscrete ValueFromValueColumn
                {
                    get
                    {
                        // The list indexer throws ArgumentOutOfRangeException when valueIndex is
                        // not below Count, for example on an empty row.
                        return this[valueIndex];
                    }
                }

                /// <summary>Description columns</summary>
                public virtual System.Collections.Generic.IList<IPromptValue_Constants.IDiscrete> ValuesFromDescriptionColumns
                {
                    get
                    {
                        // Works on a copy, so the row itself is unchanged. For values [A, B, C]
                        // with valueIndex 1, the result is [A, C]. RemoveAt throws if valueIndex
                        // is out of range.
                        System.Collections.Generic.IList<IPromptValue_Constants.IDiscrete> descriptions = new System.Collections.Generic.List<IPromptValue_Constants.IDiscrete>(this);
                        descriptions.RemoveAt(valueIndex);
                        return descriptions;
                    }
                }

                public virtual System.Object Clone(System.Boolean deepClone)
                {
                    // The 0 passed here is overwritten by CopyTo, which copies valueIndex from
                    // this row.
                    LOVInfoFactory.LOVInfo.Row row = new LOVInfoFactory.LOVInfo.Row(0);
                    CopyTo(row, deepClone);
                    return row;
                }

                public virtual void CopyTo(System.Object destObject, System.Boolean deepCopy)
                {
                    // The cast throws InvalidCastException if destObject is not a Row. Clones of
                    // each value are appended to destRow without clearing it first, so a non-empty
                    // destination ends up with its old values followed by these. Each value is
                    // cloned through its own Clone, with deepCopy passed on.
                    LOVInfoFactory.LOVInfo.Row destRow = (LOVInfoFactory.LOVInfo.Row)destObject;
                    destRow.valueIndex = valueIndex;
                    foreach (IPromptValue_Constants.IDiscrete val in this)
                    {
                        destRow.Add((IPromptValue_Constants.IDiscrete)val.Clone(deepCopy));
                    }
                }

                public virtual bool HasContent(System.Object obj)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    if (!(obj is LOVInfoFactory.LOVInfo.Row))
                    {
                        return false;
                    }
                    // List<T> does not override Equals, so base.Equals is reference equality. A
                    // row therefore has content equal only to itself, not to another row holding
                    // the same values.
                    return base.Equals(obj);
                }

                public virtual System.Object CreateMember(System.String eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, System.Collections.Generic.IDictionary<object, object> objState, System.Boolean[] loaded)
                {
                    // The class factory builds the element's object from its attributes. Only
                    // objects under a value element are appended, in document order, which
                    // restores the column order SaveContents wrote. The created object is returned
                    // to the caller whatever the element name.
                    System.Object member = CrystalDecisions.XML.Serialization.ClassFactory.CreateObject(attrs, ctxt, loaded);
                    if (eleName.Equals(XML_ROW_VALUE))
                    {
                        if (member != null)
                            Add((IPromptValue_Constants.IDiscrete)member);
                    }
                    return member;
                }

                public virtual void EndElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState)
                {
                }

                public virtual void ReadElement(System.String eleName, System.String val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, 
                    System.Collections.Generic.IDictionary<object, object> objState)
                {
                    // valueIndex arrives as element text and is parsed to an int; other text
                    // elements are ignored.
                    if (eleName.Equals(XML_ROW_VALUEINDEX))
                    {
                        valueIndex = CrystalDecisions.XML.Serialization.XMLConverter.GetInt(val);
                    }
                }

                public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
                {
                    // In the top-level form the tag is derived from the runtime type's full name,
                    // so a subclass gets its own tag, and header attributes for that tag are
                    // added.
                    System.String tag = CrystalDecisions.XML.Serialization.XMLConverter.GetXMLFromClassName(GetType().FullName);
                    CrystalDecisions.Java.Util.Properties headerAttrs = CrystalDecisions.XML.Serialization.SerializationHelper.GetHeaderAttributes(tag);
                    writer.WriteStartElement(tag, headerAttrs);
                    SaveContents(writer, ctxt);
                    writer.WriteEndElement(tag);
                }

                public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, System.String tag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
                {
                    // In the nested form the caller picks the tag, and the element is opened with
                    // the writer's object-element call before the same SaveContents body is
                    // written.
                    writer.WriteStartObjectElement(tag, "2", this, ctxt);
                    SaveContents(writer, ctxt);
                    writer.WriteEndElement(tag);
                }

                public virtual void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
                {
                    IEnumerator<IPromptValue_Constants.IDiscrete> itr = this.GetEnumerator();
                    while (itr.MoveNext())
                    {
                        IPromptValue_Constants.IDiscrete val = (IPromptValue_Constants.IDiscrete)itr.Current;
                        // Each value's IsRowSerializable is switched off only while that value is
                        // written. The finally block switches it back on, so the flag is restored
                        // even if WriteObjectElement throws.
                        val.IsRowSerializable = false;
                        try
                        {
                            writer.WriteObjectElement(val, XML_ROW_VALUE, ctxt);
                        }
                        finally
                        {
                            val.IsRowSerializable = true;
                        }
                    }
                    // The position of the value column follows all values as its own int element,
                    // which ReadElement reads back.
                    writer.WriteIntElement(XML_ROW_VALUEINDEX, valueIndex, null);
                }

                public virtual void StartElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs)
                {
                }
            }
			/// <summary> Local Column class for ILOV</summary>
			public class Column : CrystalDecisions.XML.Serialization.IXMLSerializable, CrystalDecisions.Sdk.Occa.Report.Lib.IClone, ILOVInfo_Constants.IColumn, CrystalDecisions.XML.Serialization.IXMLClonable
			{
				private const string XML_COLUMN_UUID = "UUID";
				private const string XML_COLUMN_TITLE = "Title";
				private const string XML_COLUMN_VALUETYPE = "ValueType";
				private const string XML_COLUMN_USERALLOWEDTOCHANGEVISIBILITY = "UserAllowedToChangeVisibility";
				private const string XML_COLUMN_VISIBLEBYDEFAULT = "VisibleByDefault";

                /// <summary>
                /// These five column fields are all copied by CopyTo, compared by HasContent and
                /// Equals, and mixed into GetHashCode.
                /// </summary>
                private System.Guid uuid;
				private System.String title;
				private PromptValueType valueType;
				private bool initiallyVisible;
				private bool userAllowedToChangeVisibility;
				
				/// <summary>
				/// Used by Clone and by XML loading. The fields keep their defaults, an empty GUID
				/// and a null title, until CopyTo or ReadElement fills them.
				/// </summary>
				public Column()
				{
				}
				
				public Column(System.Guid uuid, System.String title, PromptValueType valueType, bool visibleByDefault, bool userAllowedToChangeVisibility)
				{
					this.uuid = uuid;
					this.title = title;
					this.valueType = valueType;
					this.initiallyVisible = visibleByDefault;
					this.userAllowedToChangeVisibility = userAllowedToChangeVisibility;
				}
				
				public virtual System.Guid UUID
				{
					get
					{
						return uuid;
					}
				}

				public virtual System.String Title
				{
					set
					{
						title = value;
					}
					
					get
					{
						return title;
					}
				}

				public virtual PromptValueType ValueType
				{
					set
					{
						valueType = value;
					}


					get
					{
						return valueType;
					}
				}

                public virtual System.Boolean UserAllowedToChangeVisibility
                {
                    set
                    {
                        userAllowedToChangeVisibility = value;
                    }
                    get
                    {
                        return userAllowedToChangeVisibility;
                    }
                }

                public virtual System.Boolean InitiallyVisible
                {
                    set
                    {
                        initiallyVisible = value;
                    }
                    get
                    {
                        return initiallyVisible;
                    }
                }

	
				public virtual System.Object CreateMember(System.String eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, System.Collections.Generic.IDictionary<object, object> objState, System.Boolean[] loaded)
				{
					// Columns create no child objects, so nothing is created for any element; all
					// data comes through ReadElement.
					return null;
				}

				public virtual void EndElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState)
				{
				}

				public virtual void ReadElement(System.String eleName, System.String sVal, CrystalDecisions.Java.XML.SAX.IAttributes attrs, System.Collections.Generic.IDictionary<object, object> objState)
				{
                    // Dispatches on the element name, and unknown names fall through silently.
                    // This lets DBFieldColumn call this method first and then handle its own
                    // elements. A malformed UUID string makes the Guid constructor throw
                    // FormatException.
                    if (eleName.Equals(XML_COLUMN_UUID))
                    {
                        uuid = new System.Guid(sVal);
                    }
                    else if (eleName.Equals(XML_COLUMN_TITLE))
                    {
                        title = sVal;
                    }
                    else if (eleName.Equals(XML_COLUMN_VALUETYPE))
                    {
                        valueType = PromptValueType.From_string(sVal);
                    }
                    else if (eleName.Equals(XML_COLUMN_VISIBLEBYDEFAULT))
                    {
                        initiallyVisible = CrystalDecisions.XML.Serialization.XMLConverter.GetBooleanValue(sVal);
                    }
                    else if (eleName.Equals(XML_COLUMN_USERALLOWEDTOCHANGEVISIBILITY))
                    {
                        userAllowedToChangeVisibility = CrystalDecisions.XML.Serialization.XMLConverter.GetBooleanValue(sVal);
                    }
				}

                public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
                {
                    System.String tag = CrystalDecisions.XML.Serialization.XMLConverter.GetXMLFromClassName(GetType().FullName);
                    CrystalDecisions.Java.Util.Properties headerAttrs = CrystalDecisions.XML.Serialization.SerializationHelper.GetHeaderAttributes(tag);
                    writer.WriteStartElement(tag, headerAttrs);
                    SaveContents(writer, ctxt);
                    writer.WriteEndElement(tag);
                }

                public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, System.String sTag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
                {
                    writer.WriteStartObjectElement(sTag, "2", this, ctxt);
                    SaveContents(writer, ctxt);
                    writer.WriteEndElement(sTag);
                }

                public virtual void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
                {
                    // Writes the raw title field, not the Title property. A DBFieldColumn
                    // therefore saves the title it was built with rather than its computed
                    // alias.field text.
                    writer.WriteTextElement(XML_COLUMN_UUID, uuid.ToString(), null);
                    writer.WriteTextElement(XML_COLUMN_TITLE, title, null);
                    writer.WriteEnumElement(XML_COLUMN_VALUETYPE, valueType, null);
                    writer.WriteBooleanElement(XML_COLUMN_VISIBLEBYDEFAULT, initiallyVisible, null);
                    writer.WriteBooleanElement(XML_COLUMN_USERALLOWEDTOCHANGEVISIBILITY, userAllowedToChangeVisibility, null);
                }


                public virtual void StartElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs)
                {
                }
				
				public virtual System.Object Clone(System.Boolean deepClone)
				{
					// Clone builds an empty Column and fills it through CopyTo. DBFieldColumn
					// overrides Clone so that its CopyTo's cast to its own type succeeds.
					LOVInfoFactory.LOVInfo.Column nCrt = new LOVInfoFactory.LOVInfo.Column();
					CopyTo(nCrt, deepClone);
					return nCrt;
				}
				
				public virtual void  CopyTo(System.Object destObject, System.Boolean deepCopy)
				{
					// The cast throws InvalidCastException if destObject is not a Column. deepCopy
					// is not consulted; all five fields are assigned directly.
					LOVInfoFactory.LOVInfo.Column column = (LOVInfoFactory.LOVInfo.Column) destObject;
					column.title = this.title;
					column.userAllowedToChangeVisibility = this.userAllowedToChangeVisibility;
					column.uuid = this.uuid;
					column.valueType = this.valueType;
                    column.initiallyVisible = this.initiallyVisible;

				}
				
				/// <summary>
				/// Compares the same five fields as Equals, through the CloneUtil helpers. It
				/// accepts any Column subtype for obj, whereas Equals requires identical runtime
				/// types.
				/// </summary>
				public virtual bool HasContent(System.Object obj)
				{
					if (obj == null)
						return false;
					if (!(obj is LOVInfoFactory.LOVInfo.Column))
						return false;

					LOVInfoFactory.LOVInfo.Column column = (LOVInfoFactory.LOVInfo.Column) obj;
					if (!CrystalDecisions.Client.Helper.CloneUtil.EqualObjects((System.Object) this.uuid, column.uuid))
						return false;
					if (this.initiallyVisible != column.initiallyVisible)
						return false;
					if (this.userAllowedToChangeVisibility != column.userAllowedToChangeVisibility)
						return false;
					if (!CrystalDecisions.Client.Helper.CloneUtil.EqualObjects(this.valueType, column.valueType))
						return false;
					if (!CrystalDecisions.Client.Helper.CloneUtil.EqualStrings(this.title, column.title))
						return false;
					

					return true;
				}

				public override int GetHashCode()
				{
					// Combines the fields with multiplier 31, mapping each flag to 1231 or 1237
					// and a null title to 0. For a visible column, result starts at 1 and becomes
					// 31 * 1 + 1231 = 1262 after initiallyVisible. Each further field multiplies
					// by 31 and adds its own hash, and int overflow wraps unless the build enables
					// checked arithmetic.
					int prime = 31;
					int result = 1;
					result = prime * result + ((initiallyVisible)?1231:1237);
                    result = prime * result + ((title == null) ? 0 : title.GetHashCode());
					result = prime * result + ((userAllowedToChangeVisibility)?1231:1237);
					result = prime * result + uuid.GetHashCode();
					result = prime * result + ((valueType == null) ? 0 : valueType.GetHashCode());
					return result;
				}

				public  override bool Equals(object obj)
				{
					if (this == obj)
						return true;
					if (obj == null)
						return false;
					// Requires identical runtime types, so a Column never equals a DBFieldColumn
					// even when the shared fields match. This check also guarantees that the cast
					// below succeeds.
					if (GetType() != obj.GetType())
						return false;
					Column other = (Column) obj;
					
					if (!uuid.Equals(other.uuid))
						return false;
					if (initiallyVisible != other.initiallyVisible)
						return false;
					// Titles are compared null-safely: two null titles are equal, and a null and a
					// non-null title are not.
					if (title == null)
					{
						if (other.title != null)
							return false;
					}
					else if (!title.Equals(other.title))
						return false;
					if (userAllowedToChangeVisibility != other.userAllowedToChangeVisibility)
						return false;
					if (valueType == null)
					{
						if (other.valueType != null)
							return false;
					}
					else if (!valueType.Equals(other.valueType))
						return false;
					return true;
				}

			}
			
			/// <summary> CrystalDecisions.ReportAppServer.Prompting.ILOVInfo_Constants.IDBFieldColumn
			/// <p>Description: local implementation of IDBFieldColumn</p>
			/// </summary>
			public class DBFieldColumn:CrystalDecisions.FenraBex.Clients.Lov.LOVInfoFactory.LOVInfo.Column, ILOVInfo_Constants.IDBFieldColumn
			{
				private const string XML_DBFIELDCOLUMN_TABLEALIAS = "TableAlias";
				private const string XML_DBFIELDCOLUMN_FIELDNAME = "FieldName";

                /// <summary>
                /// length and attributes are set only by the constructor, the setters and CopyTo.
                /// SaveContents and ReadElement handle only the alias and field name, so these two
                /// numbers are 0 after an object is loaded from XML.
                /// </summary>
                private System.String tableAlias;
				private System.String fieldName;
				private int length;
				private int attributes;
				
				public DBFieldColumn()
				{
				}
				
				public DBFieldColumn(System.Guid uuid, System.String title, PromptValueType valueType, bool visibleByDefault, bool userAllowedToChangeVisibility, System.String tableAlias, 
					System.String fieldName, int length, int attributes):base(uuid, title, valueType, visibleByDefault, userAllowedToChangeVisibility)
				{
					this.tableAlias = tableAlias;
					this.fieldName = fieldName;
					this.length = length;
					this.attributes = attributes;
				}
				
				public virtual System.String TableAlias
				{
					get
					{
						return tableAlias;
					}
					
					set
					{
						this.tableAlias = value;
					}
					
				}
				
				public virtual System.String FieldName
				{
					get
					{
						return fieldName;
					}
					
					set
					{
						this.fieldName = value;
					}
				}
				
				public virtual int Length
				{
					get
					{
						return length;
					}
					
					set
					{
						this.length = value;
					}
					
				}
				
				public virtual int Attributes
				{
					get
					{
						return attributes;
					}
					
					set
					{
						this.attributes = value;
					}
					
				}
				
				/// <summary>
				/// Only the getter is overridden. Setting Title still stores into the base title
				/// field, but reading it always returns the alias and field name joined by a dot:
				/// alias Orders and field Amount give Orders.Amount. String concatenation treats
				/// null as empty, so a null alias gives .Amount.
				/// </summary>
				public override System.String Title
				{
					get
					{
						return tableAlias + "." + fieldName;
					}
				}
				
				
				public override void ReadElement(System.String eleName, System.String sVal, CrystalDecisions.Java.XML.SAX.IAttributes attrs, System.Collections.Generic.IDictionary<object, object> objState)
				{
					// The base handles the shared column elements first. The alias and field-name
					// checks then run for the same element name, and both levels ignore names they
					// do not know.
					base.ReadElement(eleName, sVal, attrs, objState);
					if (eleName.Equals(XML_DBFIELDCOLUMN_TABLEALIAS))
					{
						tableAlias = sVal;
					}
					else if (eleName.Equals(XML_DBFIELDCOLUMN_FIELDNAME))
					{
						fieldName = sVal;
					}
				}
				
				public override void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
				{
					// Same top-level form as Column.Save; GetType().FullName makes the tag name
					// this subclass.
					System.String tag = CrystalDecisions.XML.Serialization.XMLConverter.GetXMLFromClassName(GetType().FullName);
					CrystalDecisions.Java.Util.Properties headerAttrs = CrystalDecisions.XML.Serialization.SerializationHelper.GetHeaderAttributes(tag);
					writer.WriteStartElement(tag, headerAttrs);
					SaveContents(writer, ctxt);
					writer.WriteEndElement(tag);
				}
				
				public override void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, System.String sTag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
				{
					writer.WriteStartObjectElement(sTag, "2", this, ctxt);
					SaveContents(writer, ctxt);
					writer.WriteEndElement(sTag);
				}
				
				public override void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
				{
					// The shared column elements come first, followed by the alias and the field
					// name.
					base.SaveContents(writer, ctxt);
					writer.WriteTextElement(XML_DBFIELDCOLUMN_TABLEALIAS, tableAlias, null);
					writer.WriteTextElement(XML_DBFIELDCOLUMN_FIELDNAME, fieldName, null);
				}
				
				public override System.Object Clone(System.Boolean deepClone)
				{
					// Creating a DBFieldColumn here is what lets the overridden CopyTo cast the
					// destination and copy the four extra fields.
					LOVInfoFactory.LOVInfo.DBFieldColumn nCrt = new LOVInfoFactory.LOVInfo.DBFieldColumn();
					CopyTo(nCrt, deepClone);
					return nCrt;
				}

				public override void  CopyTo(System.Object destObject, System.Boolean deepCopy)
				{
					// base.CopyTo casts to Column, and the cast below then requires a
					// DBFieldColumn. Passing a plain Column throws InvalidCastException after its
					// base fields have already been written.
					base.CopyTo(destObject, deepCopy);
					LOVInfoFactory.LOVInfo.DBFieldColumn dbFieldColumn = (LOVInfoFactory.LOVInfo.DBFieldColumn) destObject;
					// Base CopyTo already copied the shared column fields. The alias, field
					// name, length and attributes are added here.
					dbFieldColumn.fieldName = fieldName;
					dbFieldColumn.tableAlias = tableAlias;
					dbFieldColumn.length = length;
					dbFieldColumn.attributes = attributes;
				}
				
				public override bool  HasContent(System.Object obj)
				{
					if (obj == null)
					{
						return false;
					}
					if (!(obj is LOVInfoFactory.LOVInfo.DBFieldColumn))
					{
						return false;
					}
					LOVInfoFactory.LOVInfo.DBFieldColumn column = (LOVInfoFactory.LOVInfo.DBFieldColumn) obj;
					// After the base checks, only the alias and field name are compared. Length
					// and attributes do not affect HasContent, although Equals and GetHashCode
					// include them.
					if (!base.HasContent(obj))
					{
						return false;
					}
					if (!CrystalDecisions.Client.Helper.CloneUtil.EqualStrings(tableAlias, column.tableAlias))
						return false;
					if (!CrystalDecisions.Client.Helper.CloneUtil.EqualStrings(fieldName, column.fieldName))
						return false;

					return true;
				}

				public override int GetHashCode()
				{
					int prime = 31;
                    // Starts from the Column hash of the shared fields, then folds in attributes,
                    // field name, length and alias with the same multiplier 31.
                    int result = base.GetHashCode();
					result = prime * result + attributes;
                    result = prime * result + ((fieldName == null) ? 0 : fieldName.GetHashCode());
					result = prime * result + length;
                    result = prime * result + ((tableAlias == null) ? 0 : tableAlias.GetHashCode());
					return result;
				}


				public override bool Equals(object obj)
				{
					if (this == obj)
						return true;

					// base.Equals already rejects null and any obj whose runtime type differs, so
					// the cast below always succeeds.
					if (!base.Equals(obj))
						return false;
					DBFieldColumn other = (DBFieldColumn) obj;
					if (attributes != other.attributes)
						return false;
					if (fieldName == null)
					{
						if (other.fieldName != null)
							return false;
					}
					else if (!fieldName.Equals(other.fieldName))
						return false;
					if (length != other.length)
						return false;
					if (tableAlias == null)
					{
						if (other.tableAlias != null)
							return false;
					}
					else if (!tableAlias.Equals(other.tableAlias))
						return false;
					return true;
				}
			}
			
			/// <summary>
			/// One sort entry: a column position and a sort order. Both are fixed at construction
			/// and change only through ReadElement or CopyTo.
			/// </summary>
			public sealed class Sort : CrystalDecisions.XML.Serialization.IXMLSerializable, CrystalDecisions.Sdk.Occa.Report.Lib.IClone, ILOVInfo_Constants.ISort, CrystalDecisions.XML.Serialization.IXMLClonable
			{
                private const string XML_SORT_INDEX = "SortIndex";
                private const string XML_SORT_ORDER = "SortOrder";

                private int sortIndex;
                private SortOrder sortOrder;
				
				public Sort()
				{
				}
				
				public Sort(int sortIndex, SortOrder sortOrder)
				{
					this.sortIndex = sortIndex;
					this.sortOrder = sortOrder;
				}
				
				
				public int SortIndex
				{
					get
					{
						return sortIndex;
					}
				}
				
				public SortOrder SortOrder
				{
					get
					{
						return sortOrder;
					}
				}
				
				public System.Object CreateMember(System.String eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, System.Collections.Generic.IDictionary<object, object> objState, System.Boolean[] loaded)
				{
					// The created object is returned without being stored, because a sort holds no
					// child objects.
					return CrystalDecisions.XML.Serialization.ClassFactory.CreateObject(attrs, ctxt, loaded);
				}
				
				public void EndElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState)
				{
				}
				
				public void ReadElement(System.String eleName, System.String val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, System.Collections.Generic.IDictionary<object, object> objState)
				{
					if (eleName.Equals(XML_SORT_INDEX))
					{
						sortIndex = CrystalDecisions.XML.Serialization.XMLConverter.GetInt(val);
					}
					else if (eleName.Equals(XML_SORT_ORDER))
					{
						// The order is parsed by enum member name with Enum.Parse, which throws
						// ArgumentException for a name SortOrder does not define.
						sortOrder = (SortOrder) System.Enum.Parse(typeof(SortOrder), val);
					}
				}
				
				public void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
				{
					System.String tag = CrystalDecisions.XML.Serialization.XMLConverter.GetXMLFromClassName(GetType().FullName);
					CrystalDecisions.Java.Util.Properties headerAttrs = CrystalDecisions.XML.Serialization.SerializationHelper.GetHeaderAttributes(tag);
					writer.WriteStartElement(tag, headerAttrs);
					SaveContents(writer, ctxt);
					writer.WriteEndElement(tag);
				}

				public void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, System.String tag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
				{
					writer.WriteStartObjectElement(tag, "2", this, ctxt);
					SaveContents(writer, ctxt);
					writer.WriteEndElement(tag);
				}
				
				public void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
				{
					// The index is written before the order. ReadElement matches each element by
					// name, so it accepts them in either order.
					writer.WriteIntElement(XML_SORT_INDEX, sortIndex, null);
					writer.WriteEnumElement(XML_SORT_ORDER, sortOrder, null);
				}

				public void StartElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs)
				{
				}
				
				public System.Object Clone(System.Boolean deepClone)
				{
					LOVInfoFactory.LOVInfo.Sort nCrt = new LOVInfoFactory.LOVInfo.Sort();
					CopyTo(nCrt, deepClone);
					return nCrt;
				}
				
				public void CopyTo(System.Object destObject, System.Boolean deepCopy)
				{
					LOVInfoFactory.LOVInfo.Sort destSort = (LOVInfoFactory.LOVInfo.Sort) destObject;
					destSort.sortIndex = this.sortIndex;
					destSort.sortOrder = this.sortOrder;
				}

				public bool HasContent(System.Object obj)
				{
					// The is test also returns false for null, so no separate null check is
					// needed.
					if (!(obj is LOVInfoFactory.LOVInfo.Sort))
					{
						return false;
					}

					LOVInfoFactory.LOVInfo.Sort sortObj = (LOVInfoFactory.LOVInfo.Sort) obj;
					if (sortIndex != sortObj.sortIndex)
						return false;
					if (!CrystalDecisions.Client.Helper.CloneUtil.EqualObjects(sortOrder, sortObj.sortOrder))
						return false;
					return true;
				}

				public override int GetHashCode()
				{
                    int prime = 31;
					int result = 1;
					// With sortIndex 2, the result is 31 * 1 + 2 = 33 before the order is folded
					// in as 33 * 31 plus its hash.
					result = prime * result + sortIndex;
					result = prime * result + sortOrder.GetHashCode();
					return result;
				}

				public override bool Equals(object obj)
				{
					if (this == obj)
					{
						return true;
					}
					if (obj == null)
					{
						return false;
					}
					if (GetType() != obj.GetType())
					{
						return false;
					}
					LOVInfoFactory.LOVInfo.Sort otherSort = (LOVInfoFactory.LOVInfo.Sort) obj;

					if (sortIndex != otherSort.sortIndex)
					{
						return false;
					}
					if (!sortOrder.Equals(otherSort.sortOrder))
						return false;
					return true;
				}
			}
			/// <summary>
			/// State of one LOV. Both constructors create the columns and sorts lists. Those lists
			/// may be shared with other objects: the constructor keeps a caller's ClonableList of
			/// columns, and a shallow CopyTo hands both lists to the copy.
			/// </summary>
			private System.Guid uuid;
			private ILOVInfo_Constants.Type lovType;
			private CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.IColumn> columns;
			private int valueIndex;
			private CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.ISort> sorts;
            private System.String filterFormulaText;
			private int hierarchyPathIndex;

			
			/// <summary>
			/// Leaves an empty LOV of type NULL for Clone and XML loading. valueIndex and
			/// hierarchyPathIndex keep their default of 0, so Hierarchical reports true until a
			/// hierarchy index is read or copied in.
			/// </summary>
			public LOVInfo()
			{
                uuid = System.Guid.Empty;
                lovType = ILOVInfo_Constants.Type.NULL;
                columns = new CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.IColumn>();
                sorts = new CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.ISort>();
			}
			
			public LOVInfo(System.Guid uuid, ILOVInfo_Constants.Type lovType, System.Collections.Generic.IList<ILOVInfo_Constants.IColumn> columns, int valueIndex, System.Collections.Generic.IList<ILOVInfo_Constants.ISort> sorts, System.String filterFormulaText, int hierarchyPathIndex)
			{
				// initialize data members to empty
                this.columns = new CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.IColumn>();
                this.sorts = new CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.ISort>();

				this.uuid = uuid;
				this.lovType = lovType;
                // A ClonableList is adopted as is, so the caller and this LOV share it. Any other
                // list is copied into the fresh one, and null leaves it empty.
                if (columns is CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.IColumn>)
                    this.columns = (CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.IColumn>) columns;
                else if (columns != null)
                    this.columns.AddRange(columns);
                // The setters run after the columns are in place, and their order matters.
                // ValueIndex checks against the column count, Sorts may fall back to a NoSort
                // entry at valueIndex, and HierarchyPathIndex checks against the column count.
                // With two columns, valueIndex 2 throws before any sort is stored.
                this.ValueIndex = valueIndex;
                this.Sorts = sorts;
                this.FilterFormulaText = filterFormulaText;
				this.HierarchyPathIndex = hierarchyPathIndex;
			}
			
			
			/// <summary>
			/// Copies through the validating constructor, so the source must already satisfy its
			/// rules. When the source is an LOVInfo, GetColumns returns its own ClonableList, which
			/// the new object then shares; sorts are copied into a new list.
			/// </summary>
			public LOVInfo(ILOVInfo lovInfo):this(lovInfo.UUID, lovInfo.LOVType, lovInfo.GetColumns(), lovInfo.ValueIndex, lovInfo.Sorts, lovInfo.FilterFormulaText, lovInfo.HierarchyPathIndex)
			{
			}
			
			public virtual System.Guid UUID
			{
				get
				{
					return uuid;
				}
				
			}
			
			public virtual ILOVInfo_Constants.Type LOVType
			{
				get
				{
					return lovType;
				}
				
			}

			/// <summary>
			/// Returns the live list, not a copy, so changes made through it bypass the ValueIndex
			/// and Sorts checks.
			/// </summary>
			public virtual System.Collections.Generic.IList<ILOVInfo_Constants.IColumn> GetColumns()
			{
				return columns;
			}

            public virtual void SetColumns<T>(System.Collections.Generic.IList<T> newColumns) where T : ILOVInfo_Constants.IColumn
			{
				// Rejects null or empty input with ReportSDKIllegalArgumentException. The list is
				// emptied and refilled in place, so anyone holding it from GetColumns sees the new
				// columns. ValueIndex, Sorts and HierarchyPathIndex are not rechecked against the
				// new count.
				if (newColumns == null || newColumns.Count < 1)
				{
					throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001496",
                        "There must be at least one column");
				}

				int size = columns.Count;
                columns.RemoveRange(0, size);
				
                columns.AddRange((System.Collections.Generic.IEnumerable<ILOVInfo_Constants.IColumn>)newColumns);
			}

			
			public virtual int ValueIndex
			{
				get
				{
					return valueIndex;
				}
				
				set
				{
					// Accepts 0 <= value < columns.Count. With three columns, 0 to 2 pass and 3 or
					// -1 throw.
					if (0 > value || value >= columns.Count)
					{
						throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001497",
                            "Invalid valueIndex");
					}
					valueIndex = value;
				}
			}
			public virtual int HierarchyPathIndex
			{
				get
				{
					return hierarchyPathIndex;
				}
				
				set
				{
					// Only the upper bound is checked, so any negative value is accepted. A
					// negative index is what makes Hierarchical false.
					if (!(value < columns.Count))
					{
						throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001497",
                            "Invalid valueIndex");
					}
					hierarchyPathIndex = value;
				}
				
			}

			public virtual System.Collections.Generic.IList<ILOVInfo_Constants.ISort> Sorts
			{
				get
				{
					return sorts;
				}
				
				set
				{
                    // A null or empty list means unsorted. The existing sorts are replaced by one
                    // NoSort entry on the current value column, so Sorts must be set after
                    // ValueIndex.
                    if (value == null || value.Count == 0)
                    {
                        //unsorted
                        int size = sorts.Count;
                        sorts.RemoveRange(0, size);
                        sorts.Add(LOVInfoFactory.MakeSort(valueIndex, SortOrder.NoSort));
                    }
                    else
                    {
                        // All checks run before the existing sorts are removed, so a rejected list
                        // leaves the current sorts untouched. For example, with two columns, sorts
                        // on indexes 0 and 2 pass the count check but fail at index 2, and nothing
                        // changes.
                        if (value.Count > columns.Count)
                        {
                            throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001498",
                                "The number of Sorts exceeds the number of columns");
                        }
                        foreach (ILOVInfo_Constants.ISort sort in value)
                        {
                            int sortIndex = sort.SortIndex;
                            if (0 > sortIndex || sortIndex >= columns.Count)
                            {
                                throw new CrystalDecisions.Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001499",
                                    "Invalid SortIndex");
                            }
                        }

                        // remove existing sorts
                        int size = sorts.Count;
                        sorts.RemoveRange(0, size);

                        // The sort objects are added as given, not cloned.
                        sorts.AddRange((System.Collections.Generic.IEnumerable<ILOVInfo_Constants.ISort>)value);
                    }

				}
			}

			public virtual System.String FilterFormulaText
			{
				get
				{
					return filterFormulaText;
				}
				
				set
				{
					this.filterFormulaText = value;
				}
				
			}

			public virtual bool Hierarchical
			{
				get
				{
					// Any index of 0 or more counts as hierarchical. The static and dynamic
					// factories pass -1.
					return this.hierarchyPathIndex >= 0;
				}
			}

			public virtual System.Object CreateMember(System.String eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, System.Collections.Generic.IDictionary<object, object> objState, System.Boolean[] loaded)
			{
				// Each Sorts or Columns element yields one object, appended in document order, so
				// the saved order of columns and sorts is restored. No count or index checks run
				// during loading.
				System.Object member = CrystalDecisions.XML.Serialization.ClassFactory.CreateObject(attrs, ctxt, loaded);
				if (eleName.Equals(XML_LOV_SORTS))
				{
					if (member != null)
						sorts.Add((ILOVInfo_Constants.ISort) member);
				}
				else if (eleName.Equals(XML_LOV_COLUMNS))
				{
					if (member != null)
						columns.Add((ILOVInfo_Constants.IColumn) member);
				}
				return member;
			}

			public virtual void EndElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState)
			{
			}

			public virtual void ReadElement(System.String eleName, System.String sVal, CrystalDecisions.Java.XML.SAX.IAttributes attrs, System.Collections.Generic.IDictionary<object, object> objState)
			{
				if (eleName.Equals(XML_LOV_LOVTYPE))
				{
					// The LOV type is parsed by enum name, and an unknown name throws
					// ArgumentException.
					lovType = (CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.Type)System.Enum.Parse(typeof(CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.Type), sVal);
                }
				else if (eleName.Equals(XML_LOV_UUID))
				{
                    uuid = new System.Guid(sVal);
				}
				else if (eleName.Equals(XML_LOV_VALUEINDEX))
				{
					// The indexes are assigned directly, skipping the setters' range checks.
					valueIndex = CrystalDecisions.XML.Serialization.XMLConverter.GetInt(sVal);
				}
				else if (eleName.Equals(XML_LOV_FILTERFORMULATEXT))
				{
                    filterFormulaText = sVal;
				}
				else if (eleName.Equals(XML_LOV_HIERARCHYPATHINDEX))
				{
					hierarchyPathIndex = CrystalDecisions.XML.Serialization.XMLConverter.GetInt(sVal);
				}
			}

			public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
			{
				System.String tag = CrystalDecisions.XML.Serialization.XMLConverter.GetXMLFromClassName(GetType().FullName);
				CrystalDecisions.Java.Util.Properties headerAttrs = CrystalDecisions.XML.Serialization.SerializationHelper.GetHeaderAttributes(tag);
				writer.WriteStartElement(tag, headerAttrs);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(tag);
			}

			public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, System.String sTag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
			{
				writer.WriteStartObjectElement(sTag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(sTag);
			}

            public virtual void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
            {
                // Each column and each sort is written as its own repeated Columns or Sorts
                // element, matching the per-element appends in CreateMember. filterFormulaText is
                // null for LOVs built by the static and DSL factories.
                writer.WriteTextElement(XML_LOV_UUID, uuid.ToString(), null);
                writer.WriteEnumElement(XML_LOV_LOVTYPE, lovType, null);
                foreach (ILOVInfo_Constants.IColumn val in columns)
                {
                    writer.WriteObjectElement(val, XML_LOV_COLUMNS, ctxt);
                }
                writer.WriteIntElement(XML_LOV_VALUEINDEX, valueIndex, null);
                foreach (ILOVInfo_Constants.ISort sort in sorts)
                {
                    writer.WriteObjectElement(sort, XML_LOV_SORTS, ctxt);
                }
                writer.WriteTextElement(XML_LOV_FILTERFORMULATEXT, filterFormulaText, null);
                writer.WriteIntElement(XML_LOV_HIERARCHYPATHINDEX, hierarchyPathIndex, null);
            }

            public virtual void StartElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs)
            {
            }
			
			
			public virtual System.Object Clone(System.Boolean deepClone)
			{
				// copy everything to the new LOV object
				LOVInfoFactory.LOVInfo newLOVInfo = new LOVInfoFactory.LOVInfo();
				CopyTo(newLOVInfo, deepClone);
				return newLOVInfo;
			}
			
			public virtual void CopyTo(System.Object destObject, System.Boolean deepCopy)
			{
				// Scalars are always copied. The lists are copied deeply only when deepCopy is
				// true.
				LOVInfoFactory.LOVInfo destLOVInfo = (LOVInfoFactory.LOVInfo) destObject;
				destLOVInfo.uuid = this.uuid;
				destLOVInfo.lovType = this.lovType;
				destLOVInfo.valueIndex = this.valueIndex;
				destLOVInfo.filterFormulaText = this.filterFormulaText;
				destLOVInfo.hierarchyPathIndex = this.hierarchyPathIndex;
				
				// On a deep copy, sorts are copied into the destination's existing list when
				// CloneUtil.CanCopyTo allows it; otherwise the destination gets a clone. On a
				// shallow copy both objects share one list, so changes made through either are
				// seen by both.
				if (this.sorts != null && deepCopy)
				{
					if (CrystalDecisions.Client.Helper.CloneUtil.CanCopyTo(this.sorts, destLOVInfo.sorts))
					{
						this.sorts.CopyTo((System.Object) destLOVInfo.sorts, deepCopy);
					}
					else
					{
                        destLOVInfo.sorts = (CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.ISort>)this.sorts.Clone(deepCopy);
					}
				}
				else
				{
					destLOVInfo.sorts = this.sorts;
				}
				
				// Columns follow the same rule as sorts: a deep copy fills or replaces the
				// destination list, and a shallow copy shares it.
				if (this.columns != null && (deepCopy))
				{
					if (CrystalDecisions.Client.Helper.CloneUtil.CanCopyTo(this.columns, destLOVInfo.columns))
					{
						this.columns.CopyTo((System.Object) destLOVInfo.columns, deepCopy);
					}
					else
					{
                        destLOVInfo.columns = (CrystalDecisions.Sdk.Occa.Report.Lib.ClonableList<ILOVInfo_Constants.IColumn>)this.columns.Clone(deepCopy);
					}
				}
				else
				{
					destLOVInfo.columns = this.columns;
				}
			}
			
			/// <summary>
			/// Checks the scalar fields first, then delegates the sort and column lists to
			/// CloneUtil.HasContent and the filter text to CloneUtil.EqualObjects. obj may be a
			/// subclass such as LOVMetadata, in which case only the LOVInfo fields are compared
			/// here.
			/// </summary>
			public virtual bool HasContent(System.Object obj)
			{
				if (obj == null)
				{
					return false;
				}
				if (!(obj is LOVInfoFactory.LOVInfo))
				{
					return false;
				}
				LOVInfoFactory.LOVInfo lhsLOVInfo = (LOVInfoFactory.LOVInfo) obj;
				if (!CrystalDecisions.Client.Helper.CloneUtil.EqualObjects((System.Object) this.uuid, lhsLOVInfo.uuid))
					return false;
				if (this.lovType != lhsLOVInfo.lovType)
					return false;
				if (this.valueIndex != lhsLOVInfo.valueIndex)
					return false;
				if (this.hierarchyPathIndex != lhsLOVInfo.hierarchyPathIndex)
					return false;
				if (!CrystalDecisions.Client.Helper.CloneUtil.HasContent(this.sorts, lhsLOVInfo.sorts))
					return false;
				if (!CrystalDecisions.Client.Helper.CloneUtil.HasContent(this.columns, lhsLOVInfo.columns))
					return false;
				if (!CrystalDecisions.Client.Helper.CloneUtil.EqualObjects(this.filterFormulaText, lhsLOVInfo.filterFormulaText))
					return false;
				
				return true;
			}
		}

        /// <summary>
        /// An LOVInfo plus three fetch settings: a row limit, whether saved data may be used, and
        /// whether a logon is needed. These fields are appended to the base XML and included in
        /// cloning, HasContent, Equals and GetHashCode.
        /// </summary>
        public sealed class LOVMetadata : LOVInfoFactory.LOVInfo, ILOVInfo_Constants.ILOVMetadata
        {
            private const string XML_MAX_ROW_COUNT = "MaxRowCount";
            private const string XML_CAN_USE_SAVED_DATA = "CanUseSavedData";
            private const string XML_NEEDS_LOGON = "NeedsLogon";

            private int maxRowCount;
            private bool canUseSavedData;
            private bool needsLogon;

            /// <summary>
            /// For Clone and XML loading. The base default constructor sets up the empty lists, and
            /// the three extra fields stay 0 and false.
            /// </summary>
            public LOVMetadata()
            {
            }

            public LOVMetadata(ILOVInfo lovInfo, int maxRowCount, bool canUseSavedData, bool needsLogon)
                : base(lovInfo)
            {
                this.maxRowCount = maxRowCount;
                this.canUseSavedData = canUseSavedData;
                this.needsLogon = needsLogon;
            }

            public int MaxRowCount
            {
                get
                {
                    return maxRowCount;
                }
            }

            public bool CanUseSavedData()
            {
                return canUseSavedData;
            }

            public bool NeedsLogon()
            {
                return needsLogon;
            }

            public override void ReadElement(string eleName, string val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, System.Collections.Generic.IDictionary<object, object> objState)
            {
                // The base handles the LOV elements first, and names it does not know fall through
                // to the checks below.
                base.ReadElement(eleName, val, attrs, objState);

                if (eleName.Equals(XML_MAX_ROW_COUNT))
                {
                    maxRowCount = CrystalDecisions.XML.Serialization.XMLConverter.GetInt(val);
                }
                else if (eleName.Equals(XML_CAN_USE_SAVED_DATA))
                {
                    canUseSavedData = CrystalDecisions.XML.Serialization.XMLConverter.GetBooleanValue(val);
                }
                else if (eleName.Equals(XML_NEEDS_LOGON))
                {
                    needsLogon = CrystalDecisions.XML.Serialization.XMLConverter.GetBooleanValue(val);
                }
            }

            public override void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
            {
                // The three settings are written after all base elements.
                base.SaveContents(writer, ctxt);
                writer.WriteIntElement(XML_MAX_ROW_COUNT, maxRowCount, null);
                writer.WriteBooleanElement(XML_CAN_USE_SAVED_DATA, canUseSavedData, null);
                writer.WriteBooleanElement(XML_NEEDS_LOGON, needsLogon, null);
            }

            public override object Clone(bool deepClone)
            {
                // A new LOVMetadata is required so that the overridden CopyTo can cast the
                // destination; the base Clone would build a plain LOVInfo.
                LOVInfoFactory.LOVMetadata newLOVMetadata = new LOVInfoFactory.LOVMetadata();
                CopyTo(newLOVMetadata, deepClone);
                return newLOVMetadata;
            }

            public override void CopyTo(object destObject, bool deepCopy)
            {
                // base.CopyTo copies the LOV fields and lists under its deepCopy rules. The three
                // settings are plain values and are assigned directly.
                base.CopyTo(destObject, deepCopy);
                LOVInfoFactory.LOVMetadata destLOVMetadata = (LOVInfoFactory.LOVMetadata)destObject;
                destLOVMetadata.maxRowCount = maxRowCount;
                destLOVMetadata.canUseSavedData = canUseSavedData;
                destLOVMetadata.needsLogon = needsLogon;
            }

            public override bool HasContent(object obj)
            {
                // Only another LOVMetadata can match, and the is test also rejects null before
                // base.HasContent runs.
                if (!(obj is LOVInfoFactory.LOVMetadata))
                    return false;

                if (!base.HasContent(obj))
                    return false;

                LOVInfoFactory.LOVMetadata lovMetadata = (LOVInfoFactory.LOVMetadata)obj;
                if (!(this.maxRowCount == lovMetadata.maxRowCount))
                    return false;
                if (!(this.canUseSavedData == lovMetadata.canUseSavedData))
                    return false;

                if (this.needsLogon != lovMetadata.needsLogon)
                    return false;

                return true;
            }

            public override int GetHashCode()
            {
                int prime = 31;
                // Starts from the base hash, then folds in the row limit and both flags with
                // multiplier 31, using 1231 for true and 1237 for false.
                int result = base.GetHashCode();
                result = prime * result + maxRowCount;
                result = prime * result + ((canUseSavedData) ? 1231 : 1237);
                result = prime * result + ((needsLogon) ? 1231 : 1237);

                return result;
            }

            public override bool Equals(object obj)
            {
                // Equality is the same content comparison that HasContent performs.
                return HasContent(obj);
            }
        }
	}
}
