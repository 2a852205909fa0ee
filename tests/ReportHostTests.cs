/*
 * Tests build a ReportSource from ParameterDefinition objects, turn it into prompt units with
 * PromptingUtils, then check prompts, list-of-values cursors and answers that are written back.
 * The helpers are shared by all four tests: Parameter and Report build the source, Load and
 * PromptOf read it back, and Values drains a cursor into strings. Load runs afresh after each
 * change, so the first test reloads the report to see the answer it wrote. PromptOf expects
 * exactly one prompt unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.FenraBex.Clients.CRPrompting;
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Exceptions;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.ReportAppServer.DataDefModel;
using CrystalDecisions.Shared;
using StandIn.ReportHost;
using Xunit;
using IPromptUnit = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit;

namespace DSWS.Tests
{
    /// <summary>009's host-bound jobs, run through the report-source stand-in.</summary>
    public class ReportHostTests
    {
        /// <summary>
        /// With no rows, Rows is null rather than an empty list. The last test passes no rows and
        /// expects the fetch to be refused. Every field gets an empty ReportName and a fresh, empty
        /// CurrentValues.
        /// </summary>
        static ParameterDefinition Parameter(string name, CrFieldValueTypeEnum type, ILOVInfo lov, params string[][] rows)
        {
            return new ParameterDefinition
            {
                Field = new CrystalDecisions.Sdk.Occa.Report.Data.ParameterField { Name = name, ReportName = "", Type = type, CurrentValues = new Values(), LOVInfo = lov },
                Rows = rows.Length == 0 ? null : rows.ToList(),
            };
        }

        /// <summary>
        /// These are four value/description pairs. Unfiltered, they come back in this array order.
        /// Two values start with S, which is what the LIKE test keeps.
        /// </summary>
        static readonly string[][] Cities =
        {
            new[] { "Seattle", "Emerald City" }, new[] { "Boston", "Beantown" }, new[] { "Savannah", "Hostess City" }, new[] { "Denver", "Mile High" },
        };

        /// <summary>
        /// Every report is named Sales, which matches the ReportName that Load puts in the
        /// request's ReportStateInfo.
        /// </summary>
        static ReportSource Report(params ParameterDefinition[] parameters) { return new ReportSource("Sales", parameters); }

        static IList<IPromptUnit> Load(ReportSource report)
        {
            return PromptingUtils.GetPromptUnits(report, new PromptingRequestInfo { ReportStateInfo = new ReportStateInfo { ReportName = "Sales" } });
        }

        static IPromptInfo PromptOf(IList<IPromptUnit> units, string name)
        {
            // The outer Single fails the test unless exactly one unit comes back. The inner Single
            // fails if the named prompt is missing or appears twice.
            return units.Single().Prompts.Single(p => PromptingUtils.GetParameterName(p) == name);
        }

        static List<string> Values(ILOVCursor cursor)
        {
            var values = new List<string>();
            // The loop rewinds with MoveFirst and reads each row's value-column value until EOF.
            // It leaves the cursor at EOF, so callers that need a row afterwards must call
            // MoveFirst or MoveTo, as the filter and hierarchy tests do.
            for (cursor.MoveFirst(); !cursor.EOF; cursor.MoveNext())
                values.Add(ValueConverter.GetIValueString(cursor.CurrentRow.ValueFromValueColumn));
            return values;
        }

        [Fact]
        public void LoadsPromptsAndReadsBackAnAnswer()
        {
            // City has a static list of values with rows. Year is numeric with no list, so it
            // loads with null LOVMetadata and no current values.
            var report = Report(
                Parameter("City", CrFieldValueTypeEnum.crFieldValueTypeStringField, LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), PromptValueType.stringType), Cities),
                Parameter("Year", CrFieldValueTypeEnum.crFieldValueTypeNumberField, null));
            var units = Load(report);
            // Prompts come back in the order the parameters were given.
            Assert.Equal(new[] { "City", "Year" }, units.Single().Prompts.Select(PromptingUtils.GetParameterName));
            Assert.NotNull(PromptOf(units, "City").LOVMetadata);
            Assert.Null(PromptOf(units, "Year").LOVMetadata);
            Assert.Empty(PromptOf(units, "Year").CurrentValues);

            var answer = new Values { new ParameterFieldDiscreteValue { Value = 2027.0 } };
            // The empty report name matches the ReportName that Parameter gives every field. The
            // answer 2027.0 is written into the report, then read back as an INumber after a fresh
            // Load.
            PromptingUtils.UpdateReportSourceParameterValues(report, "", "Year", CrFieldValueTypeEnum.crFieldValueTypeNumberField, answer);
            var year = PromptOf(Load(report), "Year");
            Assert.Equal(2027, ((IPromptValue_Constants.INumber)year.CurrentValues.Single()).NumberValue);

            // Only Year has a matching prompt. It receives 2027.0 as a ParameterDiscreteValue,
            // while Other keeps null CurrentValues.
            var fields = new ParameterFields { new CrystalDecisions.Shared.ParameterField { Name = "Year" }, new CrystalDecisions.Shared.ParameterField { Name = "Other" } };
            PromptingUtils.UpdateParameterFieldValuesFromPromptUnits(fields, Load(report));
            var written = (ParameterDiscreteValue)((CrystalDecisions.Shared.ParameterField)fields[0]).CurrentValues.Cast<object>().Single();
            Assert.Equal(2027.0, written.Value);
            Assert.Null(((CrystalDecisions.Shared.ParameterField)fields[1]).CurrentValues);
        }

        [Fact]
        public void FetchesAListOfValuesFilteredByAPattern()
        {
            var lov = LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), PromptValueType.stringType);
            var city = PromptOf(Load(Report(Parameter("City", CrFieldValueTypeEnum.crFieldValueTypeStringField, lov, Cities))), "City");
            Assert.Equal(new[] { "Seattle", "Boston", "Savannah", "Denver" }, Values(city.GetLOVCursor(new LOVDataFetchOptions())));

            var pattern = new PromptValueList { CRPromptValue.Str.FromString("S*") };
            // A LIKE filter with pattern S* on the list's first column keeps Seattle and Savannah,
            // in source order.
            var options = new LOVDataFetchOptions { FilterExpression = new LOVDataFetchOptions.LOVFilter(ILOVDataFetchOptions_Constants.FilterType.LIKE, lov.GetColumns()[0], pattern) };
            var cursor = city.GetLOVCursor(options);
            Assert.Equal(new[] { "Seattle", "Savannah" }, Values(cursor));
            // Values left the cursor at EOF. MoveFirst goes back to Seattle, whose second cell,
            // Emerald City, is its description column.
            cursor.MoveFirst();
            Assert.Equal("Emerald City", ValueConverter.GetIValueString(cursor.CurrentRow.ValuesFromDescriptionColumns.Single()));
        }

        [Fact]
        public void FetchesTheChildrenOfOneNode()
        {
            var columns = new List<ILOVInfo_Constants.IColumn>
            {
                LOVInfoFactory.MakeColumn(Guid.NewGuid(), "place", PromptValueType.stringType, true, false),
                LOVInfoFactory.MakeColumn(Guid.NewGuid(), "note", PromptValueType.stringType, true, false),
            };
            // The sort is ascending on column 0. This is why the root reads Canada before USA and
            // the states read Ohio before Texas, although the rows are in the other order.
            var lov = LOVInfoFactory.MakeDSLLOVInfo(Guid.NewGuid(), columns, 0, new List<ILOVInfo_Constants.ISort> { LOVInfoFactory.MakeSort(0, SortOrder.Ascending) }, 0);
            var place = Parameter("Place", CrFieldValueTypeEnum.crFieldValueTypeStringField, lov,
                new[] { "USA", "country", "" }, new[] { "Canada", "country", "" }, new[] { "Texas", "state", "USA" }, new[] { "Ohio", "state", "USA" }, new[] { "Austin", "city", "Texas" });
            // Index 2 makes each row's third cell the parent value. USA and Canada have an empty
            // parent and appear as the root level.
            place.ParentColumn = 2;
            var prompt = PromptOf(Load(Report(place)), "Place");

            // An empty PromptValueList with default options yields the root level.
            var root = prompt.GetHierarchicalLOVCursor(new PromptValueList(), new LOVDataFetchOptions());
            Assert.Equal(new[] { "Canada", "USA" }, Values(root));
            // After sorting, index 1 is USA, whose children are Ohio and Texas. In states, index 1
            // is Texas, with the single child Austin. Canada at index 0 has no children.
            root.MoveTo(1);
            Assert.True(root.CurrentHasChildren);
            var states = root.CurrentChildren;
            Assert.Equal(new[] { "Ohio", "Texas" }, Values(states));
            states.MoveTo(1);
            Assert.Equal(new[] { "Austin" }, Values(states.CurrentChildren));
            root.MoveTo(0);
            Assert.False(root.CurrentHasChildren);
        }

        [Fact]
        public void HostRefusalReachesTheCallerAsTheLibrarysException()
        {
            var lov = LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), PromptValueType.stringType);
            var city = PromptOf(Load(Report(Parameter("City", CrFieldValueTypeEnum.crFieldValueTypeStringField, lov))), "City");
            // With no rows, the host throws InvalidOperationException. The library hands it back
            // wrapped in FetchLOVException as the InnerException.
            var e = Assert.Throws<PromptingException.FetchLOVException>(() => city.GetLOVCursor(new LOVDataFetchOptions()));
            Assert.IsType<InvalidOperationException>(e.InnerException);
        }
    }
}
