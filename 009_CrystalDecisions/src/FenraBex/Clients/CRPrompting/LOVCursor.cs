/*
 * Serves rows of a list of values for a prompt by opening a rowset cursor on the report source and
 * turning each raw record into a prompt value row. The constructor builds the rowset metadata,
 * with one string field per LOV column. It also puts a property bag holding the serialized rowset
 * description and the live-data flag on the request context. It then asks the report source for
 * the cursor. Navigation calls go straight to that cursor. CurrentRow reads the value and
 * description columns of the current record. The nested Hierarchical subclass reads an extra field
 * to tell whether a row has children, and opens a child cursor whose path has the current row's
 * value appended.
 */
using CrystalDecisions.FenraBex.Clients.Lov;
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;
using CrystalDecisions.FenraBex.Common.Value;
using CrystalDecisions.ReportAppServer.DataDefModel;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;

namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
	/// <summary>
	/// Holds the underlying cursor for its whole life, so every member reads through the same
	/// record position.
	/// </summary>
	internal class LOVCursor : ILOVCursor
	{
		/// <summary>
		/// Tree-shaped variant made when the LOV is hierarchical; each instance keeps a link to its
		/// parent cursor and its child cursors.
		/// </summary>
		private class Hierarchical : LOVCursor, ILOVCursor_Constants.IHierarchical, ILOVCursor
		{
			private readonly ILOVCursor_Constants.IHierarchical parent;
			/// <summary>
			/// Child cursors keyed by row number, so asking CurrentChildren twice on one row gives
			/// back the same child cursor object.
			/// </summary>
			private readonly IDictionary<int, ILOVCursor_Constants.IHierarchical> childCursorCache;
			public virtual bool CurrentHasChildren
			{
				get
				{
					// The extra HasChildren field is added after every LOV column, so its index
					// equals the column count; with 3 columns it is at index 3.
					object nonMemberFormulaValue = base.cursor.CurrentRecord[base.LOVInfo.GetColumns().Count];
					if (nonMemberFormulaValue is string)
					{
						PromptValueType valueType = PromptValueType.boolean;
						IPromptValue discretePromptValue = ValueConverter.GetDiscretePromptValue(valueType, (string)nonMemberFormulaValue);
						if (discretePromptValue is IPromptValue_Constants.IBoolean)
						{
							return ((IPromptValue_Constants.IBoolean)discretePromptValue).BooleanValue;
						}
					}
					// A value that is not a string, or that does not convert to a boolean prompt
					// value, counts as no children.
					return false;
				}
			}
			public virtual ILOVCursor_Constants.IHierarchical CurrentChildren
			{
				get
				{
					// Only rows flagged as having children get a child cursor; the others return
					// null and never create a cache entry.
					if (!this.CurrentHasChildren)
					{
						return null;
					}
					int currentRowNumber = this.CurrentRowNumber;
					ILOVCursor_Constants.IHierarchical iHierarchical;
					this.childCursorCache.TryGetValue(currentRowNumber, out iHierarchical);
					if (iHierarchical == null)
					{
						// The child shares this cursor's LOV info and report source info, takes
						// this cursor as its parent, and uses a description one level deeper.
						iHierarchical = new LOVCursor.Hierarchical(this, base.LOVInfo, this.MakeChildLOVRowsetDescription(), base.rsInfoForLOV);
						this.childCursorCache[currentRowNumber] = iHierarchical;
					}
					return iHierarchical;
				}
			}
			public ILOVRowsetDescription MakeChildLOVRowsetDescription()
			{
				ILOVRowsetDescription rowsetDescription = base.RowsetDescription;
				// Copy is called and the value is added to the result, rather than to the parent
				// description's own Path. Report name, prompt UUID, fetch options and prerequisite
				// values pass through unchanged.
				IPromptValue_Constants.IPromptValueList iPromptValueList = rowsetDescription.Path.Copy();
				iPromptValueList.Add(this.CurrentRow.ValueFromValueColumn);
				return CRPromptFactory.MakeLOVRowsetDescription(rowsetDescription.ReportName, rowsetDescription.PromptUUID, rowsetDescription.LOVDataFetchOptions, rowsetDescription.PrerequisitePromptValues, iPromptValueList);
			}
			public virtual ILOVCursor_Constants.IHierarchical CurrentParent
			{
				get
				{
					return this.parent;
				}
			}
			/// <summary>
			/// The base constructor opens the underlying rowset cursor before the cache and parent
			/// are set.
			/// </summary>
			internal Hierarchical(ILOVCursor_Constants.IHierarchical parent_0, ILOVInfo lovInfo_1, ILOVRowsetDescription rowsetDescription_2, CRPromptFactory.RSInfoForLOV rsInfoForLOV_3) : base(lovInfo_1, rowsetDescription_2, rsInfoForLOV_3)
			{
				this.childCursorCache = new Dictionary<int, ILOVCursor_Constants.IHierarchical>();
				this.parent = parent_0;
			}
		}
		private const int DEFAULT_LOVCURSOR_BATCH_SIZE = 1000;
		private const int DEFAULT_LOVCURSOR_NUM_BATCHES_TO_CACHE = -1;
		private readonly ISCRCursor cursor;
		private readonly ILOVRowsetDescription rowsetDescription;
		internal readonly CRPromptFactory.RSInfoForLOV rsInfoForLOV;
		private readonly ILOVInfo lovInfo;
		internal ILOVInfo LOVInfo
		{
			get
			{
				return this.lovInfo;
			}
		}
		internal ILOVRowsetDescription RowsetDescription
		{
			get
			{
				return this.rowsetDescription;
			}
		}
		public virtual int CurrentRowNumber
		{
			get
			{
				return this.cursor.CurrentRecordNumber;
			}
		}
		public virtual bool IsTotalRowCountKnown
		{
			get
			{
				return this.cursor.IsTotalRecordKnown;
			}
		}
		public virtual int TotalRowCount
		{
			get
			{
				return this.cursor.RecordCount;
			}
		}
		public virtual bool EOF
		{
			get
			{
				return this.cursor.IsEOF;
			}
		}
		public virtual ILOVInfo_Constants.IRow CurrentRow
		{
			get
			{
				// The value column's position in the record matches its position in GetColumns,
				// because the constructor adds fields in that order.
				int valueIndex = this.lovInfo.ValueIndex;
				ISCRRecord currentRecord = this.cursor.CurrentRecord;
				int num = 0;
				object obj = currentRecord[valueIndex];
				ILOVInfo_Constants.IColumn iColumn = this.lovInfo.GetColumns()[valueIndex];
				FormulaValue formulaValue = null;
				IPromptValue_Constants.IPromptValueList path = null;
				// Every field is declared as a string field, so only null or string values are
				// converted. Anything else leaves the value as null.
				if (obj == null || obj is string)
				{
					// The rowset's path is passed as ancestors only when the value column is the
					// first column (index 0); otherwise no path is attached.
					path = ((num == valueIndex) ? this.rowsetDescription.Path : null);
					formulaValue = ValueConverter.GetNonMemberFormulaValue(iColumn.ValueType, (string)obj);
				}
				FormulaValue formulaValue2 = null;
				// -1 means there is no description column, and the row is built with a null
				// description.
				int descriptionColumnIndex = PromptingUtils.GetDescriptionColumnIndex(this.lovInfo);
				if (descriptionColumnIndex != -1)
				{
					ILOVInfo_Constants.IColumn iColumn2 = this.lovInfo.GetColumns()[descriptionColumnIndex];
					object obj2 = currentRecord[descriptionColumnIndex];
					if (obj2 == null || obj2 is string)
					{
						formulaValue2 = ValueConverter.GetNonMemberFormulaValue(iColumn2.ValueType, (string)obj2);
					}
				}
				return CRPromptValue.FromDiscreteFormulaValuesAndAncestors(formulaValue, formulaValue2, path, false);
			}
		}
		internal LOVCursor(ILOVInfo lovInfo_0, ILOVRowsetDescription rowsetDescription_1, CRPromptFactory.RSInfoForLOV rsInfoForLOV_2)
		{
			this.lovInfo = lovInfo_0;
			this.rowsetDescription = rowsetDescription_1;
			this.rsInfoForLOV = rsInfoForLOV_2;
			// One string field per LOV column, titled with the column's Title.
			FieldsClass fieldsClass = new FieldsClass();
			foreach (ILOVInfo_Constants.IColumn current in lovInfo_0.GetColumns())
			{
				DBFieldClass dBFieldClass = new DBFieldClass();
				dBFieldClass.Type = CrFieldValueTypeEnum.crFieldValueTypeStringField;
				dBFieldClass.Description = current.Title;
				fieldsClass.Add(dBFieldClass);
			}
			// Hierarchical LOVs get the trailing HasChildren field that
			// Hierarchical.CurrentHasChildren reads.
			if (lovInfo_0.Hierarchical)
			{
				DBFieldClass dBFieldClass = new DBFieldClass();
				dBFieldClass.Type = CrFieldValueTypeEnum.crFieldValueTypeStringField;
				dBFieldClass.Description = "HasChildren";
				fieldsClass.Add(dBFieldClass);
			}
			RowsetMetaData rowsetMetaData = new RowsetMetaDataClass();
			rowsetMetaData.DataFields = fieldsClass;
			RequestContext requestContext = new PromptingRequestContext();
			requestContext.ReportState = rsInfoForLOV_2.ReportStateInfo;
			bool fetchLiveData = rowsetDescription_1.LOVDataFetchOptions.FetchLiveData;
			// The whole rowset description travels to the report source as a serialized string
			// under the RowsetDescription key.
			string serializedObjectString = PromptingUtils.GetSerializedObjectString(rowsetDescription_1);
			PropertyBagClass propertyBagClass = new PropertyBagClass();
			propertyBagClass.set_StringValue("RowsetDescription", serializedObjectString);
			propertyBagClass.set_BoolValue("LOVFetchLiveData", fetchLiveData);
			requestContext.ClientCapability = propertyBagClass;
			// The literals 1000 and -1 match DEFAULT_LOVCURSOR_BATCH_SIZE and
			// DEFAULT_LOVCURSOR_NUM_BATCHES_TO_CACHE.
			this.cursor = ((IReportSourceRowsetProvider)rsInfoForLOV_2.ReportSource).CreateRowsetCursor(requestContext, null, rowsetMetaData, 1000, -1);
		}
		/// <summary>
		/// Picks the class from lovInfo.Hierarchical; a hierarchical root gets a null parent, so
		/// its CurrentParent is null.
		/// </summary>
		internal static ILOVCursor CreateCursor(ILOVInfo lovInfo, ILOVRowsetDescription description, CRPromptFactory.RSInfoForLOV rsInfoForLOV)
		{
			if (lovInfo.Hierarchical)
			{
				return new LOVCursor.Hierarchical(null, lovInfo, description, rsInfoForLOV);
			}
			return new LOVCursor(lovInfo, description, rsInfoForLOV);
		}
		public virtual void MoveFirst()
		{
			this.cursor.MoveFirst();
		}
		public virtual void MoveLast()
		{
			this.cursor.MoveLast();
		}
		public virtual bool MoveNext()
		{
			return this.cursor.MoveNext();
		}
		public virtual bool MovePrevious()
		{
			return this.cursor.MovePrevious();
		}
		/// <summary>
		/// Any exception from the cursor, such as an index out of range, is caught and reported as
		/// false, and the exception itself is dropped.
		/// </summary>
		public virtual bool MoveTo(int index)
		{
			try
			{
				this.cursor.MoveTo(index, 0);
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
	}
}
