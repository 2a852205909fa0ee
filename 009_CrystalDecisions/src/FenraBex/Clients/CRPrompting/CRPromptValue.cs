/*
 * Wraps formula values as prompt values. Each one holds a flat non-member value, an optional
 * description, a member flag and an optional ancestor list. FromFormulaValue is the main factory:
 * it picks a nested sealed subclass by the concrete FormulaValue type, returns shared instances
 * (NULL, TRUE, FALSE, EMPTYSTRING, ZERO, ZEROCURRENCY) unless mustBeNew is set, and splits member
 * and hierarchical values into flat value plus description or ancestors. The static converters go
 * the other way, rebuilding member, hierarchical and range formula values. XML writing emits value
 * text, ancestors, a value-plus-description row and the member flag; reading restores them across
 * ReadElement, CreateMember and EndElement, while Range writes itself as a four-entry list.
 */
using System;

using CrystalDecisions.FenraBex.Common.Value;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using IDiscrete = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete;
using IPromptValueList = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList;
using IRow = CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.IRow;
using Row = CrystalDecisions.FenraBex.Clients.Lov.LOVInfoFactory.LOVInfo.Row;
using XMLConverter = CrystalDecisions.XML.Serialization.XMLConverter;
using LOVInfoFactory = CrystalDecisions.FenraBex.Clients.Lov.LOVInfoFactory;
using IComparer_string = System.Collections.Generic.IComparer<string>;
using StringUtil = CrystalDecisions.FenraBex.Common.StringUtil;

namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
    public abstract class CRPromptValue : IPromptValue, CrystalDecisions.XML.Serialization.IXMLSerializable, Sdk.Occa.Report.Lib.IClone, CrystalDecisions.XML.Serialization.IXMLClonable
    {
        /// <summary>
        /// The flat, non-member formula value; null marks the null prompt value (see Null), and for
        /// Range it is a RangeValue.
        /// </summary>
        internal FormulaValue value;
        /// <summary>
        /// Discrete prompt values taken from a hierarchical value, or null when there are none;
        /// Equals and GetHashCode treat null differently from an empty list, while HasSameAncestors
        /// treats them alike.
        /// </summary>
        private IPromptValueList ancestors;
        /// <summary>
        /// Display value for the prompt value; for Range it is itself a RangeValue whose ends
        /// describe the range's start and end.
        /// </summary>
        private FormulaValue descriptionValue;
        private bool isMemberValue;
        /// <summary>
        /// When false, SaveContents leaves out the row element, so EndElement finds no row and the
        /// description is not restored on reading.
        /// </summary>
        private bool isRowSerializable = true;
        /// <summary>
        /// Row object read by CreateMember under the "row" element; EndElement takes the
        /// description from it.
        /// </summary>
        private IRow deserializedRow = null;
        /// <summary>
        /// Passed as the ancestor list when ValuesFromDescriptionColumns builds the description
        /// prompt value; null or empty attaches no ancestors.
        /// </summary>
        internal IPromptValueList emptyAncestors = null;

        /// <summary>
        /// The value for the <code>XML_CRPROMPTVALUE_VALUE</code>.
        /// </summary>
        private const string XML_CRPROMPTVALUE_VALUE = "value";

        /// <summary>
        /// The value for the <code>XML_CRPROMPTVALUE_ANCESTORS</code>.
        /// </summary>
        private const string XML_CRPROMPTVALUE_ANCESTORS = "ancestors";

        /// <summary>
        /// The value for the <code>XML_CRPROMPTVALUE_MEMBER</code>.
        /// </summary>
        private const string XML_CRPROMPTVALUE_MEMBER = "isMember";

        /// <summary>
        /// The value for the <code>XML_CRPROMPTVALUE_ROW</code>.
        /// </summary>
        private const string XML_CRPROMPTVALUE_ROW = "row";
   

        /// <summary>
        /// Leaves value null, so Null is true until ReadElement fills the value while the object is
        /// read from XML.
        /// </summary>
        public CRPromptValue()
        {
            value = null;
        }

        /// <summary>
        /// Member values are rejected because member data lives in isMemberValue and
        /// descriptionValue, which FromFormulaValue sets after construction. A hierarchical value
        /// is split: for FlatValue "B" with Ancestors ["A"], value becomes "B" and ancestors a new
        /// list holding a Str for "A".
        /// </summary>
        internal CRPromptValue(FormulaValue value)
        {
            if (value is MemberValue)
            {
                throw new Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("MemberValue is not allowed for CRPromptValue main value");
            }
            if (value is FormulaValue.IHierarchical)
            {
                FormulaValue.IHierarchical hv = (FormulaValue.IHierarchical)value;
                this.value = hv.FlatValue;
                ancestors = new PromptValueList();
                foreach (FormulaValue fv in hv.Ancestors)
                {
                    // FromFormulaValue is called without mustBeNew, so the list may hold shared
                    // instances such as ZERO; nothing here changes them.
                    ancestors.Add(FromFormulaValue(fv));
                }
            }
            else
            {
                this.value = value;
            }

        }

        /// <summary>
        /// May return a shared instance, so callers that set description, member flag or ancestors
        /// on the result should use the mustBeNew overload instead.
        /// </summary>
        public static CRPromptValue FromFormulaValue(FormulaValue value)
        {
            return FromFormulaValue(value, false);
        }

        /// <summary>
        /// Tests the concrete type one branch at a time; because "is" is false for null, the null
        /// case is reached only after every type test fails. Only string, number, currency, boolean
        /// and null inputs can yield a shared instance, and only when mustBeNew is false.
        /// </summary>
        public static CRPromptValue FromFormulaValue(FormulaValue value, bool mustBeNew)
        {

            if (value is StringValue)
            {
                StringValue v = (StringValue)value;
                // An empty string gives the shared EMPTYSTRING; any other string, or any string
                // with mustBeNew, gets a new Str.
                return v.String.Length == 0 && !mustBeNew ? EMPTYSTRING : new Str(v);
            }
            else if (value is NumberValue)
            {
                NumberValue v = (NumberValue)value;
                // Both 0.0 and -0.0 map to ZERO here, so the sign of a zero is not kept on the
                // shared path.
                return v.Double == 0 && !mustBeNew ? ZERO : new Number(v); // 0.0 == -0.0
            }
            else if (value is CurrencyValue)
            {
                CurrencyValue v = (CurrencyValue)value;
                return v.Double == 0 && !mustBeNew ? ZEROCURRENCY : new Currency(v); // 0.0 == -0.0
            }
            else if (value is DateValue)
            {
                // Date, time and date-time values have no shared instance and always get a new
                // object.
                return new DateVal((DateValue)value);
            }
            else if (value is TimeValue)
            {
                return new Time((TimeValue)value);
            }
            else if (value is DateTimeValue)
            {
                return new DateTime_((DateTimeValue)value);
            }
            else if (value is BooleanValue)
            {
                BooleanValue v = (BooleanValue)value;
                // Booleans without mustBeNew collapse to the two shared instances TRUE and FALSE.
                return mustBeNew ? new Boolean(v) : (v.Boolean ? TRUE : FALSE);
            }
            else if (value is RangeValue)
            {
                // For a member range, the ends' unique values form the value range and their
                // display values form the description range, with the member flag set; a null end
                // stays null in both ranges.
                if (value.ValueType.BaseValueType == CrystalDecisions.FenraBex.Common.Value.ValueType.member)
                {
                    RangeValue rv = (RangeValue)value;
                    // The casts assume each end of a member-typed range is a MemberValue or null.
                    MemberValue startMember = (MemberValue)rv.StartValue;
                    MemberValue endMember = (MemberValue)rv.EndValue;
                    return CRPromptValue.Range.FromDiscreteFormulaValues(startMember == null ? null : startMember.UniqueValue,
                        endMember == null ? null : endMember.UniqueValue,
                        startMember == null ? null : startMember.DisplayValue,
                        endMember == null ? null : endMember.DisplayValue,
                        rv.IncludeStart, rv.IncludeEnd, true);
                }
                return new CRPromptValue.Range((RangeValue)value);
            }
            else if (value is MemberValue)
            {
                MemberValue m = (MemberValue)value;
                // A new object, since the two assignments below must not change a shared instance.
                CRPromptValue cm = FromFormulaValue(m.UniqueValue, true);
                cm.DescriptionValue = m.DisplayValue;
                cm.IsMemberValue = true;
                return cm;
            }
            else if (value == null)
            {
                // Null input gives the shared NULL, or a new CRPromptValue_Null when mustBeNew is
                // set.
                return mustBeNew ? new CRPromptValue_Null() : NULL;
            }
            else
            {
                // Any other FormulaValue type, such as an array, is rejected.
                throw new Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001507", "Unexpected instance of FormulaValue");
            }
        }

        /// <summary>
        /// Copies the caller's list into a PromptValueList; a null list becomes an empty one, which
        /// the other overload treats as having no ancestors.
        /// </summary>
        public static IDiscrete FromDiscreteFormulaValuesAndAncestors(FormulaValue value, FormulaValue description, System.Collections.Generic.IList<IDiscrete> ancestors, bool isMemberValue)
        {
            IPromptValueList v = new PromptValueList();
            if (ancestors != null)
            {
                foreach (IDiscrete d in ancestors)
                {
                    v.Add(d);
                }
            }
            return FromDiscreteFormulaValuesAndAncestors(value, description, v, isMemberValue);
        }

        /// <summary>
        /// Builds a new discrete prompt value with the given description, member flag and
        /// ancestors. The value must be flat, discrete and non-member. For a null value the result
        /// is a new CRPromptValue_Null, and the description, flag and ancestors are dropped.
        /// </summary>
        public static IDiscrete FromDiscreteFormulaValuesAndAncestors(FormulaValue value, FormulaValue description, IPromptValueList ancestors, bool isMemberValue)
        {
            if (value is RangeValue || value is ArrayValue || value is FormulaValue.IHierarchical || value is MemberValue)
            {
                throw new Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("The formula value must be a non-member discrete and flat");
            }

            // mustBeNew is true because the assignments below would otherwise change a shared
            // instance seen by every caller.
            CRPromptValue v = FromFormulaValue(value, true);
            if (!v.Null)
            {
                v.DescriptionValue = description;
                v.IsMemberValue = isMemberValue;
                // An empty list leaves ancestors null, so the result equals, under Equals, a value
                // that was built without ancestors.
                if ((ancestors != null) && (ancestors.Count != 0))
                {
                    // Stores the result of Copy rather than the caller's list object.
                    v.ancestors = ancestors.Copy();
                }
            }
            return (IDiscrete)v;
        }

        /// <summary>
        /// Returns the input itself when it is not a CRPromptValue or has no ancestors; otherwise
        /// it returns a clone with ancestors cleared, and the original keeps its list.
        /// </summary>
        public static IPromptValue makeFlatPromptValue(IPromptValue promptValue)
        {
            if (!(promptValue is CRPromptValue) || ((CRPromptValue)promptValue).ancestors == null)
            {
                return promptValue;
            }
            else
            {
                // Clone(false) shares the ancestor list with the original, but only the clone's
                // field is set to null below, so the original is unaffected.
                CRPromptValue v = (CRPromptValue)promptValue.Clone(false);
                v.ancestors = null;
                return v;
            }
        }

        /// <summary>
        /// Builds the flat or hierarchical value first, then wraps it in a MemberValue when the
        /// member flag is set, using the description as display value and FALSE and zero for the
        /// remaining arguments.
        /// </summary>
        private static FormulaValue ConvertIDiscreteteToFormulaValue(IDiscrete descretePromptValue, bool ignoreAncestors)
        {
            FormulaValue v = GetNonMemberFormulaValue(descretePromptValue, ignoreAncestors);
            if (descretePromptValue.IsMemberValue)
            {
                v = MemberValue.FromMemberValues(v, GetDescriptionFormulaValue(descretePromptValue),
                        BooleanValue.FALSE, NumberValue.zero);
            }
            return v;
        }

        /// <summary>
        /// Discrete values keep their ancestors unless ignoreAncestors is set; range ends always
        /// drop them. Any other IPromptValue gives null. CRPromptValue_Null implements both
        /// IDiscrete and IRange, and the discrete test comes first, so it converts as a discrete
        /// null.
        /// </summary>
        public static FormulaValue ConvertToFormulaValue(IPromptValue promptValue, bool ignoreAncestors)
        {
            if (promptValue is IDiscrete)
            {
                return ConvertIDiscreteteToFormulaValue((IDiscrete)promptValue, ignoreAncestors);
            }
            else if (promptValue is CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange)
            {
                CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange rv = (CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IRange)promptValue;
                FormulaValue startValue = ConvertIDiscreteteToFormulaValue(rv.StartValue, true);
                FormulaValue endValue = ConvertIDiscreteteToFormulaValue(rv.EndValue, true);
                return RangeValue.FromStartAndEndValues(startValue, endValue, rv.IncludeStart(), rv.IncludeEnd());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the flat value when ancestors are ignored, when the input is not discrete or
        /// when it has no ancestors. Otherwise ValueConverter rebuilds a hierarchical value from
        /// the value's string form and the ancestor list.
        /// </summary>
        public static FormulaValue GetNonMemberFormulaValue(IPromptValue promptValue, bool ignoreAncestors)
        {
            FormulaValue v = GetFlatNonMemberFormulaValue(promptValue);
            if (ignoreAncestors || !(promptValue is IDiscrete))
            {
                return v;
            }
            else
            {
                IDiscrete discreteValue = (IDiscrete)promptValue;
                System.Collections.Generic.IList<IDiscrete> collAncestors = discreteValue.Ancestors;
                // CRPromptValue.Ancestors never returns null, so an empty list is the "no
                // ancestors" case here.
                if (collAncestors.Count == 0)
                {
                    return v;
                }
                else
                {
                    IPromptValueList ancestors = new PromptValueList();
                    foreach (IDiscrete d in collAncestors)
                    {
                        ancestors.Add(d);
                    }
                    return ValueConverter.GetNonMemberFormulaValue(discreteValue.PromptValueType, ValueConverter.GetIValueString(discreteValue), ancestors);
                }
            }
        }

        /// <summary>
        /// Only CRPromptValue instances have a flat value; any other implementation throws.
        /// </summary>
        public static FormulaValue GetFlatNonMemberFormulaValue(IPromptValue promptValue)
        {
            if (promptValue is CRPromptValue)
            {
                return ((CRPromptValue)promptValue).FlatNonMemberFormulaValue;
            }
            throw new Sdk.Occa.Report.Lib.ReportSDKIllegalArgumentException("CRSDK00001509", "Unknown instance of IPromptValue");
        }


        /// <summary>
        /// Two nulls are equal and one null is not; otherwise only the flat values are compared,
        /// while descriptions, member flags and ancestors are ignored.
        /// </summary>
        public static bool CompareFlatNonMemberFormalaValues(IPromptValue valueA, IPromptValue valueB)
        {
            if (valueA != null && valueB != null)
            {
                return GetFlatNonMemberFormulaValue(valueA).Equals(GetFlatNonMemberFormulaValue(valueB));
            }
            else if (valueA == null && valueB == null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // private variable holding comparators (globally)
        private static readonly IComparer_string stringComparator = StringUtil.GetStringComparator(System.Globalization.CultureInfo.InvariantCulture, false);
        
        /*
         * <p>
         * Implementation and Behavior of the OCCA LOVInfo interface. CrystalDecisions
         * should use these methods instead of the LOVInfo interface methods.
         * </p>
         * 
         */

        public IDiscrete ValueFromValueColumn
        {
            // Returns this when the runtime subclass implements IDiscrete, and null otherwise.
            get
            {
                if (this is IDiscrete)
                {
                    return (IDiscrete)this;
                }
                return null;
            }

        }

        public System.Collections.Generic.IList<IDiscrete> ValuesFromDescriptionColumns
        {

            get
            {
                // A new list on each call, holding zero entries or one: a non-member prompt value
                // built from the description, with emptyAncestors as its ancestors.
                System.Collections.Generic.IList<IDiscrete> ret = new System.Collections.Generic.List<IDiscrete>();
                if (descriptionValue != null)
                {
                    ret.Add(CRPromptValue.FromDiscreteFormulaValuesAndAncestors(descriptionValue, null, emptyAncestors, false));
                }
                return ret;
            }

        }

        public FormulaValue FlatNonMemberFormulaValue
        {
            get
            {
                return value;
            }

        }

        /// <summary>
        /// True for NULL, for any CRPromptValue_Null and for objects built with the parameterless
        /// constructor before ReadElement runs.
        /// </summary>
        public bool Null
        {
            get
            {
                return value == null;
            }

        }

        public bool IsMemberValue
        {
            get
            {
                return isMemberValue;
            }

            set
            {
                isMemberValue = value;
            }

        }

        /// <summary>
        /// Returns a new list on each call, empty when ancestors is null; each entry is cast to
        /// IDiscrete, so a non-discrete entry would throw here.
        /// </summary>
        public System.Collections.Generic.IList<IDiscrete> Ancestors
        {
            //COnvert the IPromptValue ancestors to  Idiscrete ancestors
            get
            {
                System.Collections.Generic.IList<IDiscrete> v = new System.Collections.Generic.List<IDiscrete>();
                if (ancestors != null)
                {
                    foreach (IPromptValue pv in ancestors)
                    {
                        v.Add((IDiscrete)pv);
                    }
                }
                return v;
            }

        }

        /// <summary>
        /// Setting this on a shared instance such as ZERO would change it for every user, so it
        /// should be set only on instances from constructors or mustBeNew factories.
        /// </summary>
        public FormulaValue DescriptionValue
        {
            get
            {
                return descriptionValue;
            }

            set
            {
                descriptionValue = value;
            }

        }

        /// <summary>
        /// Write-only; there is no getter, and SaveContents reads the field directly.
        /// </summary>
        public bool IsRowSerializable
        {
            set
            {
                isRowSerializable = value;
            }

        }

        /// <summary>
        /// The row holds this value first, then, if present, a new non-member prompt value for the
        /// description with an empty ancestor list. EndElement later reads the description back
        /// from this row's description columns.
        /// </summary>
        private IRow MakeRowForSerialization()
        {

            Row r = new Row(0);
            r.Add(ValueFromValueColumn);
            if (descriptionValue != null)
            {
                r.Add(FromDiscreteFormulaValuesAndAncestors(descriptionValue, null, new System.Collections.Generic.List<IDiscrete>(), false));
            }
            return r;
        }

        /// <summary>
        /// Returns null for null input and for any IPromptValue that is not a CRPromptValue.
        /// </summary>
        public static FormulaValue GetDescriptionFormulaValue(IPromptValue promptValue)
        {
            if (promptValue is CRPromptValue)
                return ((CRPromptValue)promptValue).DescriptionValue;
            else
                return null;
        }

        public IPromptValue DescriptionPromptValue
        {

            get
            {
                // Uses the sharing overload, so the result may be a shared instance such as
                // EMPTYSTRING.
                return descriptionValue == null ? null : FromFormulaValue(descriptionValue);
            }

        }

        /// <summary>
        /// Ancestors and the member flag take no part. For example, two numbers both 5 with
        /// descriptions "a" and "b" order by comparing "a" with "b". A discrete that is not a
        /// CRPromptValue throws through GetFlatNonMemberFormulaValue.
        /// </summary>
        public int CompareTo(IDiscrete discrete)
        {
            // compares the value first, then the description
            int compare = CrystalValue.Compare(value,GetFlatNonMemberFormulaValue(discrete),stringComparator);
            if (compare == 0)
                return CrystalValue.Compare(descriptionValue, GetDescriptionFormulaValue(discrete),stringComparator);
            else
                return compare;
        }

        /// <summary>
        /// Each child element is created through ClassFactory and returned to the reader. Only the
        /// "ancestors" and "row" children are kept; others are still created but not stored.
        /// </summary>
        public virtual System.Object CreateMember(System.String eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, System.Collections.Generic.IDictionary<object, object> objState, bool[] loaded)
        {
            System.Object o = CrystalDecisions.XML.Serialization.ClassFactory.CreateObject(attrs, ctxt, loaded);
            if (eleName.Equals(XML_CRPROMPTVALUE_ANCESTORS))
            {
                ancestors = (IPromptValueList)o;
            }
            if (eleName.Equals(XML_CRPROMPTVALUE_ROW))
            {
                deserializedRow = (IRow)o;
            }
            return o;
        }

        /// <summary>
        /// Runs at the end of every element. Once a row has been read, the first description-column
        /// entry's flat value becomes the description, and an empty description list clears it;
        /// later calls repeat the same result.
        /// </summary>
        public virtual void EndElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState)
        {
            if (deserializedRow != null)
            {
                System.Collections.Generic.IList<IDiscrete> dList = deserializedRow.ValuesFromDescriptionColumns;
                descriptionValue = dList.Count == 0 ? null : GetFlatNonMemberFormulaValue(dList[0]);
            }
        }

        /// <summary>
        /// The text of "value" is parsed using this object's PromptValueType, so the parsing
        /// depends on the runtime subclass; "isMember" sets the member flag, and other text
        /// elements are ignored.
        /// </summary>
        public virtual void ReadElement(System.String eleName, System.String val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, System.Collections.Generic.IDictionary<object, object> objState)
        {
            if (eleName.Equals(XML_CRPROMPTVALUE_VALUE))
            {
                value = ValueConverter.GetNonMemberFormulaValue(PromptValueType, val);
            }
            else
                if (eleName.Equals(XML_CRPROMPTVALUE_MEMBER))
                {
                    isMemberValue = XMLConverter.GetBooleanValue(val);
                }
        }

        /// <summary>
        /// The base class reports no type; each subclass overrides it, and Range derives its type
        /// from its ends.
        /// </summary>
        public virtual PromptValueType PromptValueType
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The element tag is derived from the runtime class's full name, so each subclass writes
        /// under its own tag.
        /// </summary>
        public void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
        {
            System.String tag = XMLConverter.GetXMLFromClassName(GetType().FullName);
            CrystalDecisions.Java.Util.Properties attrs = CrystalDecisions.XML.Serialization.SerializationHelper.GetHeaderAttributes(tag);
            writer.WriteStartElement(tag, attrs);
            SaveContents(writer, ctxt);
            writer.WriteEndElement(tag);
        }

        public void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, System.String tag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
        {
            // Writes under a tag chosen by the caller, through the writer's object-element start.
            writer.WriteStartObjectElement(tag, "2", this, ctxt);
            SaveContents(writer, ctxt);
            writer.WriteEndElement(tag);
        }

        /// <summary>
        /// Writes value, ancestors (when present), row (when enabled) and member flag, in that
        /// order. The value string comes from treating this as IDiscrete, which Range avoids by
        /// overriding. On reading, ReadElement takes value and isMember, and CreateMember takes
        /// ancestors and row.
        /// </summary>
        public virtual void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
        {
            writer.WriteTextElement(XML_CRPROMPTVALUE_VALUE, ValueConverter.GetIValueString((IDiscrete)this), null);
            if (ancestors != null)
            {
                writer.WriteObjectElement(ancestors, XML_CRPROMPTVALUE_ANCESTORS, ctxt);
            }
            if (isRowSerializable)
                writer.WriteObjectElement(MakeRowForSerialization(), XML_CRPROMPTVALUE_ROW, ctxt);
            writer.WriteBooleanElement(XML_CRPROMPTVALUE_MEMBER, isMemberValue, null);
        }

        /// <summary>
        /// Does nothing; all state arrives through CreateMember, ReadElement and EndElement.
        /// </summary>
        public void StartElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState, CrystalDecisions.Java.XML.SAX.IAttributes attrs)
        {
        }

        /// <summary>
        /// The clone is always a new object, since CopyTo writes into it.
        /// </summary>
        public object Clone(bool deepClone)
        {
            // Going through FromFormulaValue makes the clone's subclass match the value's type,
            // and a null value gives a CRPromptValue_Null.
            CRPromptValue clone = FromFormulaValue(value, true);
            CopyTo(clone, deepClone);
            return clone;
        }

        /// <summary>
        /// Value, member flag and description are assigned by reference. Ancestors get a new list
        /// from Copy only for a deep copy; otherwise source and destination share one list.
        /// isRowSerializable is not copied, and a destination that is not a CRPromptValue throws on
        /// the cast.
        /// </summary>
        public void CopyTo(object destObject, bool deepCopy)
        {
            CRPromptValue pv = (CRPromptValue)destObject;
            pv.value = value;
            pv.isMemberValue = isMemberValue;
            pv.descriptionValue = descriptionValue;
            if (deepCopy && ancestors != null)
            {
                pv.ancestors = ancestors.Copy();
            }
            else
            {
                pv.ancestors = ancestors;
            }
        }

        public bool HasContent(Object obj)
        {
            // Content equality from PromptingUtils, plus matching ancestors.
            return PromptingUtils.EqualPromptValues(this, obj) && HasSameAncestors(obj);
        }

        /// <summary>
        /// A non-discrete obj counts as having no ancestors. Null own ancestors match only an empty
        /// list; otherwise the lists are compared by their HasContent.
        /// </summary>
        private bool HasSameAncestors(Object obj)
        {
            IPromptValueList v = new PromptValueList();
            if (obj is IDiscrete)
            {
                foreach (IDiscrete d in ((IDiscrete)obj).Ancestors)
                {
                    v.Add(d);
                }
            }
            return ancestors == null ? v.Count == 0 : ancestors.HasContent(v);
        }


        /// <summary>
        /// Requires the same runtime type, so a Number never equals a Currency, even with the same
        /// amount. It then compares ancestors, description, member flag and value, with null
        /// matching only null.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (this == obj)
                return true;
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;
            CRPromptValue other = (CRPromptValue)obj;
            if (ancestors == null)
            {
                if (other.ancestors != null)
                    return false;
            }
            else if (!ancestors.Equals(other.ancestors))
                return false;
            if (descriptionValue == null)
            {
                if (other.descriptionValue != null)
                    return false;
            }
            else if (!descriptionValue.Equals(other.descriptionValue))
                return false;
            if (isMemberValue != other.isMemberValue)
                return false;
            if (value == null)
            {
                if (other.value != null)
                    return false;
            }
            else if (!value.Equals(other.value))
                return false;
            return true;
        }

        /// <summary>
        /// Mixes the same four fields that Equals compares. For example, all fields null and the
        /// flag false give 31, 961, 31028 (after adding 1237) and finally 961868.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int result = 1;
            result = prime * result + ((value == null) ? 0 : value.GetHashCode());
            result = prime * result
                    + ((descriptionValue == null) ? 0 : descriptionValue.GetHashCode());
            result = prime * result + (isMemberValue ? 1231 : 1237);
            result = prime * result + ((ancestors == null) ? 0 : ancestors.GetHashCode());
            return result;
        }

        /// <summary>
        /// Sealed, so every subclass prints the same four fields.
        /// </summary>
        public sealed override System.String ToString()
        {
            return "CRPromptValue [value=" + value + ", isMemberValue=" + isMemberValue
                    + ", descriptionValue=" + descriptionValue + ", ancestors="
                    + ancestors + "]";
        }

        /// <summary>
        /// Null prompt value whose value stays null. It also acts as a range whose start and end
        /// are the object itself with both ends excluded, and it serves as a row.
        /// </summary>
        public sealed class CRPromptValue_Null : CRPromptValue, IDiscrete, IComparable<IDiscrete>, IRow, IPromptValue_Constants.IRange
        {
            public CRPromptValue_Null()
            {
            }

            public IDiscrete EndValue
            {
                get
                {
                    return this;
                }
            }

            public IDiscrete StartValue
            {
                get
                {
                    return this;
                }
            }

            public bool IncludeEnd()
            {
                return false;
            }

            public bool IncludeStart()
            {
                return false;
            }
        }

        /// <summary>
        /// Shared null prompt value returned by FromFormulaValue for null input unless mustBeNew is
        /// set.
        /// </summary>
        public static readonly CRPromptValue_Null NULL = new CRPromptValue_Null();

        public sealed class Boolean : CRPromptValue, IPromptValue_Constants.IBoolean
        {
            public Boolean()
            {
            }

            internal Boolean(BooleanValue value):
                base(value)
            {
            }

            public bool BooleanValue
            {

                get
                {
                    // Reads the flag from the stored BooleanValue.
                    return ((BooleanValue) FlatNonMemberFormulaValue).Boolean;
                }
            }


            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.boolean;
                }
            }
        }

        /// <summary>
        /// Shared boolean instances used by FromFormulaValue and by Range.SaveContents for the
        /// include flags.
        /// </summary>
        public static readonly Boolean TRUE = new Boolean(BooleanValue.TRUE);

        public static readonly Boolean FALSE = new Boolean(BooleanValue.FALSE);

        public sealed class Str : CRPromptValue, IPromptValue_Constants.IString
        {
            public Str()
            {
            }

            internal Str(StringValue value):
                base(value)
            {
            }



            /// <summary>
            /// Goes through the sharing factory, so an empty string returns EMPTYSTRING.
            /// </summary>
            public static IPromptValue_Constants.IString FromString(System.String buf)
            {
                return (IPromptValue_Constants.IString) FromFormulaValue(CrystalDecisions.FenraBex.Common.Value.StringValue.FromString(buf));
            }

            public System.String StringValue
            {

                get
                {
                    return ((StringValue) FlatNonMemberFormulaValue).String;
                }
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.stringType;
                }
            }
        }

        /// <summary>
        /// Shared empty-string prompt value returned for empty StringValue input.
        /// </summary>
        public static readonly Str EMPTYSTRING = new Str(StringValue.empty);

        public sealed class Number : CRPromptValue, IPromptValue_Constants.INumber
        {
            public Number()
            {
            }

            internal Number(NumberValue value):
                base(value)
            {
            }

            /// <summary>
            /// Goes through the sharing factory, so 0 and -0 both return ZERO.
            /// </summary>
            public static IPromptValue_Constants.INumber FromDouble(double value)
            {
                return (IPromptValue_Constants.INumber) FromFormulaValue(CrystalDecisions.FenraBex.Common.Value.NumberValue.FromDouble(value));
            }

            public double NumberValue
            {

                get
                {
                    return ((NumberValue) FlatNonMemberFormulaValue).Double;
                }
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.number;
                }
            }
        }

        /// <summary>
        /// Shared zero number returned by FromFormulaValue for any zero NumberValue unless
        /// mustBeNew is set.
        /// </summary>
        public static readonly Number ZERO = new Number(NumberValue.zero);

        public sealed class Currency : CRPromptValue, IPromptValue_Constants.ICurrency
        {
            public Currency()
            {
            }

            internal Currency(CurrencyValue value):
                base(value)
            {
            }

            /// <summary>
            /// Goes through the sharing factory, so a zero amount returns ZEROCURRENCY.
            /// </summary>
            public static IPromptValue_Constants.ICurrency FromDouble(double value)
            {
                return (IPromptValue_Constants.ICurrency) FromFormulaValue(CrystalDecisions.FenraBex.Common.Value.CurrencyValue.FromDouble(value));
            }

            public double CurrencyValue
            {

                get
                {
                    return ((CurrencyValue) FlatNonMemberFormulaValue).Double;
                }
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.currency;
                }

            }
        }

        /// <summary>
        /// Shared zero currency returned by FromFormulaValue for any zero CurrencyValue unless
        /// mustBeNew is set.
        /// </summary>
        public static readonly Currency ZEROCURRENCY = new Currency(CurrencyValue.zero);

        public sealed class DateVal : CRPromptValue, IPromptValue_Constants.IDate
        {
            public DateVal()
            {
            }

            /// <summary>
            /// Sets a new Calendar instance to the given moment and converts it with
            /// DateValue.FromCalendar; the result is always a new DateVal, since date values are
            /// never shared.
            /// </summary>
            public static IPromptValue_Constants.IDate FromJavaDate(System.DateTime javaDate)
            {
                CrystalDecisions.Java.Util.Calendar systemDate;
                DateValue onlyDate;
                systemDate = CrystalDecisions.Java.Util.Calendar.GetInstance();
                systemDate.SetTime(javaDate);
                onlyDate = CrystalDecisions.FenraBex.Common.Value.DateValue.FromCalendar(systemDate);
                return (IPromptValue_Constants.IDate) FromFormulaValue(onlyDate);
            }

            internal DateVal(DateValue value):
                base(value)
            {
            }

            public System.DateTime DateValue
            {

                get
                {
                    return ((DateValue) FlatNonMemberFormulaValue).JavaDate;
                }
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.date;
                }
            }
        }

        public sealed class Time : CRPromptValue, IPromptValue_Constants.ITime
        {
            /// <summary>
            /// Like DateVal.FromJavaDate, but converts the Calendar with TimeValue.FromCalendar and
            /// always yields a new Time.
            /// </summary>
            public static IPromptValue_Constants.ITime FromJavaDate(System.DateTime javaDate)
            {
                CrystalDecisions.Java.Util.Calendar systemDate;
                TimeValue onlyDate;
                systemDate = CrystalDecisions.Java.Util.Calendar.GetInstance();
                systemDate.SetTime(javaDate);
                onlyDate = CrystalDecisions.FenraBex.Common.Value.TimeValue.FromCalendar(systemDate);
                return (IPromptValue_Constants.ITime) FromFormulaValue(onlyDate);
            }

            public Time()
            {
            }

            internal Time(TimeValue value):
                base(value)
            {
            }

            public System.DateTime TimeValue
            {

                get
                {
                    return ((TimeValue) FlatNonMemberFormulaValue).JavaDate;
                }
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.time;
                }
            }
        }

        public sealed class DateTime_ : CRPromptValue, IPromptValue_Constants.IDateTime
        {
            public DateTime_()
            {
            }

            internal DateTime_(DateTimeValue value):
                base(value)
            {
            }

            /// <summary>
            /// Like DateVal.FromJavaDate, but converts the Calendar with DateTimeValue.FromCalendar
            /// and always yields a new DateTime_.
            /// </summary>
            public static IPromptValue_Constants.IDateTime FromJavaDate(System.DateTime javaDate)
            {
                CrystalDecisions.Java.Util.Calendar systemDate;
                DateTimeValue onlyDate;
                systemDate = CrystalDecisions.Java.Util.Calendar.GetInstance();
                systemDate.SetTime(javaDate);
                onlyDate = CrystalDecisions.FenraBex.Common.Value.DateTimeValue.FromCalendar(systemDate);
                return (IPromptValue_Constants.IDateTime) FromFormulaValue(onlyDate);
            }

            public System.DateTime DateTimeValue
            {

                get
                {
                    return ((DateTimeValue) FlatNonMemberFormulaValue).JavaDate;
                }
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    return CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.PromptValueType.dateTime;
                }
            }
        }

        /// <summary>
        /// Holds a RangeValue as its value and, when present, a RangeValue of descriptions as its
        /// description. The ends are rebuilt as discrete prompt values on each access.
        /// </summary>
        public sealed class Range : CRPromptValue, IPromptValue_Constants.IRange
        {
            private const string XML_RANGEVALUE_LIST = "RangeValueList";

            /// <summary>
            /// Four-entry list read under XML_RANGEVALUE_LIST; it is set by CreateMember and
            /// consumed and cleared by EndElement.
            /// </summary>
            private IPromptValueList rangeValueList;

            /// <summary>
            /// The range counts as a member range when either end is a member value. Only the ends'
            /// flat values and descriptions are kept, so their ancestors are dropped. Null ends are
            /// allowed and give open ends.
            /// </summary>
            public static Range FromStartAndEndValues(IDiscrete startValue, IDiscrete endValue, bool includeStart, bool includeEnd)
            {
                bool isMember = (startValue != null && startValue.IsMemberValue) || (endValue != null && endValue.IsMemberValue);
                return FromDiscreteFormulaValues(startValue == null ? null : GetFlatNonMemberFormulaValue(startValue),
                     endValue == null ? null : GetFlatNonMemberFormulaValue(endValue),
                     GetDescriptionFormulaValue(startValue), GetDescriptionFormulaValue(endValue),
                     includeStart, includeEnd, isMember);
            }

            /// <summary>
            /// The value and description ranges share the include flags. For example, start 1 with
            /// description "Low" and a null end give value range 1..null and description range
            /// "Low"..null. With no descriptions at all, DescriptionValue stays null.
            /// </summary>
            public static Range FromDiscreteFormulaValues(FormulaValue flatStartValue, FormulaValue flatEndValue,
               FormulaValue flatDescriptionStartValue, FormulaValue flatDescriptionEndValue,
               bool includeStart, bool includeEnd, bool isMemberValue)
            {
                Range v = new Range(RangeValue.FromStartAndEndValues(flatStartValue, flatEndValue, includeStart, includeEnd));
                v.IsMemberValue = isMemberValue;
                if (flatDescriptionStartValue != null || flatDescriptionEndValue != null)
                {
                    v.DescriptionValue = RangeValue.FromStartAndEndValues(flatDescriptionStartValue, flatDescriptionEndValue, includeStart, includeEnd);
                }
                return v;
            }


            public Range()
            {
            }

            internal Range(RangeValue value):
                base(value)
            {
            }

            /// <summary>
            /// Builds a new prompt value from the range start on each call, so changing it does not
            /// change the range. An open start gives a CRPromptValue_Null without flag or
            /// description; otherwise the range's member flag and the description range's start are
            /// applied.
            /// </summary>
            public CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete StartValue
            {

                get
                {
                    FormulaValue v = ((RangeValue) FlatNonMemberFormulaValue).StartValue;
                    CRPromptValue cpv = CRPromptValue.FromFormulaValue(v, true);
                    if (cpv.Null)
                    {
                        return (IDiscrete)cpv;
                    }
                    else
                    {
                        cpv.IsMemberValue = IsMemberValue;
                        FormulaValue descrpv = DescriptionValue;
                        if (descrpv != null) cpv.DescriptionValue = ((RangeValue) descrpv).StartValue;
                        return (IDiscrete)cpv;
                    }
                }
            }

            /// <summary>
            /// Same as StartValue, but for the end of the range and of the description range.
            /// </summary>
            public CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete EndValue
            {

                get
                {
                    FormulaValue v = ((RangeValue) FlatNonMemberFormulaValue).EndValue;
                    CRPromptValue cpv = CRPromptValue.FromFormulaValue(v, true);
                    if (cpv.Null)
                    {
                        return (IDiscrete)cpv;
                    }
                    else
                    {
                        cpv.IsMemberValue = IsMemberValue;
                        FormulaValue descrpv = DescriptionValue;
                        if (descrpv != null) cpv.DescriptionValue = ((RangeValue) descrpv).EndValue;
                        return (IDiscrete)cpv;
                    }
                }
            }

            public bool IncludeStart()
            {
                // Read from the stored RangeValue; Range has no separate field for it.
                return ((RangeValue) FlatNonMemberFormulaValue).IncludeStart;
            }

            public bool IncludeEnd()
            {
                return ((RangeValue) FlatNonMemberFormulaValue).IncludeEnd;
            }

            public override PromptValueType PromptValueType
            {

                get
                {
                    // FromFormulaValue turns a missing end into a CRPromptValue_Null, so an open
                    // start is a null value and the type comes from the end.
                    IDiscrete startValue = StartValue;
                    if (startValue != null && !startValue.Null)
                    {
                        return startValue.PromptValueType;
                    }
                    else
                    {
                        IDiscrete endValue = EndValue;
                        if (endValue != null && !endValue.Null)
                        {
                            return endValue.PromptValueType;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

            }

            /// <summary>
            /// Writes only the list of start, end, include-start and include-end. Member flag and
            /// descriptions travel inside the end prompt values, and no ancestors or row are
            /// written. A null end would be written as NULL.
            /// </summary>
            public override void SaveContents(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
            {
                IPromptValueList rangeValueList = new PromptValueList();
                IDiscrete start = StartValue;
                rangeValueList.Add(start != null ? (IPromptValue) start : NULL);
                IDiscrete end = EndValue;
                rangeValueList.Add(end != null ? (IPromptValue) end : NULL);
                rangeValueList.Add(IncludeStart() ? TRUE : FALSE);
                rangeValueList.Add(IncludeEnd() ? TRUE : FALSE);
                writer.WriteObjectElement(rangeValueList, XML_RANGEVALUE_LIST, ctxt);
            }

            /// <summary>
            /// Keeps only the range list; ancestors and row elements are not handled for ranges.
            /// </summary>
            public sealed override System.Object CreateMember(System.String eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, System.Collections.Generic.IDictionary<object, object> objState, bool[] loaded)
            {
                System.Object o = CrystalDecisions.XML.Serialization.ClassFactory.CreateObject(attrs, ctxt, loaded);
                if (eleName.Equals(XML_RANGEVALUE_LIST))
                {
                    rangeValueList = (IPromptValueList)o;
                }
                return o;
            }

            /// <summary>
            /// Once the list is read, a list of exactly four entries rebuilds the range. For
            /// example, Number 1, NULL, TRUE, FALSE gives a range from 1 with an open end, start
            /// included and end excluded. Lists of any other length are ignored, and the list is
            /// cleared so later calls do nothing.
            /// </summary>
            public override void EndElement(System.String eleName, System.Collections.Generic.IDictionary<object, object> objState)
            {
                if (rangeValueList != null)
                {
                    if (rangeValueList.Count == 4)
                    {
                        IDiscrete startValue = (IDiscrete) rangeValueList[0];
                        IDiscrete endValue = (IDiscrete) rangeValueList[1];
                        Range r = FromStartAndEndValues(startValue, endValue,
                              ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean) rangeValueList[2]).BooleanValue,
                              ((CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IBoolean) rangeValueList[3]).BooleanValue);
                        // A shallow CopyTo replaces this object's value, description, member flag
                        // and ancestors with those of the rebuilt range.
                        r.CopyTo(this, false);
                    }
                    rangeValueList = null;
                }
            }
        }
    }
}
