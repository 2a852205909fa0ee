/*
 * Builds a prompting model of two prompts with the CRPromptFactory factories, serializes it to XML
 * with PromptingUtils, loads it back and checks that names, current values and list-of-values
 * metadata survive. The round trip must also be stable: serializing the loaded model gives the
 * same XML string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CrystalDecisions.FenraBex.Clients.CRPrompting;
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.FenraBex.Common.Value;
using Xunit;

namespace DSWS.Tests
{
    /// <summary>The prompting model of 009: built with its factories, saved to XML, loaded, cloned.</summary>
    public class PromptingModelTests
    {
        /// <summary>
        /// Makes a prompt that allows discrete and multiple values, with a fresh UUID, the given
        /// name and value type, and the given values as its current values. ReportName is set to
        /// empty.
        /// </summary>
        internal static IPromptInternal Prompt(string name, PromptValueType type, params IPromptValue[] current)
        {
            var prompt = CRPromptFactory.MakePrompt();
            prompt.UUID = Guid.NewGuid();
            prompt.ParameterName = name;
            prompt.ReportName = "";
            prompt.PromptText = "Enter " + name;
            prompt.ValueType = type;
            prompt.AllowDiscreteValues = true;
            prompt.AllowMultipleValues = true;
            var values = new PromptValueList();
            foreach (var v in current) values.Add(v);
            prompt.CurrentValues = values;
            return prompt;
        }

        /// <summary>
        /// Wraps the prompts, in their given order, in one prompt unit named Parameters, and that
        /// unit in a prompting info model.
        /// </summary>
        internal static IPromptInfo_Constants.IPromptingInfo Model(params IPromptInternal[] prompts)
        {
            var unit = CRPromptFactory.MakePromptUnit(prompts.ToList(), Guid.NewGuid(), "Parameters", IPromptInfo_Constants.IPromptUnit_DisplayType.Default);
            return CRPromptFactory.MakePromptingInfo(new List<IPromptInfo_Constants.IPromptUnit> { unit });
        }

        [Fact]
        public void ModelSavedToXmlLoadsBackEqual()
        {
            var region = Prompt("Region", PromptValueType.stringType, CRPromptValue.Str.FromString("East"));
            // Only Region gets a list of values, a static string-typed one wrapped in a ProxyLOV,
            // so the round trip also covers list-of-values metadata.
            region.LOV = new ProxyLOV(LOVInfoFactory.MakeLOVMetadata(LOVInfoFactory.MakeStaticLOVInfo(Guid.NewGuid(), PromptValueType.stringType), 100, true, false));
            var year = Prompt("Year", PromptValueType.number, CRPromptValue.Number.FromDouble(2027));
            var model = Model(region, year);

            string xml = PromptingUtils.GetSerializedObjectString(model);
            var loaded = (IPromptInfo_Constants.IPromptingInfo)PromptingUtils.CreateObjectFromSerializedObjectString(xml);

            var prompts = loaded.PromptUnits.Single().Prompts;
            Assert.Equal(new[] { "Region", "Year" }, prompts.Select(PromptingUtils.GetParameterName));
            Assert.Equal("East", ((IPromptValue_Constants.IString)prompts[0].CurrentValues[0]).StringValue);
            Assert.Equal(2027, ((IPromptValue_Constants.INumber)prompts[1].CurrentValues[0]).NumberValue);
            Assert.NotNull(prompts[0].LOVMetadata);
            // HasContent, reached through IClone, compares the original Region prompt with its
            // loaded counterpart.
            Assert.True(((CrystalDecisions.Sdk.Occa.Report.Lib.IClone)region).HasContent(prompts[0]));
            Assert.Equal(xml, PromptingUtils.GetSerializedObjectString(loaded));
        }
    }
}
