// Stand-in of the report-source host: a report source holding the parameters its caller created it
// with. It answers the prompting calls from them (the prompting model written with the library's
// own serializer, the current values, the stored answers) and serves each parameter's list of
// values as rows, filtered, restricted and sorted as the request's rowset description asks. It is
// not the host program; no report is run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CrystalDecisions.FenraBex.Clients.CRPrompting;
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.DataDefModel;
using CrystalDecisions.Shared;
using ParameterField = CrystalDecisions.Sdk.Occa.Report.Data.ParameterField;

namespace StandIn.ReportHost
{
    /// <summary>One parameter of a report: its field (name, type, current values, list-of-values
    /// metadata), its prompt text and the rows of its list of values.</summary>
    public class ParameterDefinition
    {
        public readonly Guid PromptUUID = Guid.NewGuid();
        public ParameterField Field;
        public string PromptText;

        /// <summary>Each row's cells by column: value, description, ...</summary>
        public IList<string[]> Rows = new List<string[]>();

        /// <summary>For a hierarchical list: the column holding each row's parent value (empty at the root).</summary>
        public int ParentColumn = -1;

        /// <summary>The parameter whose answers restrict this list, and the column matched against them.</summary>
        public string PrerequisiteParameter;
        public int PrerequisiteColumn = -1;
    }

    public class ReportSource : IReportSource, IReportSourceRowsetProvider, ISCRReportSource
    {
        private readonly string reportName;
        private readonly Guid unitUUID = Guid.NewGuid();
        private readonly List<ParameterDefinition> parameters;

        public ReportSource(string reportName, params ParameterDefinition[] parameters)
        {
            this.reportName = reportName;
            this.parameters = parameters.ToList();
        }

        public Hashtable GetParamPromptingInfo(PromptingRequestContext context)
        {
            var prompts = parameters.Select(MakePrompt).ToList();
            var unit = CRPromptFactory.MakePromptUnit(prompts, unitUUID, reportName, IPromptInfo_Constants.IPromptUnit_DisplayType.Default);
            var model = CRPromptFactory.MakePromptingInfo(new List<IPromptInfo_Constants.IPromptUnit> { unit });
            var fields = new FieldsClass();
            foreach (var p in parameters) fields.Add(p.Field);
            var info = new Hashtable();
            info["InfoProvider"] = PromptingUtils.GetSerializedObjectString(model);
            info["RSParameterValues"] = fields;
            return info;
        }

        private IPromptInternal MakePrompt(ParameterDefinition p)
        {
            var prompt = CRPromptFactory.MakePrompt();
            prompt.UUID = p.PromptUUID;
            prompt.ReportName = p.Field.ReportName ?? "";
            prompt.ParameterName = p.Field.Name;
            prompt.PromptText = p.PromptText ?? p.Field.Name;
            prompt.ValueType = ValueConverter.GetPromptValueType(p.Field.Type);
            prompt.AllowDiscreteValues = true;
            prompt.AllowMultipleValues = p.Field.AllowMultiValue;
            prompt.AllowNoValues = p.Field.IsOptionalPrompt;
            prompt.AllowHierarchyValues = p.ParentColumn >= 0;
            if (p.Field.LOVInfo != null)
                prompt.LOV = new ProxyLOV(LOVInfoFactory.MakeLOVMetadata(p.Field.LOVInfo, p.Rows == null ? 0 : p.Rows.Count, true, false));
            return prompt;
        }

        /// <summary>Stores the answer to the parameter of that report and name; an unknown one is refused.</summary>
        public void ResolveParamPromptingResult(PromptingRequestContext context, ISCRParameterField parameter)
        {
            var definition = Find(parameter.ReportName, parameter.Name);
            definition.Field.CurrentValues = parameter.CurrentValues;
        }

        private ParameterDefinition Find(string report, string name)
        {
            var definition = parameters.FirstOrDefault(p => p.Field.Name == name && (p.Field.ReportName ?? "") == (report ?? ""));
            if (definition == null) throw new InvalidOperationException("Report " + reportName + " has no parameter " + name);
            return definition;
        }

