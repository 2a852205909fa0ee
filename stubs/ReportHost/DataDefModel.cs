// Stand-in of the report-source host: its data definition model (fields, parameter values,
// rowsets), holding their values for real. Not the host's own code.
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.ReportAppServer.DataDefModel
{
    public enum CrFieldValueTypeEnum
    {
        crFieldValueTypeUnknown,
        crFieldValueTypeInt8sField,
        crFieldValueTypeInt8uField,
        crFieldValueTypeInt16sField,
        crFieldValueTypeInt16uField,
        crFieldValueTypeInt32sField,
        crFieldValueTypeInt32uField,
        crFieldValueTypeNumberField,
        crFieldValueTypeCurrencyField,
        crFieldValueTypeBooleanField,
        crFieldValueTypeDateField,
        crFieldValueTypeTimeField,
        crFieldValueTypeStringField,
        crFieldValueTypePersistentMemoField,
        crFieldValueTypeBlobField,
        crFieldValueTypeDateTimeField,
        crFieldValueTypeMemberObject,
    }

    public enum CrRangeValueBoundTypeEnum
    {
        crRangeValueUnbounded,
        crRangeValueOpen,
        crRangeValueClosed,
    }

    public interface ISCRValue
    {
    }

    public interface ISCRParameterFieldValue : ISCRValue
    {
        string Description { get; set; }
    }

    public interface ISCRStrings : IList<string>
    {
    }

    public class Strings : List<string>, ISCRStrings
    {
    }

    public interface ISCRParameterFieldDiscreteValue : ISCRParameterFieldValue
    {
        object Value { get; set; }
        object DisplayValue { get; set; }
        ISCRStrings Ancestors { get; }
    }

    public class ParameterFieldDiscreteValue : ISCRParameterFieldDiscreteValue
    {
        private readonly Strings ancestors = new Strings();

        public object Value { get; set; }
        public object DisplayValue { get; set; }
        public string Description { get; set; }
        public ISCRStrings Ancestors { get { return ancestors; } }
    }

    public interface ISCRParameterFieldRangeValue : ISCRParameterFieldValue
    {
        object BeginValue { get; set; }
        object EndValue { get; set; }
        object DisplayBeginValue { get; set; }
        object DisplayEndValue { get; set; }
        CrRangeValueBoundTypeEnum LowerBoundType { get; set; }
        CrRangeValueBoundTypeEnum UpperBoundType { get; set; }
    }

    public class ParameterFieldRangeValue : ISCRParameterFieldRangeValue
    {
        public object BeginValue { get; set; }
        public object EndValue { get; set; }
        public object DisplayBeginValue { get; set; }
        public object DisplayEndValue { get; set; }
        public string Description { get; set; }
        public CrRangeValueBoundTypeEnum LowerBoundType { get; set; }
        public CrRangeValueBoundTypeEnum UpperBoundType { get; set; }
    }

    /// <summary>The values of a parameter, in order; IsNoValue marks an answer of no value at all.</summary>
    public class Values : ArrayList
    {
        public bool IsNoValue { get; set; }
    }

    public enum CrParameterDefaultValueDisplayTypeEnum
    {
        crParameterDefaultValueDisplayTypeDescriptionAndValue,
        crParameterDefaultValueDisplayTypeDescriptionOnly,
    }

    public interface ISCRField
    {
        string Name { get; set; }
        string Description { get; set; }
        CrFieldValueTypeEnum Type { get; set; }

        /// <summary>Copies this field's values onto another field object.</summary>
        void CopyTo(object destObject, bool deepCopy);
    }

    public interface ISCRFields : IList
    {
        new ISCRField this[int index] { get; }
    }

    public class FieldsClass : ArrayList, ISCRFields
    {
        public new ISCRField this[int index] { get { return (ISCRField)base[index]; } }
    }

    public interface ISCRParameterField : ISCRField
    {
        string ReportName { get; set; }
        Values CurrentValues { get; set; }
        Values DefaultValues { get; set; }
        bool AllowMultiValue { get; set; }
        bool IsOptionalPrompt { get; set; }
        CrParameterDefaultValueDisplayTypeEnum DefaultValueDisplayType { get; set; }
    }

    /// <summary>A database field as a rowset request names it.</summary>
    public class DBFieldClass : ISCRField
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public CrFieldValueTypeEnum Type { get; set; }

        public void CopyTo(object destObject, bool deepCopy)
        {
            ISCRField dest = (ISCRField)destObject;
            dest.Name = Name;
            dest.Description = Description;
            dest.Type = Type;
        }
    }

    /// <summary>A report parameter as the host's data model holds it.</summary>
    public class ParameterFieldClass : ISCRParameterField
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ReportName { get; set; }
        public CrFieldValueTypeEnum Type { get; set; }
        public Values CurrentValues { get; set; }
        public Values DefaultValues { get; set; }
        public bool AllowMultiValue { get; set; }
        public bool IsOptionalPrompt { get; set; }
        public CrParameterDefaultValueDisplayTypeEnum DefaultValueDisplayType { get; set; }

        /// <summary>
        /// deepCopy is ignored here: the destination gets the very same CurrentValues and
        /// DefaultValues lists, so a later change to one field's values also shows in the other's,
        /// whereas in the public class a deep copy duplicates those lists.
        /// </summary>
        public virtual void CopyTo(object destObject, bool deepCopy)
        {
            ISCRParameterField dest = (ISCRParameterField)destObject;
            dest.Name = Name;
            dest.Description = Description;
            dest.ReportName = ReportName;
            dest.Type = Type;
            dest.CurrentValues = CurrentValues;
            dest.DefaultValues = DefaultValues;
            dest.AllowMultiValue = AllowMultiValue;
            dest.IsOptionalPrompt = IsOptionalPrompt;
            dest.DefaultValueDisplayType = DefaultValueDisplayType;
        }
    }

    public interface RowsetMetaData
    {
        ISCRFields DataFields { get; set; }
    }

    public class RowsetMetaDataClass : RowsetMetaData
    {
        public ISCRFields DataFields { get; set; }
    }

    public interface ISCRRecord
    {
        object this[int index] { get; }
    }

    public interface ISCRCursor
    {
        int CurrentRecordNumber { get; }
        bool IsTotalRecordKnown { get; }
        int RecordCount { get; }
        bool IsEOF { get; }
        ISCRRecord CurrentRecord { get; }
        void MoveFirst();
        void MoveLast();
        bool MoveNext();
        bool MovePrevious();
        void MoveTo(int index, int origin);
    }

    /// <summary>Named values a request carries to the report source.</summary>
    public class PropertyBagClass : Dictionary<string, object>
    {
        public void set_StringValue(string name, string value) { this[name] = value; }

        public void set_BoolValue(string name, bool value) { this[name] = value; }

        public string get_StringValue(string name) { object value; return TryGetValue(name, out value) ? value as string : null; }
    }
}

namespace CrystalDecisions.ReportAppServer.Controllers
{
    /// <summary>A report source as the report application server hands it out.</summary>
    public interface ISCRReportSource
    {
    }
}
