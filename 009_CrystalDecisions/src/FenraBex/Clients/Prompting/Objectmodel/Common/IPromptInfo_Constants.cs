using System;

using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.XML.Serialization;

namespace CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common
{
	public class IPromptInfo_Constants
	{
		public enum PersonalizationStatus
		{
			/// <summary>
			/// Zero marks prompts that cannot be personalized; the other two values number on from
			/// it, so reordering them changes the integers stored or compared.
			/// </summary>
			notSupported = 0, 
			hasPersonalizedValue, 
			hasNoPersonalizedValue
		}

		/// <summary>
		/// Default must stay first: it is value zero, so an unset field of this type reads as
		/// Default.
		/// </summary>
		public enum IPromptUnit_DisplayType
		{
			Default, 
			Cascading
		}

		/// <summary>
		/// This interface is used to define a specific PromptUnit
		/// </summary>
		public interface IPromptUnit: IXMLSerializable
		{
			/// <summary>
			/// Every promptUnit has a unique identifier
			/// </summary>
			Guid UUID
			{
				get;
			}

			/// <summary>
			/// Every PromptUnit has a prompttext associated with it
			/// </summary>
			string PromptText
			{
				get;
			}

			/// <summary>
			/// PromptUnit may need to be rendered in specific ways depending upon the situation.
			/// Currently only two styles are used, and in future
			/// more styles may be used.
			/// </summary>
			IPromptUnit_DisplayType DisplayType
			{
				get;
			}

			/// <summary>
			/// There may be more than one prompt associated with a promptUnit
			/// </summary>
			System.Collections.Generic.IList<IPromptInfo> Prompts
			{
				get;
			}

			/// <summary>
			/// Use promptUUID as an unique key, to return the corresponding prompt info
			/// </summary>
			IPromptInfo GetPrompt(Guid promptUUID);

			/// <summary>
			/// The promptinfo object is the main entry-point for the objectModel
			/// </summary>
			IPromptingInfo PromptingInfo
			{
				get;
			}
		}


		/// <summary>
		/// The PromptingInfo type is the main entry-point for the object model.
		/// It contains a list of all prompt units which have been serialized 
		/// and should be shown to the user.
		/// </summary>
		public interface IPromptingInfo : IXMLSerializable
		{
			/// <summary>
			/// Units appear in the order they should be shown to the user.
			/// </summary>
			System.Collections.Generic.IList<IPromptUnit> PromptUnits
			{
				get;
			}
		}

		public interface IRangeInfo
		{
			/// <summary>
			/// Bounded means the range needs both ends; inclusive means the end values themselves
			/// count.
			/// </summary>
			bool MustBeBounded();

			bool MustBeInclusive();

			int GetID();
		}

		/// <summary>
		/// This interface is used to indicate that this is a parameter field, with parameterName
		/// </summary>
		public interface IParameterPromptInfo: IPromptInfo, IXMLSerializable, IClone, IXMLClonable
		{
			string ParameterName
			{
				get;
			}
		}
	}
}