        public ISCRCursor CreateRowsetCursor(RequestContext context, object groupPath, RowsetMetaData metaData, int batchSize, int cacheOption)
        {
            string xml = context.ClientCapability == null ? null : context.ClientCapability.get_StringValue("RowsetDescription");
            var description = (ILOVRowsetDescription)PromptingUtils.CreateObjectFromSerializedObjectString(xml);
            var definition = parameters.FirstOrDefault(p => p.PromptUUID == description.PromptUUID);
            if (definition == null) throw new InvalidOperationException("No list of values for prompt " + description.PromptUUID);
            if (definition.Rows == null) throw new InvalidOperationException("Report " + reportName + " holds no list of values for " + definition.Field.Name);
            var lov = definition.Field.LOVInfo;
            var columns = lov.GetColumns();
            var options = description.LOVDataFetchOptions;
            IEnumerable<string[]> rows = definition.Rows;

            if (definition.ParentColumn >= 0)
            {
                var path = description.Path;
                string parent = path == null || path.Count == 0 ? "" : ValueConverter.GetIValueString((IPromptValue_Constants.IDiscrete)path[path.Count - 1]);
                rows = rows.Where(r => Cell(r, definition.ParentColumn) == parent);
            }
            if (definition.PrerequisiteParameter != null && description.PrerequisitePromptValues != null)
            {
                var prerequisite = parameters.FirstOrDefault(p => p.Field.Name == definition.PrerequisiteParameter);
                IPromptValue_Constants.IPromptValueList answers;
                if (prerequisite != null && description.PrerequisitePromptValues.TryGetValue(prerequisite.PromptUUID, out answers))
                {
                    var allowed = new HashSet<string>(answers.OfType<IPromptValue_Constants.IDiscrete>().Select(ValueConverter.GetIValueString));
                    rows = rows.Where(r => allowed.Contains(Cell(r, definition.PrerequisiteColumn)));
                }
            }
            if (options != null && options.FilterExpression != null)
                rows = rows.Where(r => Matches(options.FilterExpression, r, columns, options.CaseInsensitive));
            foreach (var sort in (lov.Sorts ?? new List<ILOVInfo_Constants.ISort>()).Reverse())
            {
                int index = sort.SortIndex;
                if (sort.SortOrder == SortOrder.Ascending) rows = rows.OrderBy(r => Cell(r, index), StringComparer.Ordinal);
                else if (sort.SortOrder == SortOrder.Descending) rows = rows.OrderByDescending(r => Cell(r, index), StringComparer.Ordinal);
            }

            var all = definition.Rows;
            var records = rows.Select(r =>
            {
                var cells = columns.Select((c, i) => (object)Cell(r, i)).ToList();
                if (lov.Hierarchical)
                    cells.Add(definition.ParentColumn >= 0 && all.Any(child => Cell(child, definition.ParentColumn) == Cell(r, lov.ValueIndex)) ? "true" : "false");
                return cells.ToArray();
            }).ToList();
            return new Cursor(records);
        }

        private static string Cell(string[] row, int index)
        {
            return index >= 0 && index < row.Length ? row[index] ?? "" : "";
        }

        private static bool Matches(ILOVDataFetchOptions_Constants.ILOVFilterExpression expression, string[] row, IList<ILOVInfo_Constants.IColumn> columns, bool caseInsensitive)
        {
            var compound = expression as ILOVDataFetchOptions_Constants.ILOVCompoundFilter;
            if (compound != null)
            {
                var parts = compound.FilterExpressions.Select(e => Matches(e, row, columns, caseInsensitive));
                switch (compound.CompoundFilterType)
                {
                    case ILOVDataFetchOptions_Constants.CompoundFilterType.AND: return parts.All(m => m);
                    case ILOVDataFetchOptions_Constants.CompoundFilterType.OR: return parts.Any(m => m);
                    default: return !parts.Any(m => m);
                }
            }
            var filter = (ILOVDataFetchOptions_Constants.ILOVFilter)expression;
            int index = columns.IndexOf(columns.FirstOrDefault(c => c.UUID == filter.FilterColumn.UUID || c.Title == filter.FilterColumn.Title));
            string cell = Cell(row, index);
            var comparison = caseInsensitive ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return filter.FilterValues.OfType<IPromptValue_Constants.IDiscrete>().Select(ValueConverter.GetIValueString).Any(v =>
            {
                int order = string.Compare(cell, v, comparison);
                switch (filter.FilterType)
                {
                    case ILOVDataFetchOptions_Constants.FilterType.EQUAL_TO: return order == 0;
                    case ILOVDataFetchOptions_Constants.FilterType.NOT_EQUAL_TO: return order != 0;
                    case ILOVDataFetchOptions_Constants.FilterType.BIGGER_THAN: return order > 0;
                    case ILOVDataFetchOptions_Constants.FilterType.LESS_THAN: return order < 0;
                    case ILOVDataFetchOptions_Constants.FilterType.BIGGER_AND_EQUAL_TO: return order >= 0;
                    case ILOVDataFetchOptions_Constants.FilterType.LESS_AND_EQUAL_TO: return order <= 0;
                    case ILOVDataFetchOptions_Constants.FilterType.STARTSWITH: return cell.StartsWith(v, comparison);
                    default: return Regex.IsMatch(cell, "^" + Regex.Escape(v).Replace("\\*", ".*").Replace("%", ".*").Replace("\\?", ".").Replace("_", ".") + "$", caseInsensitive ? RegexOptions.IgnoreCase : RegexOptions.None);
                }
            });
        }

        /// <summary>A cursor over rows already made.</summary>
        private class Cursor : ISCRCursor
        {
            private readonly List<object[]> records;
            private int position;

            public Cursor(List<object[]> records) { this.records = records; }

            public int CurrentRecordNumber { get { return position; } }
            public bool IsTotalRecordKnown { get { return true; } }
            public int RecordCount { get { return records.Count; } }
            public bool IsEOF { get { return position >= records.Count; } }

            public ISCRRecord CurrentRecord
            {
                get
                {
                    if (IsEOF) throw new InvalidOperationException("The cursor is past its last row.");
                    return new Record(records[position]);
                }
            }

            public void MoveFirst() { position = 0; }
            public void MoveLast() { position = Math.Max(0, records.Count - 1); }
            public bool MoveNext() { if (position < records.Count) position++; return !IsEOF; }
            public bool MovePrevious() { if (position == 0) return false; position--; return true; }

            public void MoveTo(int index, int origin)
            {
                if (index < 0 || index >= records.Count) throw new ArgumentOutOfRangeException("index");
                position = index;
            }
        }

        private class Record : ISCRRecord
        {
            private readonly object[] cells;

            public Record(object[] cells) { this.cells = cells; }

            public object this[int index] { get { return cells[index]; } }
        }
    }
}
