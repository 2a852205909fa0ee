using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Client.Helper;
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Exceptions;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Runtime;
using CrystalDecisions.Java.Util;
using CrystalDecisions.Java.XML.SAX;
using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.Shared;
using CrystalDecisions.XML.Serialization;
using IPromptingInfo = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptingInfo;
using IPromptUnit = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit;
using IPromptUnit_DisplayType = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.IPromptUnit_DisplayType;
using PersonalizationStatus = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptInfo_Constants.PersonalizationStatus;
using IDiscrete = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IDiscrete;
using IPromptValueList = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptValueList;
using IPromptUUIDToValuesMap = CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common.IPromptValue_Constants.IPromptUUIDToValuesMap;

namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
	/// <summary>
	/// Defines a utility class for building instances of the Prompting Prompt classes.
	/// It does not provide a public constructor because all of its methods are static.
	/// </summary>
	public abstract class CRPromptFactory
	{
	protected   CRPromptFactory()
		{}

		/// <summary>
		/// Gets a new prompt object that implements <see cref="IPromptInternal"/>.
		/// </summary>
		/// <returns>An object that implements <see cref="IPromptInternal"></see>.</returns>
		public static IPromptInternal MakePrompt()
		{
			return new Prompt();
		}

		/// <summary>
		/// Gets a prompting information object that implements <see cref="IPromptingInfo"/>.
		/// </summary>
		/// <param name="promptUnits">An array of prompt units.</param>
		/// <returns>An object that implements <see cref="IPromptingInfo"></see>.</returns>
		public static IPromptingInfo MakePromptingInfo(IList<IPromptUnit> promptUnits)
		{
			return new PromptingInfo(promptUnits);
		}

		/// <summary>
		/// Gets a prompt unit object that implements <see cref="IPromptUnit"/>.
		/// </summary>
		/// <param name="prompts">A list of prompts.</param>
		/// <param name="uuid">The Universially Unique ID for the prompt unit.</param>
		/// <param name="promptText">The prompt text.</param>
		/// <param name="displayType">The display type for the prompt unit.</param>
		/// <returns>An object that implements <see cref="IPromptUnit"></see>.</returns>
		public static IPromptUnit MakePromptUnit(IList<IPromptInternal> prompts, Guid uuid, string promptText, IPromptUnit_DisplayType displayType)
		{
			return new PromptUnit(prompts, uuid, promptText, displayType);
		}

		/// <summary>
		/// Gets a LOV rowset description.
		/// </summary>
		/// <param name="reportName">The name of the report.</param>
		/// <param name="promptUUID">The UUID of the prompt.</param>
		/// <param name="lovRowsetFetchOptions">The options used for fetching LOV rowsets.</param>
		/// <param name="prerequisitePromptValues">The prerequisite prompt values to be used.</param>
		/// <param name="path">The Hierarchical LOV path. Pass <c>null</c> to retrieve the root level nodes of the Hierarchical LOV.</param>
		/// <returns>A LOV rowset description.</returns>
		public static LOVRowsetDescription MakeLOVRowsetDescription(string reportName, Guid promptUUID, ILOVDataFetchOptions lovRowsetFetchOptions, IPromptUUIDToValuesMap prerequisitePromptValues, IPromptValueList path)
		{
			return new LOVRowsetDescription(reportName, promptUUID, lovRowsetFetchOptions, prerequisitePromptValues, path);
		}

		//
		// Nested Types
		//
		/// <summary>
		/// A holder for information about the ReportSource, ReportInfo and the ReportPath needed to talk to the Server. 
		/// </summary>
		public class RSInfoForPrompt
		{
			private readonly IDictionary<ParameterAddress, IPromptValueList> previousPromptValues;
			private readonly RSInfoForLOV rsInfoForLOV;
	public RSInfoForPrompt(IDictionary<ParameterAddress, IPromptValueList> previousPromptValues_0, RSInfoForLOV rsInfoForLOV_1)
			{
				previousPromptValues = previousPromptValues_0;
				rsInfoForLOV = rsInfoForLOV_1;
			}

			/// <summary>
			/// Previous PromptValues.
			/// </summary>
			/// <value>The dictionary of the previous report paramter addresses and the corresponding prompt values.</value>
			public IDictionary<ParameterAddress, IPromptValueList> PreviousPromptValues 
			{
				get { return previousPromptValues; }
			}

			/// <summary>
			/// LOV's RSInfo.
			/// </summary>
			/// <value>RSInfoForLOV providing info needed to talk to the Server.</value>
			public RSInfoForLOV RsInfoForLOV 
			{
				get { return rsInfoForLOV; }
			}

			/// <summary>
			/// Interface for clients to set Prompt's RSInfo.
			/// </summary>
			public interface IContainer
			{
				CrystalDecisions.FenraBex.Clients.CRPrompting.CRPromptFactory.RSInfoForPrompt RSInfoForPrompt { set;}
			}
		}

		/// <summary>
		/// A PromptingInfo is a collection of prompt units.
		/// </summary>
		public class PromptingInfo : IPromptingInfo, IXMLSerializable, RSInfoForPrompt.IContainer
		{
			private const string XML_PROMPTINGINFO_PROMPTUNITS = "PromptUnits";
			private readonly IList<IPromptUnit> promptUnits;

			/// <summary>
			/// Constructs an empty PromptingInfo.
			/// </summary>
			public PromptingInfo()
			{
				promptUnits = new ClonableList<IPromptUnit>();
			}

			/// <summary>
			/// Constructs a new PromptingInfo instance initialized with the specified values.
			/// </summary>
			/// <param name="promptUnits_0">A list of prompt units.</param>
			internal PromptingInfo(IList<IPromptUnit> promptUnits_0)
			{
				promptUnits = new ClonableList<IPromptUnit>();

				if (promptUnits_0 != null)
				{
					foreach (IPromptUnit promptUnit in promptUnits_0)
					{
						promptUnits.Add(promptUnit);
					}
				}
			}

			#region IPromptingInfo Members

			/// <summary>
			/// Gets a list of read only prompt units.
			/// </summary>
			/// <value>List containing PromptUnit objects.</value>
			public virtual IList<IPromptUnit> PromptUnits
			{
				get
				{
					// The back-pointer to this info is set on every unit before the clone is
					// taken, so the clones carry it too. AddNoPrequisteInfoPromptvalues depends on
					// it to reach sibling units. The cast means every unit held here must be a
					// PromptUnit; any other IPromptUnit throws InvalidCastException.
					foreach (PromptUnit promptUnit in promptUnits)
					{
						promptUnit.promptingInfo = this;
					}
					// The caller gets a cloned list, so adding or removing units through the
					// result never changes this info.
					object retObject = ((ClonableList<IPromptUnit>) promptUnits).Clone(true);
					return retObject as IList<IPromptUnit>;
				}
			}

			public virtual RSInfoForPrompt RSInfoForPrompt
			{
				set
				{
					// Every prompt in every unit must also implement RSInfoForPrompt.IContainer,
					// or the cast throws InvalidCastException partway through. Prompts already
					// visited keep the new value.
					foreach (IPromptUnit promptUnit in promptUnits)
					{
						foreach (IPromptInfo iPromptInfo in promptUnit.Prompts)
						{
							((RSInfoForPrompt.IContainer) iPromptInfo).RSInfoForPrompt = value;
						}
					}
				}
			}

			#endregion

			#region IXMLSerializable Members

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual object CreateMember(string eleName, IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded)
			{
				object retObject = ClassFactory.CreateObject(attrs, ctxt, loaded);
				if (eleName.Equals(XML_PROMPTINGINFO_PROMPTUNITS))
				{
					if (retObject != null)
					{
						promptUnits.Add((IPromptUnit) retObject);
					}
				}

				return retObject;
			}

			public virtual void EndElement(string eleName, IDictionary<object, object> objState)
			{}

			public virtual void ReadElement(string eleName, string val, IAttributes attrs, IDictionary<object, object> objState)
			{}

			/// <summary>
			/// Serializes the object as top-level element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt)
			{
				string xmlTag = XMLConverter.GetXMLFromClassName(GetType().FullName);
				Properties prop = SerializationHelper.GetHeaderAttributes(xmlTag);
				writer.WriteStartElement(xmlTag, prop);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(xmlTag);
			}

			/// <summary>
			/// Serializes the object as a child element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="sTag">The element name for the object tag.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt)
			{
				writer.WriteStartObjectElement(sTag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(sTag);
			}

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
			{
				foreach (IPromptUnit promptUnit in promptUnits)
				{
					writer.WriteObjectElement(promptUnit, XML_PROMPTINGINFO_PROMPTUNITS, ctxt);
				}
			}

			public virtual void StartElement(string eleName, IDictionary<object, object> objState, IAttributes attrs)
			{}
			#endregion
		}

		/// <summary>
		/// A PromptUnit is a collection of prompts.
		/// It provides a method to access each prompt by its UUID.
		/// </summary>
		public class PromptUnit : IPromptUnit, IXMLSerializable
		{
			private const string XML_PROMPTUNIT_PROMPTS = "Prompts";
			private const string XML_PROMPTUNIT_PROMPTS_ENDMARKER = "PromptsEndMarker";
			private const string XML_PROMPTUNIT_UUID = "UUID";
			private const string XML_PROMPTUNIT_TEXT = "Text";
			private const string XML_PROMPTUNIT_DISPLAYTYPE = "DisplayType";
			private readonly IDictionary<Guid, IPromptInternal> prompts;
			private Guid uuid;
			private string promptText;
			private IPromptUnit_DisplayType displayType;

			// For serialization. The last Prompt is a dummy.
			private IPromptInternal tempPrompt;
			// Used to refer to the first tempPrompt - gets changed as more are added.
			// Need a reference to the first one to make sure we don't add the dummy.
			private Guid firstTempPromptUUID;

			internal IPromptingInfo promptingInfo;

			/// <summary>
			/// Constructs an empty PromptUnit.
			/// </summary>
			public PromptUnit()
			{
				// The unit starts with one throwaway prompt so that deserialization can always add
				// the previously held prompt when the next one arrives; its UUID is kept so the
				// end marker can remove it again.
				prompts = new Dictionary<Guid, IPromptInternal>();
				tempPrompt = MakePrompt();
				firstTempPromptUUID = tempPrompt.UUID;
			}

			/// <summary>
			/// Constructs a new PromptUnit instance initialized with the specified values.
			/// </summary>
			/// <param name="prompts">A list of prompts.</param>
			/// <param name="uuid">The Universially Unique ID for the prompt unit.</param>
			/// <param name="promptText">The prompt text.</param>
			/// <param name="displayType">The display type for the prompt unit.</param>
			internal PromptUnit(IList<IPromptInternal> prompts_0, Guid uuid_1, string promptText_2, IPromptUnit_DisplayType displayType_3)
			{
				prompts = new Dictionary<Guid, IPromptInternal>();

				foreach (var prompt in prompts_0)
				{
					AddPrompt(prompt);
				}

				uuid = uuid_1;
				promptText = promptText_2;
				displayType = displayType_3;
			}

			/// <summary>
			/// Method to add prompt's.
			/// </summary>
			/// <param name="prompt">The prompt which is to be added.</param>
			public void AddPrompt(IPromptInternal prompt)
			{
				// Prompts are keyed by UUID, so adding a second prompt with the same UUID throws
				// ArgumentException and leaves the unit unchanged. The back-pointer is set only
				// after a successful add.
				prompts.Add(prompt.UUID, prompt);
				prompt.PromptUnit = this;
			}

			#region IPromptUnit Members

			/// <summary>
			/// Gets the list of prompts within this unit.
			/// </summary>
			/// <value>List containing the Prompt elements.</value>
			public virtual IList<IPromptInfo> Prompts
			{
				get
				{
					IList<IPromptInfo> retPrompts = new List<IPromptInfo>();
					foreach (IPromptInfo prompt in prompts.Values)
					{
						retPrompts.Add(prompt);
					}
					return retPrompts;
				}
			}

			/// <summary>
			/// Gets a prompt with the specified Universally Unique ID (UUID).
			/// </summary>
			/// <param name="promptUUID">The Universally Unique ID (UUID) of the prompt.</param>
			/// <returns>Prompt instance or <see langword="null" /> if a prompt with the specified identifier does not exist in the unit.</returns>
			public virtual IPromptInfo GetPrompt(Guid promptUUID)
			{
				IPromptInternal prompt;
				return prompts.TryGetValue(promptUUID, out prompt) ? prompt : null;
			}

			/// <summary>
			/// Gets the Universally Unique ID (UUID).
			/// </summary>
			/// <value>A <see cref="Guid"/> Type that uniquely identifies the instance.</value>
			public virtual Guid UUID
			{
				get { return uuid; }
			}

			/// <summary>
			/// Gets the prompt text.
			/// </summary>
			/// <value>A string text that represents the prompt.</value>
			public virtual string PromptText
			{
				get { return promptText; }
			}

			/// <summary>
			/// Gets the display type.
			/// </summary>
			/// <value>An enumeration that represents the display type.</value>
			public virtual IPromptUnit_DisplayType DisplayType
			{
				get { return displayType; }
			}

			/// <summary>
			/// Gets the <see cref="IPromptingInfo"/> object that contains this instance.
			/// </summary>
			public virtual IPromptingInfo PromptingInfo
			{
				get { return promptingInfo; }
			}

			#endregion

			#region IXMLSerializable Members

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual object CreateMember(string eleName, IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded)
			{
				object retObject = ClassFactory.CreateObject(attrs, ctxt, loaded);
				if (eleName.Equals(XML_PROMPTUNIT_PROMPTS))
				{
					// Each new "Prompts" element commits the prompt held since the last one and
					// then holds the new one. On the first element this commits the throwaway
					// prompt from the constructor, which the end marker later removes.
					AddPrompt(tempPrompt);
					tempPrompt = (IPromptInternal) retObject;
				}
				return retObject;
			}

			public virtual void EndElement(string eleName, IDictionary<object, object> objState)
			{}

			public virtual void ReadElement(string eleName, string val, IAttributes attrs, IDictionary<object, object> objState)
			{
				if(eleName.Equals(XML_PROMPTUNIT_DISPLAYTYPE))
				{
					displayType = (IPromptUnit_DisplayType) Enum.Parse(typeof(IPromptUnit_DisplayType), val);
				}

				if(eleName.Equals(XML_PROMPTUNIT_TEXT))
				{
					promptText = val;
				}
				
				if(eleName.Equals(XML_PROMPTUNIT_UUID))
				{
					uuid = new Guid(val);
				}
				
				// The last prompt read is still only held, not added, until this marker arrives.
				// That is why SaveContents must write the marker after every prompt, and why a
				// stream without it keeps the throwaway prompt and loses the last real one.
				if(eleName.Equals(XML_PROMPTUNIT_PROMPTS_ENDMARKER))
				{
					AddPrompt(tempPrompt);
					// Removing by the saved UUID works only because the throwaway prompt was added
					// under the UUID it had when it was created. If it is re-keyed before the
					// first element, the removal misses.
					prompts.Remove(firstTempPromptUUID);
				}
			}

			/// <summary>
			/// Serializes the object as top-level element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt)
			{
				string xmlTag = XMLConverter.GetXMLFromClassName(GetType().FullName);
				Properties prop = SerializationHelper.GetHeaderAttributes(xmlTag);
				writer.WriteStartElement(xmlTag, prop);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(xmlTag);
			}

			/// <summary>
			/// Serializes the object as a child element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="sTag">The element name for the object tag.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt)
			{
				writer.WriteStartObjectElement(sTag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(sTag);
			}

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
			{
				writer.WriteTextElement(XML_PROMPTUNIT_UUID, uuid.ToString(), null);
				writer.WriteTextElement(XML_PROMPTUNIT_TEXT, promptText, null);
				writer.WriteEnumElement(XML_PROMPTUNIT_DISPLAYTYPE, displayType, null);

				foreach (IPromptInternal innerArgument in prompts.Values)
				{
					writer.WriteObjectElement(innerArgument, XML_PROMPTUNIT_PROMPTS, ctxt);
				}

				// Add an end marker to let the consumer know the
				// collection that was deserialized is complete.
				writer.WriteBooleanElement(XML_PROMPTUNIT_PROMPTS_ENDMARKER, true, null);
			}

			public virtual void StartElement(string eleName, IDictionary<object, object> objState, IAttributes attrs)
			{}

			#endregion
		}

		/// <summary>
		/// A Prompt is a value holder. The values are of the same datatype
		/// A Prompt keeps track of a collection of <see cref="IPromptValue"></see> objects.
		/// </summary>
		public class Prompt : IPromptInternal, IPromptInfo_Constants.IParameterPromptInfo, RSInfoForPrompt.IContainer
		{
			private const string XML_PROMPT_UUID = "UUID";
			private const string XML_PROMPT_PROMPTTEXT = "PromptText";
			private const string XML_PROMPT_VALUETYPE = "ValueType";
			private const string XML_PROMPT_ALLOWNOVALUES = "AllowNoValues";
			private const string XML_PROMPT_ALLOWNULLVALUES = "AllowNullValues";
			private const string XML_PROMPT_ALLOWMULTIPLEVALUES = "AllowMultipleValues";
			private const string XML_PROMPT_ALLOWDISCRETEVALUES = "AllowDiscreteValues";
			private const string XML_PROMPT_ALLOWRANGEVALUES = "AllowRangeValues";
			private const string XML_PROMPT_ALLOWCUSTOMVALUES = "AllowCustomValues";
			private const string XML_PROMPT_ALLOWHIERARCHYVALUES = "AllowHierarchyValues";
			private const string XML_PROMPT_MIN = "Min";
			private const string XML_PROMPT_MAX = "Max";
			private const string XML_PROMPT_EDITMASK = "EditMask";
			private const string XML_PROMPT_ISPASSWORD = "IsPassword";
			private const string XML_PROMPT_READONLY = "ReadOnly";
			private const string XML_PROMPT_PERSONALIZATIONSTATUS = "PersonalizationStatus";
			private const string XML_PROMPT_CONSTANTINITIALVALUES = "ConstantInitialValues";
			private const string XML_PROMPT_FUNCTIONINITIALVALUES = "FunctionInitialValues";
			private const string XML_PROMPT_CURRENTVALUES = "CurrentValues";
			private const string XML_PROMPT_KEEPLASTVALUESELECTED = "KeepLastValueSelected";
			private const string XML_PROMPT_ISPREREQUISITEINFOAVAILABLE = "IsPrerequisiteInfoAvailable";
			private const string XML_PROMPT_DIRECTPREREQUISITEPROMPTUUIDS = "DirectPrerequisitePromptUUIDS";
			private const string XML_PROMPT_REPORTNAME = "ReportName";
			private const string XML_PROMPT_PARAMETERNAME = "ParameterName";
			private const string XML_PROMPT_LOV = "LOV";
			private const string XML_PROMPT_ISMEMBER = "IsMember";
			private Guid uuid;
			private string promptText;
			private PromptValueType valueType;
			private bool allowNoValues;
			private bool allowNullValues;
			private bool allowMultipleValues;
			private bool allowDiscreteValues;
			private bool allowRangeValues;
			private bool allowCustomValues;
			private bool allowHierarchyValues;
			private bool isMember;
			private IDiscrete min;
			private IDiscrete max;
			private string editMask;
			private bool isPassword;
			private bool readOnly;
			private PersonalizationStatus personalizationStatus;
			private readonly IPromptValueList constantInitialValues;
			private IPromptValueList functionInitialValues;
			private readonly IPromptValueList currentValues;
			private bool keepLastValueSelected;
			private ICollection<Guid> directPrerequisitePromptUUIDs;
			private string reportName;
			private string parameterName;
			private ICursorLOV lov;
			private IPromptUnit promptUnit;

			/// <summary>
			/// Constructs a Prompt. Sets valueType = stringType.
			/// </summary>
			public Prompt()
			{
				uuid = Guid.NewGuid();
				promptText = "";
				valueType = PromptValueType.stringType;
				allowNoValues = false;
				allowNullValues = false;
				allowMultipleValues = false;
				allowDiscreteValues = true;
				allowRangeValues = false;
				allowCustomValues = false;
				allowHierarchyValues = false;
				min = new CRPromptValue.CRPromptValue_Null();
				max = new CRPromptValue.CRPromptValue_Null();
				editMask = "";
				isPassword = false;
				readOnly = false;
				personalizationStatus = PersonalizationStatus.notSupported;
				constantInitialValues = new PromptValueList();
				functionInitialValues = null;
				currentValues = new PromptValueList();
				keepLastValueSelected = true;
				directPrerequisitePromptUUIDs = new List<Guid>();
				reportName = "";
				parameterName = "";
				lov = null;
				promptUnit = null;
			}

			/// <summary>
			/// Setter function which is used to set RSInfo for prompt.
			/// </summary>
			public virtual RSInfoForPrompt RSInfoForPrompt
			{
				set
				{
					// Update current value to previous ones, which are not empty.
					UpdateCurrentValuesWithNonEmptyValues(value.PreviousPromptValues);
					// Then set the RSInfo, because they are used if we need more Discrete values.
					if (lov != null)
					{
						lov.RSInfoForLOV = value.RsInfoForLOV;
					}
				}
			}

			/// <summary>
			/// Updates the Current Values with nonempty Values.
			/// </summary>
			/// <param name="previousPromptValueMap">The dictionary of the previous report paramter addresses and the corresponding prompt values.</param>
			public void UpdateCurrentValuesWithNonEmptyValues(IDictionary<ParameterAddress, IPromptValueList> previousPromptValueMap)
			{
				IPromptValueList promptValueList = null;
				try
				{
					// Previous answers are looked up by report name plus parameter name, not by
					// UUID. A prompt whose names changed therefore gets no previous answer and
					// falls back to its defaults.
					ParameterAddress ppp = new ParameterAddress(reportName, parameterName);
					promptValueList = previousPromptValueMap[ppp];
				}
				catch (KeyNotFoundException)
				{
					promptValueList = null;
				}
				// Set replaces the contents of the existing list in place, so the list object
				// behind currentValues stays the same.
				currentValues.Set(ChooseInitialValues(promptValueList));
			}

			/// <summary>
			/// Chooses initial values using previous values.
			/// </summary>
			/// <param name="previousValues">Previous Values.</param>
			/// <returns>Chosen values</returns>
			public IPromptValueList ChooseInitialValues(IPromptValueList previousValues)
			{
				// Previous answers win only when there is at least one and KeepLastValueSelected
				// is on. A null or empty list, or the flag being off, drops to the defaults.
				if ((previousValues != null) && (previousValues.Count != 0) && KeepLastValueSelected)
					return previousValues;

				return ChooseInitialValues();
			}

			/// <summary>
			/// Chooses initial values to fill in the Prompting UI.
			/// </summary>
			/// <returns>the chosen prompt values</returns>
			public virtual IPromptValueList ChooseInitialValues()
			{
				// Precedence is: function-computed defaults, then constant defaults, then a new
				// empty list. A non-null but empty function list counts as absent.
				if (functionInitialValues != null && functionInitialValues.Count != 0)
					return functionInitialValues;

				if (constantInitialValues != null && constantInitialValues.Count != 0)
					return constantInitialValues;

				return new PromptValueList();
			}

			#region IPromptInfo Members

			/// <summary>
			/// Gets the Universally Unique ID (UUID).
			/// </summary>
			/// <value>A <see cref="Guid"/> Type that uniquely identifies the instance.</value>
			public virtual Guid UUID
			{
				get { return uuid; }
				set { uuid = value; }
			}

			/// <summary>
			/// Gets the prompt text.
			/// </summary>
			/// <value>A string text that represents the prompt.</value>
			public virtual string PromptText
			{
				get { return promptText; }
                set { promptText = value;  }
			}


			/// <summary>
			/// Gets the value type for the current instance.
			/// </summary>
			/// <value>An enumeration that represents the value type for the current instance.</value>
			public virtual PromptValueType ValueType
			{
				get { return valueType; }
				set
				{
					// Changing the value type wipes all defaults, current values and min/max,
					// because values of the old type no longer fit. Assigning the same type keeps
					// them.
					if(valueType != value)
					{
						valueType = value;
						ClearValues();
					}
				}
			}

			/// <summary>
			/// Gets a value indicating whether no values are allowed.
			/// </summary>
			/// <value><see langword="true"/> if no values are allowed; otherwise, <see langword="false" />.</value>
			public virtual bool AllowNoValues
			{
				get { return allowNoValues; }
				set { allowNoValues = value; }
			}

			/// <summary>
			/// Gets a value indicating whether null values are allowed.
			/// </summary>
			/// <value><see langword="true"/> if null values are allowed; otherwise, <see langword="false" />.</value>
			public virtual bool AllowNullValues
			{
				get { return allowNullValues; }
				set { allowNullValues = value; }
			}

			/// <summary>
			/// Gets a value indicating whether this instance is multi-value.
			/// </summary>
			/// <value><see langword="true"/> if multi-value; otherwise, <see langword="false" />.</value>
			public virtual bool AllowMultipleValues
			{
				get { return allowMultipleValues; }
				set { allowMultipleValues = value; }
			}

			/// <summary>
			/// Gets a value indicating whether discrete values is allowed.
			/// </summary>
			/// <value><see langword="true"/> if allow discrete value; otherwise, <see langword="false" />.</value>
			public virtual bool AllowDiscreteValues
			{
				get { return allowDiscreteValues; }
				set
				{
					// Switching between discrete and range input invalidates stored values in the
					// same way. Only a real change clears them.
					if (allowDiscreteValues != value)
					{
						allowDiscreteValues = value;
						ClearValues();
					}
				}
			}

			/// <summary>
			/// Gets a value indicating whether range values is allowed.
			/// </summary>
			/// <value>
			/// <see langword="true" /> if allow range value; otherwise, <see langword="false" />.
			/// </value>
			public virtual bool AllowRangeValues
			{
				get { return allowRangeValues; }
				set
				{
					if (allowRangeValues != value)
					{
						allowRangeValues = value;
						ClearValues();
					}
				}
			}

			/// <summary>
			/// Gets a value indicating whether custom values is allowed.
			/// </summary>
			/// <value><see langword="true"/> if allow custom value; otherwise, <see langword="false" />.</value>
			public virtual bool AllowCustomValues
			{
				get
				{
					// Boolean prompts never report custom values as allowed, whatever was stored.
					// The stored flag is still kept and saved as is.
					if (valueType == PromptValueType.boolean)
					{
						return false;
					}

					return allowCustomValues;
				}
				set { allowCustomValues = value; }
			}

			/// <summary>
			/// Gets a value indicating whether the prompt is a hierarchical cascading prompt.
			/// </summary>
			/// <value><see langword="true"/> if the prompt is a hierarchical cascading prompt; otherwise, <see langword="false" />.</value>
			public virtual bool AllowHierarchyValues
			{
				get { return allowHierarchyValues; }
				set { allowHierarchyValues = value; }
			}

			/// <summary>
			/// Gets the lower boundary of value range.
			/// </summary>
			/// <value>A discrete value that represents the lower boundary of value range.</value>
			public virtual IDiscrete Min
			{
				get { return min; }
				set { min = value; }
			}

			/// <summary>
			/// Gets the upper boundary of value range.
			/// </summary>
			/// <value>A discrete value that represents the upper boundary of value range.</value>
			public virtual IDiscrete Max
			{
				get { return max; }
				set { max = value; }
			}

			/// <summary>
			/// Gets the edit mask.
			/// </summary>
			/// <value>A string that specifies the edit mask.</value>
			public virtual string EditMask
			{
				get { return editMask; }
				set { editMask = value; }
			}

			/// <summary>
			/// Gets a value indicating whether the text input will be masked.
			/// </summary>
			/// <value><see langword="true"/> if the text input will be masked; otherwise, <see langword="false" />.</value>
			public virtual bool Password
			{
				get { return isPassword; }
			}
            public virtual bool IsPassword
            {
                set { isPassword = value; }
            }

			/// <summary>
			/// Gets a value indicating whether user can enter a value.
			/// </summary>
			/// <value> <see langword="true"/> if user can enter a value; otherwise, <see langword="false" />.</value>
			public virtual bool ReadOnly
			{
				get { return readOnly; }
				set { readOnly = value; }
			}

			/// <summary>
			///  Gets a value indicating whether the member value is allowed for a specific data type.
			/// </summary>
			/// <value>
			///   <see langword="true" /> if the member value is allowed; otherwise, <see langword="false" />.
			/// </value>
			public virtual bool IsMember
			{
				get { return isMember; }
				set { isMember = value; }
			}

			/// <summary>
			/// Gets the personalization status.
			/// </summary>
			/// <value>An enumeration that represents the personalization status.</value>
			public virtual PersonalizationStatus PersonalizationStatus
			{
				get { return personalizationStatus; }
				set { personalizationStatus = value; }
			}

			/// <summary>
			/// Gets a copy of the constant initial value list.
			/// The initial value list is the level-1 default value(s).
			/// </summary>
			/// <value>The read only constant initial values.</value>
			public virtual IPromptValueList ConstantInitialValues
			{
                // Readers get a copy, and the setter copies into the existing list. Neither side
                // can alias this prompt's list.
                get { return constantInitialValues.Copy(); }
                set { constantInitialValues.Set(value); }
			}
			
			/// <summary>
			/// The cached calculated initial values are calculated from running the selection formula on existing records.
			/// This is the level-2 default value(s), and has a higher precendence than the level-1 default value(s).
			/// So, initialValues gets the level-2 default value(s) if they are existing, otherwise, the level-1 default value(s).
			/// </summary>
			/// <value>An <see cref="IPromptValueList"/> instance.</value>
			public virtual IPromptValueList FunctionInitialValues
			{
				get
				{
					// Null means there are no function defaults, which is different from an empty
					// list. The setter keeps that distinction: null clears the field, and anything
					// else is copied into a list created when needed.
					if (functionInitialValues == null) return null;
					return functionInitialValues.Copy();
				}
				set
				{
					if (value == null)
						functionInitialValues = null;
					else
					{
						if (functionInitialValues == null)
							functionInitialValues = new PromptValueList();
						functionInitialValues.Set(value);
					}
				}
			}

			/// <summary>
			/// Gets a copy of current values.
			/// </summary>
			/// <value>The read only current values.</value>
			public virtual IPromptValueList CurrentValues
			{
				get { return currentValues.Copy(); }
                set { currentValues.Set(value); }
			}

			/// <summary>
			/// Gets a value indicating whether the last parameter value selection is remembered.
			/// </summary>
			/// <value>A <see langword="true"/> when the last parameter value selection is remembered; otherwise, <see langword="false"/>.</value>
			public virtual bool KeepLastValueSelected
			{
				get { return keepLastValueSelected; }
				set { keepLastValueSelected = value; }
			}

			/// <summary>
			/// Gets or sets the prompt unit.
			/// </summary>
			/// <value>A prompt unit object that serves as container.</value>
			public virtual IPromptUnit PromptUnit
			{
				get { return promptUnit; }
				set { promptUnit = value; }
			}

			/// <summary>
			/// Gets the report name.
			/// </summary>
			/// <value>A string value that the report name.</value>
			public virtual string ReportName
			{
				get { return reportName; }
				// A null report name is stored as "", so ParameterAddress lookups and the rowset
				// description never see null.
				set { reportName = (value == null) ? "" : value; }
			}

			/// <summary>
			/// Gets the parameter name.
			/// </summary>
			/// <value>A string value that represents the parameter name.</value>
			public virtual string ParameterName
			{
				get { return parameterName; }
				set { parameterName = value; }
			}

			/// <summary>
			/// Gets the LOV.
			/// </summary>
			/// <value>An <see cref="ICursorLOV"/> that contains the LOV.</value>
			public ICursorLOV LOV
			{
				get { return lov; }
				set { lov = value; }
			}

			/// <summary>
			/// Gets the LOV.
			/// </summary>
			/// <value>An <see cref="ICursorLOV"/> that contains the LOV.</value>
			public ICursorLOV Lov
			{
				get { return lov; }
				set { lov = value; }
			}

			/// <summary>
			/// Gets a value indicating whether the prerequisite information is available.
			/// </summary>
			/// <value><see langword="true"/> if the prerequisite information is available; otherwise, <see langword="false" />.</value>
			public virtual bool IsPrerequisiteInfoAvailable
			{
				// Availability is derived from the list itself: it is true only when at least one
				// prerequisite UUID is stored. Setting true adds nothing, so on an empty list it
				// still reads back false; setting false clears the UUIDs.
				get { return directPrerequisitePromptUUIDs.Count != 0; }
				set
				{
					if (value)
					{
						if (directPrerequisitePromptUUIDs == null)
						{
							directPrerequisitePromptUUIDs = new List<Guid>();
						}
						else
						{
							//invalid scenario
						}
					}
					else
					{
						directPrerequisitePromptUUIDs.Clear();
					}
				}
			}

			/// <summary>
			///  Gets a list of read only UUIDs of the Prerequisite.
			/// </summary>
			/// <value>A read only <see cref="ICollection{T}"/> of <see cref="Guid"/> that represents a list of UUIDs of the Prerequisite.</value>
			public virtual ICollection<Guid> DirectPrerequisitePromptUUIDs
			{
				get
				{
					// Return a clone instance.
					return new List<Guid>(directPrerequisitePromptUUIDs);
				}

				set
				{
					// The setter copies the elements, so the caller's collection is not kept. Null
					// leaves the list empty.
					if (directPrerequisitePromptUUIDs == null)
					{
						directPrerequisitePromptUUIDs = new List<Guid>();
					}
					else
					{
						directPrerequisitePromptUUIDs.Clear();
					}

					//copy all the elements
					if (value != null)
					{
						foreach (Guid uuMID in value)
						{
							directPrerequisitePromptUUIDs.Add(uuMID);
						}
					}
				}
			}

			/// <summary>
			/// Gets a read only LOV metadata.
			/// </summary>
			/// <value>A <see cref="ILOVInfo_Constants.ILOVMetadata"/> instance if the prompt has a LOV; otherwise, <see langword="null"/>.</value>
			public virtual ILOVInfo_Constants.ILOVMetadata LOVMetadata
			{
				get { return lov == null ? null : lov.LOVMetadata;}
			}

			/// <summary>
			/// Gets the Cursor LOV.
			/// </summary>
			/// <returns>An <see cref="ICursorLOV"/> instance if the prompt has a cursor LOV; otherwise, <see langword="null" />.</returns>
			public virtual ICursorLOV getLOV()
			{
				return lov;
			}

			/// <summary>
			/// Gets a list of read only direct prerequisite prompts.
			/// </summary>
			/// <value>A list of the direct <see cref="IPromptInfo"/> prerequisite instances; empty if there are none.</value>
			public virtual ICollection<IPromptInfo> DirectPrerequisitePrompts
			{
				get
				{
					if (!IsPrerequisiteInfoAvailable)
					{
						return new List<IPromptInfo>();
					}

					ICollection<IPromptInfo> retPrompts = new List<IPromptInfo>();
					// Prerequisites are resolved only inside this prompt's own unit. UUIDs that do
					// not match a prompt there are skipped, and a prompt not yet in a unit reports
					// none.
					if (promptUnit == null)
					{
						return retPrompts;
					}
					else
					{
						IPromptInfo prompt;
						foreach (Guid id in directPrerequisitePromptUUIDs)
						{
							prompt = promptUnit.GetPrompt(id);
							if (prompt != null)
							{
								retPrompts.Add(prompt);
							}
							else
							{
								//invalid scenario
							}
						}
						return retPrompts;
					}
				}
			}

			/// <summary>
			/// Performs the fetch of the LOV cursor.
			/// </summary>
			/// <param name="options">The options that determine what kind of LOV info to fetch.</param>
			/// <returns>A read only <see cref="ILOVCursor"/> instance.</returns>
			public virtual ILOVCursor GetLOVCursor(ILOVDataFetchOptions options)
			{
				CheckForNullLOV();

				// An empty path asks for the flat, non-hierarchical rows.
				return lov.GetCursor(MakeLOVRowsetDescription(new PromptValueList(), options));
			}

			/// <summary>
			/// Performs the fetch of the Hierarchical LOV cursor.
			/// </summary>
			/// <param name="path">The path for Hierarchical LOV.</param>
			/// <param name="options">The options that determine what kind of LOV info to fetch.</param>
			/// <returns>A read only Hierarchical <see cref="ILOVCursor_Constants.IHierarchical"/> instance.</returns>
			public virtual ILOVCursor_Constants.IHierarchical GetHierarchicalLOVCursor(IPromptValueList path, ILOVDataFetchOptions options)
			{
				CheckForNullLOV();
				// Only a LOV whose metadata says it is hierarchical may be walked by path.
				// Otherwise FetchLOVException is thrown before any fetch.
				if (!lov.LOVMetadata.Hierarchical)
				{
					throw new PromptingException.FetchLOVException("RCIPrompt00000063", "The Prompt does not have a Hierachical LOV");
				}

				return ((ILOVCursor_Constants.IHierarchical) lov.GetCursor(MakeLOVRowsetDescription(path, options)));
			}

			#endregion

			/// <summary>
			/// Checks for null LOV.
			/// </summary>
			public void CheckForNullLOV()
			{
				if (lov == null)
				{
					throw new PromptingException.FetchLOVException("RCIPrompt00000061", "The Prompt has a null LOV");
				}
			}

			/// <summary>
			/// Makes the LOV rowset description for this prompt.
			/// </summary>
			/// <param name="path">The path for Hierarchical LOV.</param>
			/// <param name="lovDataFetchOptions">The options used for fetching LOV rowsets.</param>
			/// <returns>A LOV rowset description.</returns>
			public ILOVRowsetDescription MakeLOVRowsetDescription(IPromptValueList path, ILOVDataFetchOptions lovDataFetchOptions)
			{
				IPromptUUIDToValuesMap prerequisitePromptValues = new ResolveParamPromptingInfo();

				// When the fetch options ignore prerequisites, the description goes out with an
				// empty prerequisite map.
				if (!lovDataFetchOptions.IgnorePrerequisites)
				{
					// With known prerequisites only their chain is sent, and a missing
					// prerequisite answer throws. Without that knowledge, every sibling's answers
					// are sent as a best effort.
					if (IsPrerequisiteInfoAvailable)
					{
						AddPrerequisitePromptValues(prerequisitePromptValues, this);
					}
					else
					{
						AddNoPrequisteInfoPromptvalues(prerequisitePromptValues);
					}
				}
				return CRPromptFactory.MakeLOVRowsetDescription(ReportName, UUID, lovDataFetchOptions, prerequisitePromptValues, path);
			}

			/// <summary>
			/// This method adds the possible prerequisite prompt values to the given map. 
			/// This is used when we do not have a way to determine the prerequisite prompts of a LOV.
			/// (This is the case when the report consumer is not the report author.
			/// In that case, we can not be sure about the prerequisistes of the LOVs
			/// (report definition obects might be modified). We try to resolve this by sending all prompt values
			/// as prerequisite prompt values. But this might still not be accurate, becase a prompt being present in report 
			/// definition does not gurantee that other not-known prompts are not present. So, to send accurate prompt values,
			/// we have to fetch the whole prompting tree and try to order it based on prerequisite information) 
			/// </summary>
			/// <param name="promptValues">The prompt values to hold.</param>
			public void AddNoPrequisteInfoPromptvalues(IPromptUUIDToValuesMap promptValues)
			{
				// no prerequisite  info is available.
				// populate all of the possible prompt values as prerequisite prompts.
				// It is an invalid situation if we have to populate current value of prerequisite Prompts.
				bool popupate = false;

				// This needs the prompt to sit in a unit that sits in a PromptingInfo, via the
				// back-pointers set by AddPrompt and the PromptUnits getter.
				foreach (IPromptUnit unit in promptUnit.PromptingInfo.PromptUnits)
				{
					foreach (IPromptInfo prompt in unit.Prompts)
					{
						if (prompt == this)
							continue;

						// Prompts with declared prerequisites of their own are left out. Their
						// values are passed with isPrerequisite false, so prompts without answers
						// are simply skipped rather than raising an error.
						if (!prompt.IsPrerequisiteInfoAvailable)
						{
							AddPromptValues(promptValues, prompt, popupate);
						}
					}
				}
			}

			/// <summary>
			/// This method recursively adds prerequisite prompt values of a prompt within a PromptUnit to a
			/// PromptValueMap, so that the prerequisite values can be sent to Query Engine to resolve a LOV
			/// with prerequisite prompt values.
			/// <p>The method determines the direct prerequisite prompts of the prompt, and for each prerequisite prompt
			/// it also recursively adds its prerequisite prompt values first, because they are the prerequisite prompt values
			/// of the prerequisite prompt.
			/// <p>The strategy for adding prompt values of the prerequisite prompts is to populate current prompt values,
			/// then default initial values (function value over constant value).
			/// <p>For each prerequisite prompt, </p>current prompt values>/p> will be used first. <p>default initial values</p>
			/// will only be used when the <p>current prompt values</p> is null or empty. When both <p>current prompt values</p>
			/// and  <p>default initial values</p> of a prerequisite prompt are null or empty, the prompt will not be added
			/// to the prerequisite prompt values map. </p>
			/// <p>The basic assumption of this method is that the previous prompt values have been populated to prompts.
			/// When the prompting tree obejct is first created, the previous prompt values might not be given, so only
			/// initial values are new prompt values.</p>
			/// <p>The prerequisite prompt values will be sent to the Query Engine eventually, so that all of the
			/// prerequisite prompt values are ordered by time stamps in the query engine.</p>
			/// <p>After all of the prerequisite prompt values are sent to query engine by this method, and the prompt itself
			/// can be resolved with its current values, the client can call this mehtod to build prompt 
			/// tree that has all of the record sorting values for prerequisite prompts.
			/// <p>The populated promptValues will be sent to Query Engine, sorted, and returned to Prompting.
			/// The result will be used to populate the recordSortingValues of the Prompts.</p></p>
			/// <p>This method determines if the prompt can be resolved, by going through all of the pattern of
			/// prompt values of a LOV. In general the pattern is populate CurretValue first, and then populate
			/// default initial values.</p> The pattern is to try all of the combinations of the pattern for every
			/// prerequisite prompt. It figures out the right pattern when it can send the prerequisite prompt 
			/// values to the Query Engine and get the sorting result back (record sorting values).
			/// <p>This strategy is recusive</p> By first going to the dead-end prerequisite prompts and  then come back.
			/// </summary>
			/// <param name="prerequisitePromptValues">The prompt value map to hold the prompt values.</param>
			/// <param name="prompt">The <see cref="IPromptInfo"/> prompt whose prerequisite prompt values are to be added.</param>
			/// <exception cref="PromptingException">If a prerequisite prompt has no values.</exception>
			public static void AddPrerequisitePromptValues(IPromptUUIDToValuesMap prerequisitePromptValues, IPromptInfo prompt)
			{
				// Depth-first: a prerequisite's own prerequisites go into the map before the
				// prerequisite itself, so for a chain C -> B -> A the map receives A, then B. The
				// prerequisite graph must have no cycles, or this recursion does not end.
				foreach (IPromptInfo prompt2 in prompt.DirectPrerequisitePrompts)
				{
					// for every direct prerequisites prompt, need to recursively add its prerequisite promp tvalues.
					AddPrerequisitePromptValues(prerequisitePromptValues, prompt2);
					// the basic assumption of this method is that the previous prompt values have been populated to prompts.
					// When the prompting tree is first created, the previous prompt values might not be given, so only
					// initial values are used.
					// after the prerequisite prompt values are populated, populate current values first, then default values.
					AddPromptValues(prerequisitePromptValues, prompt2, true);
				}
				return;
			}

			/// <summary>
			/// Adds the prompt values.
			/// </summary>
			/// <param name="promptValues">The prompt value map to hold the prompt values.</param>
			/// <param name="prompt">The <see cref="IPromptInfo"/> instance whose prerequisite prompt values are to be added.</param>
			/// <param name="isPrerequisite">If <see langword="true"/>, the specified prompt is a prerequisite.</param>
			/// <exception cref="PromptingException">If a prerequisite prompt has no values or has null values.</exception>
			/// <remarks>
			/// This method populates the values which are expected by the query engine.
			/// 1. populate current prompt values, if no current values are given, 2> use defautl values.
			/// </remarks>
			private static void AddPromptValues(IPromptUUIDToValuesMap promptValues, IPromptInfo prompt, bool isPrerequisite)
			{
				//if the prerequisite prompt already has current values, use them.
				IPromptValueList promptValueList = prompt.CurrentValues;

				// An empty answer is tolerated when the prompt allows no values or is not a
				// prerequisite, and in that case nothing is added. A prerequisite that requires a
				// value throws RCIPrompt00000053.
				if (promptValueList == null || promptValueList.Count == 0)
				{
					if (prompt.AllowNoValues || !isPrerequisite)
					{
						//current value is null, but user allows null value submission, or it is not a prerequisite
						return;
					}
					else
					{
						//throw exception for no prompt value.
						throw new PromptingException.PrerequisitePromptMissingValueException("RCIPrompt00000053", prompt.PromptText);
					}
				}
					// check that there must be non-[no value] values in prerequisitePrompt.
				else if (isPrerequisite)
				{
					// A prerequisite answer must not contain null entries or null values. One such
					// entry rejects the whole list with RCIPrompt00000054.
					foreach (IPromptValue prmptValue in promptValueList)
					{
						if (prmptValue == null || prmptValue.Null)
						{
							throw new PromptingException.PrerequisitePromptMissingValueException("RCIPrompt00000054", prompt.PromptText);
						}
					}
				}

				// CurrentValues already returns a copy, so the map does not share the prompt's own
				// list.
				promptValues.Add(prompt.UUID, promptValueList);
			}

			/// <summary>
			/// Clears Previously set values for Current and Initial Values.
			/// </summary>
			/// <remarks>
			/// When Changing from Discrete to Range this is called. Clears values that could cause invalid values
			/// to be calculated incorrectly when building prompts.
			/// </remarks>
			public void ClearValues()
			{
				// Function defaults become null rather than empty, so ChooseInitialValues falls
				// back to the constant defaults once they are refilled.
				constantInitialValues.Clear();
				functionInitialValues = null;
				currentValues.Clear();
				min = CRPromptValue.NULL;
				max = CRPromptValue.NULL;
			}

			#region IXMLSerializable Members

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual object CreateMember(string eleName, IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded)
			{
				object retObject = ClassFactory.CreateObject(attrs, ctxt, loaded);

				if (eleName.Equals(XML_PROMPT_MIN))
				{
					min = (IDiscrete) retObject;
				}
				else if (eleName.Equals(XML_PROMPT_MAX))
				{
					max = (IDiscrete) retObject;
				}
				else if(eleName.Equals(XML_PROMPT_CONSTANTINITIALVALUES))
				{
					// Each value element arrives separately and is appended. Null results are
					// skipped, so the lists only ever hold created values.
					if (retObject != null)
					{
						constantInitialValues.Add((IPromptValue) retObject);
					}
				}
				else if(eleName.Equals(XML_PROMPT_FUNCTIONINITIALVALUES))
				{
					if (retObject != null)
					{
						// The function-defaults list is created only when at least one value is
						// read. With none, it stays null, matching how SaveContents writes nothing
						// for a null list.
						if (functionInitialValues == null)
							functionInitialValues = new PromptValueList();
						functionInitialValues.Add((IPromptValue) retObject);
					}
				}
				else if(eleName.Equals(XML_PROMPT_CURRENTVALUES))
				{
					if (retObject != null)
					{
						currentValues.Add((IPromptValue) retObject);
					}
				}
				else if(eleName.Equals(XML_PROMPT_LOV))
				{
					lov = (ICursorLOV) retObject;
				}
				return retObject;
			}

			public virtual void EndElement(string eleName, IDictionary<object, object> objState)
			{}

			public virtual void ReadElement(string eleName, string val, IAttributes attrs, IDictionary<object, object> objState)
			{
				if (eleName.Equals(XML_PROMPT_UUID))
				{
					// A malformed UUID text throws FormatException and stops the read.
					uuid = new Guid(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_PROMPTTEXT))
				{
					promptText = val;
					return;
				}

				if (eleName.Equals(XML_PROMPT_VALUETYPE))
				{
					// Fields are assigned directly here, not through the property setters. Reading
					// the value type or the discrete/range flags therefore never clears values
					// already loaded.
					valueType = PromptValueType.From_string(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWNOVALUES))
				{
					allowNoValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWNULLVALUES))
				{
					allowNullValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWMULTIPLEVALUES))
				{
					allowMultipleValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWDISCRETEVALUES))
				{
					allowDiscreteValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWRANGEVALUES))
				{
					allowRangeValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWCUSTOMVALUES))
				{
					allowCustomValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ALLOWHIERARCHYVALUES))
				{
					allowHierarchyValues = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_EDITMASK))
				{
					editMask = val;
					return;
				}

				if (eleName.Equals(XML_PROMPT_ISPASSWORD))
				{
					isPassword = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_READONLY))
				{
					readOnly = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_PERSONALIZATIONSTATUS))
				{
					// An unknown status name throws ArgumentException from Enum.Parse.
					personalizationStatus = (PersonalizationStatus) Enum.Parse(typeof(PersonalizationStatus), val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_KEEPLASTVALUESELECTED))
				{
					keepLastValueSelected = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_ISPREREQUISITEINFOAVAILABLE))
				{
					// This goes through the property, so false clears the UUID list and true
					// leaves it alone. SaveContents writes this flag before the UUID elements, so
					// the UUIDs read afterwards are kept.
					IsPrerequisiteInfoAvailable = XMLConverter.GetBooleanValue(val);
					return;
				}

				if (eleName.Equals(XML_PROMPT_DIRECTPREREQUISITEPROMPTUUIDS))
				{
					// Each prerequisite UUID is its own element and is appended, so repeated
					// elements add up into the list.
					directPrerequisitePromptUUIDs.Add(new Guid(val));
					return;
				}

				if (eleName.Equals(XML_PROMPT_REPORTNAME))
				{
					reportName = val;
					return;
				}

				if (eleName.Equals(XML_PROMPT_PARAMETERNAME))
				{
					parameterName = val;
					return;
				}

				if (eleName.Equals(XML_PROMPT_ISMEMBER))
				{
					isMember = XMLConverter.GetBooleanValue(val);
					return;
				}
			}

			/// <summary>
			/// Serializes the object as top-level element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt)
			{
				string xmlTag = XMLConverter.GetXMLFromClassName(GetType().FullName);
				Properties prop = SerializationHelper.GetHeaderAttributes(xmlTag);
				writer.WriteStartElement(xmlTag, prop);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(xmlTag);
			}

			/// <summary>
			/// Serializes the object as a child element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="sTag">The element name for the object tag.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt)
			{
				writer.WriteStartObjectElement(sTag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(sTag);
			}

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
			{
				writer.WriteTextElement(XML_PROMPT_UUID, uuid.ToString(), null);
				writer.WriteTextElement(XML_PROMPT_PROMPTTEXT, promptText, null);
				writer.WriteEnumElement(XML_PROMPT_VALUETYPE, valueType, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWNOVALUES, allowNoValues, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWNULLVALUES, allowNullValues, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWMULTIPLEVALUES, allowMultipleValues, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWDISCRETEVALUES, allowDiscreteValues, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWRANGEVALUES, allowRangeValues, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWCUSTOMVALUES, allowCustomValues, null);
				writer.WriteBooleanElement(XML_PROMPT_ALLOWHIERARCHYVALUES, allowHierarchyValues, null);
				// Min and max are written as objects so their concrete value type survives the
				// round trip through CreateMember.
				writer.WriteObjectElement(min, XML_PROMPT_MIN, ctxt);
				writer.WriteObjectElement(max, XML_PROMPT_MAX, ctxt);
				writer.WriteTextElement(XML_PROMPT_EDITMASK, editMask, null);
				writer.WriteBooleanElement(XML_PROMPT_ISPASSWORD, isPassword, null);
				writer.WriteBooleanElement(XML_PROMPT_READONLY, readOnly, null);
				writer.WriteEnumElement(XML_PROMPT_PERSONALIZATIONSTATUS, personalizationStatus, null);

				foreach (IPromptValue promptValue in constantInitialValues)
				{
					writer.WriteObjectElement(promptValue, XML_PROMPT_CONSTANTINITIALVALUES, ctxt);
				}

				if (functionInitialValues != null)
				{
					foreach (IPromptValue promptValue in functionInitialValues)
					{
						writer.WriteObjectElement(promptValue, XML_PROMPT_FUNCTIONINITIALVALUES, ctxt);
					}
				}

				foreach (IPromptValue promptValue in currentValues)
				{
					writer.WriteObjectElement(promptValue, XML_PROMPT_CURRENTVALUES, ctxt);
				}

				writer.WriteBooleanElement(XML_PROMPT_KEEPLASTVALUESELECTED, keepLastValueSelected, null);
				// This writes the derived flag, which is true exactly when UUIDs follow.
				writer.WriteBooleanElement(XML_PROMPT_ISPREREQUISITEINFOAVAILABLE, IsPrerequisiteInfoAvailable, null);
				if (directPrerequisitePromptUUIDs != null)
				{
					foreach (Guid prerequisiteUUID in directPrerequisitePromptUUIDs)
					{
						writer.WriteTextElement(XML_PROMPT_DIRECTPREREQUISITEPROMPTUUIDS, prerequisiteUUID.ToString(), null);
					}
				}

				writer.WriteTextElement(XML_PROMPT_REPORTNAME, reportName, null);
				writer.WriteTextElement(XML_PROMPT_PARAMETERNAME, parameterName, null);
				writer.WriteObjectElement(lov, XML_PROMPT_LOV, ctxt);
				writer.WriteBooleanElement(XML_PROMPT_ISMEMBER, isMember, null);
			}

			public virtual void StartElement(string eleName, IDictionary<object, object> objState, IAttributes attrs)
			{}
			#endregion

			#region IXMLClonable Members

			/// <summary>
			/// The cloning function for Serialization.
			/// </summary>
			/// <returns>An object</returns>
			public virtual object Clone(bool deepClone)
			{
				// The new prompt gets a fresh UUID from its constructor, but CopyTo overwrites it
				// straight away, so the clone keeps the source's UUID.
				Prompt obj = new Prompt();
				CopyTo(obj, deepClone);
				return obj;
			}

			/// <summary>
			/// The copying function for Serialization.
			/// </summary>
			public virtual void CopyTo(object destObject, bool deepCopy)
			{
				Prompt that = (Prompt) destObject;

				that.uuid = uuid;
				that.promptText = promptText;
				that.valueType = valueType;
				that.allowNoValues = allowNoValues;
				that.allowNullValues = allowNullValues;
				that.allowMultipleValues = allowMultipleValues;
				that.allowDiscreteValues = allowDiscreteValues;
				that.allowRangeValues = allowRangeValues;
				that.allowCustomValues = allowCustomValues;
				that.allowHierarchyValues = allowHierarchyValues;

				// A deep copy reuses the target's own min object when CloneUtil says the values
				// fit and clones a new one otherwise. A shallow copy shares the same object.
				if (min != null && deepCopy)
				{
					if (CloneUtil.CanCopyTo(min, that.min))
					{
						((IXMLClonable) min).CopyTo(that.min, deepCopy);
					}
					else
					{
						that.min = (IDiscrete)((IXMLClonable) min).Clone(deepCopy);
					}
				}
				else
				{
					that.min = min;
				}

				if (max != null && deepCopy)
				{
					if (CloneUtil.CanCopyTo(max, that.max))
					{
						((IXMLClonable)max).CopyTo(that.max, deepCopy);
					}
					else
					{
						that.max = (IDiscrete)((IXMLClonable)max).Clone(deepCopy);
					}
				}
				else
				{
					that.max = max;
				}

				that.editMask = editMask;
				that.isPassword = isPassword;
				that.readOnly = readOnly;
				that.personalizationStatus = personalizationStatus;

				if (deepCopy)
				{
					if (CloneUtil.CanCopyTo(constantInitialValues, that.constantInitialValues))
					{
						((IXMLClonable) constantInitialValues).CopyTo(that.constantInitialValues, deepCopy);
					}
					else
					{
						that.constantInitialValues.Clear();
						((IXMLClonable) constantInitialValues).CopyTo(that.constantInitialValues, deepCopy);
					}
				}
				else
				{
					// A shallow copy still fills the target's own list, so the two prompts share
					// value objects but not the list.
					that.constantInitialValues.Set(constantInitialValues);
				}

				if (functionInitialValues != null && deepCopy)
				{
					if (CloneUtil.CanCopyTo(functionInitialValues, that.functionInitialValues))
					{
						((IXMLClonable) functionInitialValues).CopyTo(that.functionInitialValues, deepCopy);
					}
					else
					{
						that.functionInitialValues = new PromptValueList();
						((IXMLClonable) functionInitialValues).CopyTo(that.functionInitialValues, deepCopy);
					}
				}
				else
				{
					// In a shallow copy, or when the source has none, the target shares the
					// source's function-defaults list reference, or gets null.
					that.functionInitialValues = functionInitialValues;
				}

				if (deepCopy)
				{
					if (CloneUtil.CanCopyTo(currentValues, that.currentValues))
					{
						((IXMLClonable) currentValues).CopyTo(that.currentValues, deepCopy);
					}
					else
					{
						that.currentValues.Clear();
						((IXMLClonable) currentValues).CopyTo(that.currentValues, false);
					}
				}
				else
				{
					that.currentValues.Set(currentValues);
				}

				that.keepLastValueSelected = keepLastValueSelected;

				if (directPrerequisitePromptUUIDs == null)
				{
					that.directPrerequisitePromptUUIDs = null;
				}
				else
				{
					that.directPrerequisitePromptUUIDs.Clear();
					foreach (Guid prerequisiteUUID in directPrerequisitePromptUUIDs)
					{
						that.directPrerequisitePromptUUIDs.Add(prerequisiteUUID);
					}
				}
				that.reportName = reportName;
				that.parameterName = parameterName;
				// The LOV and the containing unit are always shared, never copied, so both prompts
				// fetch through the same LOV and report the same unit.
				that.lov = lov;
				that.promptUnit = promptUnit;
				that.IsMember = isMember;
			}

			/// <summary>
			/// Checks if this instance has values for all the properties.
			/// </summary>
			/// <returns>
			/// <see langword="true" /> if the properties have values; otherwise, <see langword="false" />.
			/// </returns>
			public virtual bool HasContent(object obj)
			{
				if (!(obj is Prompt)) return false;
				Prompt that = (Prompt) obj;
				if (!CloneUtil.EqualObjects(uuid, that.uuid)) return false;
				if (!CloneUtil.EqualStrings(promptText, that.promptText)) return false;
				if (valueType != that.valueType) return false;
				if (allowNoValues != that.allowNoValues) return false;
				if (allowNullValues != that.allowNullValues) return false;
				if (allowMultipleValues != that.allowMultipleValues) return false;
				if (allowDiscreteValues != that.allowDiscreteValues) return false;
				if (allowRangeValues != that.allowRangeValues) return false;
				if (allowCustomValues != that.allowCustomValues) return false;
				if (allowHierarchyValues != that.allowHierarchyValues) return false;
				if (!CloneUtil.EqualObjects(min, that.min)) return false;
				if (!CloneUtil.EqualObjects(max, that.max)) return false;

				if (!CloneUtil.EqualStrings(editMask, that.editMask)) return false;
				if (isPassword != that.isPassword) return false;
				if (readOnly != that.readOnly) return false;
				if (personalizationStatus != that.personalizationStatus) return false;
				// Value lists are compared by content through CloneUtil, and prerequisites as
				// sets, so UUID order does not matter.
				if (!CloneUtil.HasContent(constantInitialValues, that.constantInitialValues)) return false;
				if (!CloneUtil.HasContent(currentValues, that.currentValues)) return false;
				if (keepLastValueSelected != that.keepLastValueSelected) return false;
				if (!CloneUtil.EqualSets(directPrerequisitePromptUUIDs, that.directPrerequisitePromptUUIDs)) return false;
				if (!CloneUtil.EqualStrings(reportName, that.reportName)) return false;
				if (!CloneUtil.EqualStrings(parameterName, that.parameterName)) return false;
				if (!CloneUtil.HasContent(lov, that.lov)) return false;
				if (isMember != that.IsMember) return false;
				return true;
			}

			#endregion
		}

		/// <summary>
		/// Describes a LOV rowset to be retrieved for a prompt.
		/// </summary>
		public class LOVRowsetDescription : ILOVRowsetDescription
		{
			private const string XML_LOVROWSETDESCRIPTION_REPORTNAME = "ReportName";
			private const string XML_LOVROWSETDESCRIPTION_PROMPTUUID = "PromptUUID";
			private const string XML_LOVROWSETDESCRIPTION_LOVDATAFETCHOPTIONS = "LovDataFetchOptions";
			private const string XML_LOVROWSETDESCRIPTION_PREREQUISITEPROMPTVALUES = "prerequisitePromptValues";
			private const string XML_LOVROWSETDESCRIPTION_PATH = "Path";
			private string reportName;
			private Guid promptUUID;
			private ILOVDataFetchOptions lovDataFetchOptions;
			private IPromptUUIDToValuesMap prerequisitePromptValues;
			private IPromptValueList path;

			/// <summary>
			/// Constructs a default instance of LOVRowsetDescription.
			/// </summary>
			public LOVRowsetDescription()
			{
				// The path is never null after construction. An empty path stands for the root
				// level.
				path = new PromptValueList();
			}

			/// <summary>
			/// Constructs a new <see cref="ILOVRowsetDescription"/> instance with the specified values.
			/// </summary>
			/// <param name="reportName_0">The name of the report.</param>
			/// <param name="promptUUID_1">The UUID of the prompt.</param>
			/// <param name="lovRowsetFetchOptions">The options used for fetching LOV rowsets.</param>
			/// <param name="prerequisitePromptValues_2">The prerequisite prompt values to be used.</param>
			/// <param name="path_3">The Hierarchical LOV path. Pass <c>null</c> to retrieve the root level nodes of the Hierarchical LOV.</param>
			internal LOVRowsetDescription(string reportName_0, Guid promptUUID_1, ILOVDataFetchOptions lovRowsetFetchOptions, IPromptUUIDToValuesMap prerequisitePromptValues_2, IPromptValueList path_3)
			{
				path = new PromptValueList();
				reportName = reportName_0;
				promptUUID = promptUUID_1;
				lovDataFetchOptions = lovRowsetFetchOptions;
				prerequisitePromptValues = prerequisitePromptValues_2;
				// A null path stays empty, meaning root nodes. Each entry is flattened as it is
				// copied, so later changes to the caller's list do not reach this description.
				if (path_3 != null)
				{
					foreach (IPromptValue all in path_3)
					{
						path.Add(CRPromptValue.makeFlatPromptValue(all));
					}
				}
			}

			#region ILOVRowsetDescription Members

			/// <summary>
			/// Gets the type of rowset to retrieve.
			/// </summary>
			/// <value>One of the <see cref="IRowsetDescription_Constants.RowsetType"/> enumeration values.</value>
			public virtual IRowsetDescription_Constants.RowsetType RowsetType
			{
				get { return IRowsetDescription_Constants.RowsetType.CRLOV; }
			}

			/// <summary>
			/// Gets the name of the report.
			/// </summary>
			/// <value>The name of the report.</value>
			public virtual string ReportName
			{
				get { return reportName; }
			}

			/// <summary>
			/// Gets the UUID of the prompt.
			/// </summary>
			/// <value>The <see cref="Guid"/> value representing the UUID of the prompt.</value>
			public virtual Guid PromptUUID
			{
				get { return promptUUID; }
			}

			/// <summary>
			/// Gets the options used for fetching LOV rowsets.
			/// </summary>
			/// <value>The options to use when fetching LOV rowsets.</value>
			public virtual ILOVDataFetchOptions LOVDataFetchOptions
			{
				get { return lovDataFetchOptions; }
			}

			/// <summary>
			/// Gets the prerequisite prompt values used.
			/// </summary>
			/// <value>The prerequisite prompt values to be used.</value>
			public virtual IPromptUUIDToValuesMap PrerequisitePromptValues
			{
				get { return prerequisitePromptValues; }
			}

			/// <summary>
			/// Gets the Hierarchical LOV path.
			/// </summary>
			/// <value>The Hierarchical LOV path.</value>
			public virtual IPromptValueList Path
			{
				// Callers get a copy and cannot change the stored path.
				get { return path.Copy(); }
			}

			#endregion

			#region IXMLSerializable Members

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual object CreateMember(string eleName, IAttributes attrs, XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded)
			{
				object retObject = ClassFactory.CreateObject(attrs, ctxt, loaded);
				if (eleName.Equals(XML_LOVROWSETDESCRIPTION_LOVDATAFETCHOPTIONS) == true)
				{
					lovDataFetchOptions = (ILOVDataFetchOptions) retObject;
				}
				else if (eleName.Equals(XML_LOVROWSETDESCRIPTION_PREREQUISITEPROMPTVALUES) == true)
				{
					prerequisitePromptValues = (IPromptUUIDToValuesMap) retObject;
				}
				else if (eleName.Equals(XML_LOVROWSETDESCRIPTION_PATH) == true)
				{
					// Deserialization replaces the path object outright, and the object stored is
					// whatever the reader created.
					path = (IPromptValueList) retObject;
				}
				return retObject;
			}

			public virtual void EndElement(string eleName, IDictionary<object, object> objState)
			{}

			public virtual void ReadElement(string eleName, string val, IAttributes attrs, IDictionary<object, object> objState)
			{
				if (eleName.Equals(XML_LOVROWSETDESCRIPTION_PROMPTUUID) == true)
					promptUUID = new Guid(val);
				else if (eleName.Equals(XML_LOVROWSETDESCRIPTION_REPORTNAME) == true)
					reportName = val;
			}

			/// <summary>
			/// Serializes the object as top-level element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt)
			{
				string xmlTag = XMLConverter.GetXMLFromClassName(GetType().FullName);
				Properties prop = SerializationHelper.GetHeaderAttributes(xmlTag);
				writer.WriteStartElement(xmlTag, prop);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(xmlTag);
			}

			/// <summary>
			/// Serializes the object as a child element.
			/// </summary>
			/// <param name="writer">The XML Writer where the object is serialized.</param>
			/// <param name="sTag">The element name for the object tag.</param>
			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt)
			{
				writer.WriteStartObjectElement(sTag, "2", this, ctxt);
				SaveContents(writer, ctxt);
				writer.WriteEndElement(sTag);
			}

			/// <param name="ctxt">The context in which the object is being serialized.</param>
			public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
			{
				writer.WriteTextElement(XML_LOVROWSETDESCRIPTION_REPORTNAME, reportName, null);
				writer.WriteTextElement(XML_LOVROWSETDESCRIPTION_PROMPTUUID, promptUUID.ToString(), null);
				writer.WriteObjectElement(lovDataFetchOptions, XML_LOVROWSETDESCRIPTION_LOVDATAFETCHOPTIONS, ctxt);
				writer.WriteObjectElement(prerequisitePromptValues, XML_LOVROWSETDESCRIPTION_PREREQUISITEPROMPTVALUES, ctxt);
				writer.WriteObjectElement(path, XML_LOVROWSETDESCRIPTION_PATH, ctxt);
			}

			public virtual void StartElement(string eleName, IDictionary<object, object> objState, IAttributes attrs)
			{}

			#endregion

			#region Overrides of Object

			/// <summary>
			/// Returns a hash code value for the object.
			/// </summary>
			/// <returns>Hash code value associated to this object</returns>
			public override int GetHashCode()
			{
				// Folds each field in the same order as Equals, multiplying by 31 each step: with
				// all hashes 0, five folds give 31^5 = 28629151. Equal descriptions therefore
				// always hash the same.
				int prime = 31;
				int result = 1;

				// The arithmetic may overflow int; in the default unchecked context it wraps
				// instead of throwing.
				result = prime * result + ((this.lovDataFetchOptions == null) ? 0 : this.lovDataFetchOptions.GetHashCode());
				result = prime * result + ((this.path == null) ? 0 : this.path.GetHashCode());
				result = prime * result + ((this.prerequisitePromptValues == null) ? 0 : this.prerequisitePromptValues.GetHashCode());
				result = prime * result + promptUUID.GetHashCode();
				result = prime * result + ((this.reportName == null) ? 0 : this.reportName.GetHashCode());

				return result;
			}

			/// <summary>
			/// Tests whether two objects are equal. Overridden to test the data members of the objects.
			/// </summary>
			/// <returns>Test result value.</returns>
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

                // Exact type match is required, so a subclass instance never equals a base
                // instance even with equal fields.
                if (this.GetType() != obj.GetType())
                {
                    return false;
                }

				LOVRowsetDescription anotherObj = (LOVRowsetDescription) obj;

				if (lovDataFetchOptions == null)
				{
					if (anotherObj.lovDataFetchOptions != null)
					{
						return false;
					}
				}
				else if (!lovDataFetchOptions.Equals(anotherObj.lovDataFetchOptions))
				{
					return false;
				}

				if (this.path == null)
				{
					if (anotherObj.path != null)
					{
						return false;
					}
				}
				else if (!path.Equals(anotherObj.path))
				{
					return false;
				}

				if (this.prerequisitePromptValues == null)
				{
					if (anotherObj.prerequisitePromptValues != null)
					{
						return false;
					}
				}
				else if (!prerequisitePromptValues.Equals(anotherObj.prerequisitePromptValues))
				{
					return false;
				}

				bool retValue = (this.promptUUID.Equals(anotherObj.promptUUID));

				if (!retValue)
				{
					return retValue;
				}

				if (this.reportName == null)
				{
					if (anotherObj.reportName != null)
					{
						return false;
					}
				}
				else if (!reportName.Equals(anotherObj.reportName))
				{
					return false;
				}

				return true;
			}

			#endregion
		}

		/// <summary>
		/// This class helps to provide ReportSource and the ReportInfo needed for LOV resolution.
		/// </summary>
		public class RSInfoForLOV
		{
			private readonly IReportSource reportSource;
			private readonly ReportStateInfo reportStateInfo;

			public RSInfoForLOV(IReportSource reportSource_0, ReportStateInfo reportStateInfo_1)
			{
				reportSource = reportSource_0;
				reportStateInfo = reportStateInfo_1;
			}

			/// <summary>
			/// Gets the report Source.
			/// </summary>
			/// <value>The read only report source set into this object.</value>
			public IReportSource ReportSource
			{
				get { return reportSource; }
			}

			/// <summary>
			/// Gets the report state info.
			/// </summary>
			/// <value>The read-only report state info set into this object.</value>
			public ReportStateInfo ReportStateInfo
			{
				get { return reportStateInfo; }
			}

			//
			// Nested Types
			//
			public interface IContainer
			{
				CrystalDecisions.FenraBex.Clients.CRPrompting.CRPromptFactory.RSInfoForLOV RSInfoForLOV { set;}
			}
		}
	}
}
