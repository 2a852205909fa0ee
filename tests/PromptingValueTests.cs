/*
 * Tests prompt values across conversion to and from strings and plain objects, locale formatting,
 * equality and range checks, library error messages, the formula value model, string helpers and
 * deep cloning. Prompts and models come from the PromptingModelTests.Prompt and Model helpers. The
 * tests that need a list of values attach a ProxyLOV built by LOVInfoFactory. Each test builds its
 * own objects, so no state is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CrystalDecisions.FenraBex.Clients.CRPrompting;
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Exceptions;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.FenraBex.Common;
using CrystalDecisions.FenraBex.Common.Value;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using Xunit;
using ValueType = CrystalDecisions.FenraBex.Common.Value.ValueType;

namespace DSWS.Tests
{
    /// <summary>009's values: conversion, formatting, checks, the formula value model and its string and number helpers.</summary>
    public class PromptingValueTests
    {
        [Fact]
        public void BuildsAPromptModelWithItsFactories()
        {
            var lovInfo = LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), PromptValueType.stringType);
            var region = PromptingModelTests.Prompt("Region", PromptValueType.stringType);
            region.LOV = new ProxyLOV(LOVInfoFactory.MakeLOVMetadata(lovInfo, 50, false, false));
            // Single() also checks that a model with one prompt has exactly one prompt unit.
            var unit = PromptingModelTests.Model(region).PromptUnits.Single();
            Assert.Same(region, unit.GetPrompt(region.UUID));
            // The unit and its PromptingInfo must point at each other, so going down and back up
            // returns the same unit object.
            Assert.Same(unit.PromptingInfo.PromptUnits.Single(), unit);
            Assert.True(PromptingUtils.IsStatic(lovInfo));
            Assert.Equal(PromptValueType.stringType, PromptingUtils.GetValueColumn(region).ValueType);
            // For a static LOV built only from a value type, the description column is expected at
            // index 1.
            Assert.Equal(1, PromptingUtils.GetDescriptionColumnIndex(lovInfo));
        }

        [Fact]
        public void ConvertsValuesBothWays()
        {
            // The text "12.5" is parsed into a number value, and GetIValueString gives back the
            // same text, so the round trip keeps it.
            var number = ValueConverter.GetDiscretePromptValue(PromptValueType.number, "12.5");
            Assert.Equal(12.5, ((IPromptValue_Constants.INumber)number).NumberValue);
            Assert.Equal("12.5", ValueConverter.GetIValueString(number));
            var text = ValueConverter.GetDiscretePromptValue(PromptValueType.stringType, "East");
            Assert.Equal("East", ValueConverter.GetIValueString(text));
            // A NULL value gives a null string here. Formatting the same value for display gives
            // "" instead.
            Assert.Null(ValueConverter.GetIValueString(CRPromptValue.NULL));

            // 42.0 becomes a NumberValue and converts back to a double that compares equal to
            // 42.0. A DateTime makes the same round trip below.
            var fromObject = FormulaValueUtil.GetFormulaValueFromJavaObject(ValueType.number, 42.0);
            Assert.IsType<NumberValue>(fromObject);
            Assert.Equal(42.0, FormulaValueUtil.GetJavaObjectFromFormulaValue(fromObject, ValueType.number, null));
            var date = new DateTime(2027, 3, 4);
            var fromDate = FormulaValueUtil.GetFormulaValueFromJavaObject(ValueType.date, date);
            Assert.Equal(date, FormulaValueUtil.GetJavaObjectFromFormulaValue(fromDate, ValueType.date, null));
            var calendar = CrystalDecisions.Java.Util.Calendar.GetInstance();
            // SetTimeInMillis counts from the epoch, and this value is expected to fall within
            // 1970.
            calendar.SetTimeInMillis(15552000000L);
            Assert.Equal(1970, calendar.Get(CrystalDecisions.Java.Util.Calendar.YEAR));
        }

        [Fact]
        public void FormatsAValueForALocale()
        {
            var number = CRPromptValue.Number.FromDouble(1234.5);
            // The decimal separator follows the culture: a period for en-US and a comma for de-DE.
            // Neither culture adds a grouping separator to 1234.5.
            Assert.Equal("1234.5", PromptingUtils.GetFormattedPromptValue(number, new CultureInfo("en-US")));
            Assert.Equal("1234,5", PromptingUtils.GetFormattedPromptValue(number, new CultureInfo("de-DE")));
            Assert.Equal("East", PromptingUtils.GetFormattedPromptValue(CRPromptValue.Str.FromString("East"), new CultureInfo("de-DE")));
            Assert.Equal("", PromptingUtils.GetFormattedPromptValue(CRPromptValue.NULL, new CultureInfo("en-US")));
            // Boolean values render as "True" and "False" whatever the culture, de-DE included.
            Assert.Equal("True", PromptingUtils.GetFormattedPromptValue(CRPromptValue.TRUE, new CultureInfo("en-US")));
            Assert.Equal("False", PromptingUtils.GetFormattedPromptValue(CRPromptValue.FALSE, new CultureInfo("de-DE")));
        }

        [Fact]
        public void PromptAndValueChecks()
        {
            var east = CRPromptValue.Str.FromString("East");
            // Two separate instances with the same text compare equal, so the comparison is by
            // content. A string never equals NULL, and two nulls compare equal.
            Assert.True(PromptingUtils.EqualPromptValues(east, CRPromptValue.Str.FromString("East")));
            Assert.False(PromptingUtils.EqualPromptValues(east, CRPromptValue.Str.FromString("West")));
            Assert.False(PromptingUtils.EqualPromptValues(east, CRPromptValue.NULL));
            Assert.True(PromptingUtils.EqualPromptValues(null, null));

            var prompt = PromptingModelTests.Prompt("Region", PromptValueType.stringType);
            // A new prompt is ready and has no range limit. Setting only Min is enough to make
            // HasRangeLimit true.
            Assert.True(PromptingUtils.IsPromptReady(prompt));
            Assert.False(PromptingUtils.HasRangeLimit(prompt));
            prompt.Min = CRPromptValue.Str.FromString("A");
            Assert.True(PromptingUtils.HasRangeLimit(prompt));
        }

        [Fact]
        public void LibraryErrorsCarryTheirResourceMessages()
        {
            var city = PromptingModelTests.Prompt("City", PromptValueType.stringType);
            var country = PromptingModelTests.Prompt("Country", PromptValueType.stringType);
            city.LOV = new ProxyLOV(LOVInfoFactory.MakeLOVMetadata(LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), PromptValueType.stringType), 50, false, false));
            // City depends on country only through its UUID. Both prompts are put in one model,
            // and country is left without a value.
            city.DirectPrerequisitePromptUUIDs = new[] { country.UUID };
            PromptingModelTests.Model(country, city);
            // Fetching city's list while its prerequisite has no value throws. The message names
            // the prerequisite's prompt text.
            var missing = Assert.ThrowsAny<PromptingException>(() => city.GetLOVCursor(new LOVDataFetchOptions()));
            Assert.Equal("The prerequisite prompt Enter Country has no value.", missing.Message);

            var column = LOVInfoFactory.MakeColumn(Guid.NewGuid(), "place", PromptValueType.stringType, true, false);
            // The column list holds one column, so only index 0 is valid. A valueIndex of 1 is
            // rejected as an illegal argument.
            var bad = Assert.Throws<ReportSDKIllegalArgumentException>(() => LOVInfoFactory.MakeDSLLOVInfo(Guid.NewGuid(), new List<ILOVInfo_Constants.IColumn> { column }, 1, new List<ILOVInfo_Constants.ISort>(), 0));
            // The exception carries three texts: the plain message, a root-cause identifier and a
            // localized message.
            Assert.Equal("Invalid valueIndex", bad.Message);
            Assert.Equal("CRSDK00001497", bad.RootCauseIdentifier);
            Assert.Equal("An argument is not valid.", bad.LocalizedMessage);
            // Building an exception from the integer-code constant maps it to the shared
            // serverInternal error instance.
            Assert.Same(ReportSDKError.serverInternal, new ReportSDKException(ReportSDKError._serverInternal, "down").SDKError);

            var french = new CultureInfo("fr-FR");
            // Both resource factories read the same base name from the test assembly, and each
            // returns the fr-FR text for the key.
            Assert.Equal("Bonjour", new CrystalResourcesFactory("DSWS.Tests.Messages", GetType().Assembly).GetInstance(french).LoadString("Greeting"));
            Assert.Equal("Bonjour", new PromptingResourcesFactory("DSWS.Tests.Messages", GetType().Assembly).GetLocalizedMessage(french, "Greeting", null));
        }

        [Fact]
        public void FormulaValueModel()
        {
            var five = NumberValue.FromDouble(5);
            // A number coerces to a currency with the same amount but gives null when coerced to a
            // string.
            Assert.Equal(5, ((CurrencyValue)five.CoerceToCurrency()).Double);
            Assert.Null(five.CoerceToString());
            Assert.True(FormulaValueUtil.IsValueLessThan(five, NumberValue.FromDouble(7), null));
            Assert.Equal(0, FormulaValueUtil.CompareTo(five, NumberValue.FromDouble(5), null));

            // The flags true and false make the start inclusive and the end exclusive. The range
            // is [1, 5), so 1 is in it and 5 is not.
            var range = RangeValue.FromStartAndEndValues(NumberValue.FromDouble(1), NumberValue.FromDouble(5), true, false);
            Assert.True(FormulaValueUtil.ValueInRange(NumberValue.FromDouble(1), range, null));
            Assert.False(FormulaValueUtil.ValueInRange(five, range, null));

            var array = ArrayValue.FromArray(new FormulaValue[] { NumberValue.FromDouble(2), five }, FormulaValueType.number);
            Assert.True(FormulaValueUtil.ValueInArray(five, array, null));
            Assert.False(FormulaValueUtil.ValueInArray(NumberValue.FromDouble(3), array, null));
            // Date has no zero value and gives null. Number returns the shared NumberValue.zero
            // instance itself.
            Assert.Null(FormulaValue.MakeZeroValue(FormulaValueType.date));
            Assert.Same(NumberValue.zero, FormulaValue.MakeZeroValue(FormulaValueType.number));
        }

        [Fact]
        public void StringAndNumberHelpers()
        {
            Assert.Equal(new[] { "a", "b", "c" }, StringUtil.Split("a,b,c", ","));
            // '*' matches any run of characters, so "Sea*" matches Seattle but not Boston.
            Assert.True(StringUtil.MatchStringPattern("Seattle", "Sea*", false));
            Assert.False(StringUtil.MatchStringPattern("Boston", "Sea*", false));
            // With ',' and '.' passed as the separators, "1,234.5" counts as numeric, and a letter
            // makes "12a" fail.
            Assert.True(StringUtil.IsNumeric("1,234.5", ',', '.'));
            Assert.False(StringUtil.IsNumeric("12a", ',', '.'));
            // Only leading blanks are removed; trailing blanks stay.
            Assert.Equal("abc  ", StringUtil.TrimLeadingBlanks("  abc  "));
        }

        [Fact]
        public void CloneIsEqualAndIndependent()
        {
            var zero = CRPromptValue.Number.FromDouble(0);
            // The clone must be a distinct object from the shared ZERO constant, so writing its
            // description leaves ZERO's description null.
            var clone = (CRPromptValue)((CRPromptValue)zero).Clone(true);
            Assert.NotSame(CRPromptValue.ZERO, clone);
            clone.DescriptionValue = StringValue.FromString("nothing");
            Assert.Null(CRPromptValue.GetDescriptionFormulaValue(CRPromptValue.ZERO));

            var prompt = PromptingModelTests.Prompt("Year", PromptValueType.number, CRPromptValue.Number.FromDouble(2027));
            prompt.FunctionInitialValues = new PromptValueList { CRPromptValue.Number.FromDouble(2026) };
            // A deep clone starts with the same content. Changing an element of the copy's initial
            // values or replacing its current values leaves the original unchanged, and HasContent
            // then turns false.
            var copy = (IPromptInternal)prompt.Clone(true);
            Assert.True(prompt.HasContent(copy));
            ((CRPromptValue)copy.FunctionInitialValues[0]).DescriptionValue = StringValue.FromString("last year");
            Assert.Null(CRPromptValue.GetDescriptionFormulaValue(prompt.FunctionInitialValues[0]));
            copy.CurrentValues = new PromptValueList { CRPromptValue.Number.FromDouble(2028) };
            Assert.Equal(2027, ((IPromptValue_Constants.INumber)prompt.CurrentValues[0]).NumberValue);
            Assert.False(prompt.HasContent(copy));

            // With a null start, the range still reports a number type, matching its end value.
            var openStart = CRPromptValue.Range.FromStartAndEndValues(null, (IPromptValue_Constants.IDiscrete)CRPromptValue.Number.FromDouble(9), false, true);
            Assert.Equal(PromptValueType.number, openStart.PromptValueType);

            var column = (LOVInfoFactory.LOVInfo.DBFieldColumn)LOVInfoFactory.MakeDBFieldColumn(Guid.NewGuid(), "City", PromptValueType.stringType, true, false, "Orders", "City", 40, 1);
            // A DB field column must compare equal to its deep clone, so Equals compares content.
            Assert.Equal(column, column.Clone(true));
        }
    }
}
