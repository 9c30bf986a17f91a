/*
 * Holds only string constants: two Win-prefixed type names, three namespace URIs and a long run of
 * type names, most of them equal to their constant's suffix. Because they are const, each value is
 * copied into any assembly that references it when that assembly is compiled, so a changed value
 * takes effect there only after that assembly is rebuilt.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using System.Xml;

namespace ESRI.Production.Reviewer.Engine
{
	#region xml type enumeration
	/// <summary>
	/// Being static with only const fields, the class has no state. Its values can be used as
	/// attribute arguments and switch case labels, since consts are compile-time constants.
	/// </summary>
	public static class XMLTypes
	{
		/// <summary>
		/// Unlike the other type values, these two carry a Win prefix that their constant names do
		/// not show.
		/// </summary>
		public const string c_s_xml_type_Picture = "WinPicture";
		public const string c_s_xml_type_Variant = "WinVariant";

		// Constants used for Xml element namespace
		public const string c_s_xml_pltsns_esri9_2 = "http://www.esri.com/schemas/ArcGIS/9.2";
		public const string c_s_xml_pltsns_esri9_4 = "http://www.esri.com/schemas/ArcGIS/9.4";
		public const string c_s_xml_pltsns_esri = "http://www.esri.com/schemas/ArcGIS/10.3";

		/// <summary>
		/// For most type constants from here on, the value equals the name's text after
		/// c_s_xml_type_, so c_s_xml_type_PropertySet holds "PropertySet". The exceptions are noted
		/// where they occur.
		/// </summary>
		public const string c_s_xml_type_PropertySet = "PropertySet";
		public const string c_s_xml_type_Geometry = "Geometry";
		public const string c_s_xml_type_WorkspaceName = "WorkspaceName";
		public const string c_s_xml_type_Field = "Field";
		/// <summary>
		/// StringArray maps to the shorter value StrArray.
		/// </summary>
		public const string c_s_xml_type_StringArray = "StrArray";
		public const string c_s_xml_type_XMLPersistedObject = "XMLPersistedObject";
		public const string c_s_xml_type_RevResultSpecification = "RevResultSpecification";
		/// <summary>
		/// This name lacks the _s_ part the others share, so a search for c_s_xml_type_ will not
		/// find it.
		/// </summary>
		public const string c_xml_type_RevResult = "RevResult";
		public const string c_s_xml_type_RevTableResource = "RevTableResource";
		public const string c_s_xml_type_RevResourceFilterSet = "RevResourceFilterSet";
		public const string c_s_xml_type_RevBaseDatasetResource = "RevBaseDatasetResource";
		public const string c_s_xml_type_RevCheckConfig = "RevCheckConfig";
		public const string c_s_xml_type_RevBatchJob = "RevBatchJob";
		public const string c_s_xml_type_RevSessionProperties = "RevSessionProperties";
		public const string c_s_xml_type_RevErrorCustomField = "RevErrorCustomField";
		public const string c_s_xml_type_RevCustomFieldEnum = "RevCustomFieldEnum";
		public const string c_s_xml_type_RevCNTHelper = "RevCNTHelper";
		public const string c_s_xml_type_RevCNTCollection = "RevCNTCollection";
		public const string c_s_xml_type_RevSQLQueryFilter = "RevSQLQueryFilter";
		public const string c_s_xml_type_RevFeatureClassResource = "RevFeatureClassResource";
		public const string c_s_xml_type_RevResourceWorkspace = "RevResourceWorkspace";
		public const string c_s_xml_type_RevDatasetTypeFilter = "RevDatasetTypeFilter";
		public const string c_s_xml_type_RevRowResource = "RevRowResource";
		public const string c_s_xml_type_RevFeatureResource = "RevFeatureResource";
		public const string c_s_xml_type_RevTopologyElementTypeFilter = "RevTopologyElementTypeFilter";
		public const string c_s_xml_type_RevResourceCollection = "RevResourceCollection";
		/// <summary>
		/// The name ends in ErrorEnum but the value is RevErrors, so here the value can't be
		/// inferred from the name.
		/// </summary>
		public const string c_s_xml_type_RevErrorEnum = "RevErrors";
		public const string c_s_xml_type_RevResultEnum = "RevResultEnum";
		public const string c_s_xml_type_RevRuleNode = "RevRuleNode";
		public const string c_s_xml_type_RevFullDatabaseFilter = "RevFullDatabaseFilter";
		public const string c_s_xml_type_ValueEvaluationRuleHelper = "ValueEvaluationRuleHelper";
		//added to support subtype filter
		public const string c_s_xml_type_RevSubtypeFilter = "RevSubtypeFilter";
		//added to support batch job managment pane
		public const string c_s_xml_type_RevBatchJobInfo = "BatchJobDescription";
		public const string c_s_xml_type_BatchJobGroup = "BatchJobGroup";
		public const string c_s_xml_type_RowComparisonHelper = "RowComparisonHelper";
		public const string c_s_xml_type_BatchJobInfoEnum = "BatchJobInfoEnum";
		public const string c_s_xml_type_RevSessionName = "RevSessionName";
		public const string c_s_xml_type_ValidationProcessRecord = "ValidationProcessRecord";
		public const string c_s_xml_type_BatchJobProcessRecord = "BatchJobProcessRecord";
		public const string c_s_xml_type_CheckProcessingRecord = "CheckProcessingRecord";
		public const string c_s_xml_type_PLTSProcessingErrorCollection = "PLTSProcessingErrorCollection";
		public const string c_s_xml_type_CheckProcessingRecordEnum = "CheckProcessingRecordEnum";
		public const string c_s_xml_type_RevResourceGeoNetwork = "RevResourceGeoNetwork";
		public const string c_s_xml_type_RowComparison = "RowComparison";
		public const string c_s_xml_type_RegularExpressionConstraint = "RegularExpressionConstraint";
		public const string c_s_xml_type_RegularExpressionRowHelper = "RegularExpressionRowHelper";
		public const string c_s_xml_type_RevResourceRelationshipClass = "RevResourceRelationshipClass";
		public const string c_s_xml_type_RevFCWithTopoResource = "RevFCWithTopoResource";
		public const string c_s_xml_type_RevResourceTopoFeature = "RevResourceTopoFeature";
		public const string c_s_xml_type_ResourceRegistry = "ResourceRegistry";
		public const string c_s_xml_type_RevListResource = "RevListResource";
		public const string c_s_xml_type_RevTopologyResource = "RevTopologyResource";
		public const string c_s_xml_type_RevFolderResource = "RevFolderResource";
		public const string c_s_xml_type_RevMetadataSource = "RevMetadataSource";
		public const string c_s_xml_type_RevMetadataSourceCollection = "RevMetadataSourceCollection";
		public const string c_s_xml_type_RevXPathExpression = "RevXPathExpression";
		public const string c_s_xml_type_RevXPathExpressionCollection = "RevXPathExpressionCollection";
		
	}
	#endregion
}
