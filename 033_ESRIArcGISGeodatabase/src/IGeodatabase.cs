namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Extraction kinds start at 1 and no member is 0, so a default-initialized value names no
	/// extraction type.
	/// </summary>
	[Guid("624c55fc-d834-4334-9c7a-afc82847c84b")]
	public enum esriDataExtractionType
	{
		esriDataExtraction = 1,
		/// <summary>
		/// esriDataCheckOut: extracts data that has been checked out.
		/// </summary>
		esriDataCheckOut = 2,
		/// <summary>
		/// esriDataReplication: extracts all data to be distributed as a replica.
		/// </summary>
		esriDataReplication = 3,
		/// <summary>
		/// esriDataXMLExport: dump out the geodatabase as xml.
		/// </summary>
		esriDataXMLExport = 4,
		/// <summary>
		/// esriDataXMLCheckOut: Check out data selected as xml.
		/// </summary>
		esriDataXMLCheckOut = 5,
		/// <summary>
		/// esriDataXMLExtraction: Extract data selected as xml.
		/// </summary>
		esriDataXMLExtraction = 6,
		/// <summary>
		/// esriDataXMLReplication: Checking out data selected to be distributed as a replica as xml.
		/// </summary>
		esriDataXMLReplication = 7,
		/// <summary>
		/// esriRegisterXMLCheckOut: Check out registered data selected as xml.
		/// </summary>
		esriRegisterXMLCheckOut = 8,
		/// <summary>
		/// esriRegisterCheckOut: Check out registered data.
		/// </summary>
		esriRegisterCheckOut = 9,
		/// <summary>
		/// esriRegisterXMLReplica: Check out registered data selected and prepared for replication as xml.
		/// </summary>
		esriRegisterXMLReplica = 10,
		/// <summary>
		/// esriRegisterReplica: Check out registered data prepared for replication.
		/// </summary>
		esriRegisterReplica = 11,
	}

	/// <summary>
	/// Statistics type on fields of a table
	/// </summary>
	[Guid("b9257671-d4d9-48ca-b2ed-71971ff529e7")]
	public enum esriDataStatType
	{
		/// <summary>
		/// Codes run from 0 to 23 without gaps, and Count at 0 is the default value.
		/// </summary>
		esriDataStatTypeCount = 0,
		esriDataStatTypeSum = 1,
		esriDataStatTypeMin = 2,
		esriDataStatTypeMax = 3,
		esriDataStatTypeAverage = 4,
		esriDataStatTypeStdDev = 5,
		esriDataStatTypeVariance = 6,
		esriDataStatTypePercentileCont = 7,
		esriDataStatTypePercentileDisc = 8,
		esriDataStatTypeExceedslimit = 9,
		esriDataStatTypeFirstValue = 10,
		esriDataStatTypeLastValue = 11,
		esriDataStatTypeLag = 12,
		esriDataStatTypeLead = 13,
		esriDataStatTypePercentRank = 14,
		esriDataStatTypeRank = 15,
		esriDataStatTypeNTile = 16,
		esriDataStatTypeCumulativeDistribution = 17,
		esriDataStatTypeRowNumber = 18,
		esriDataStatTypeDenseRank = 19,
		esriDataStatTypeSlope = 20,
		esriDataStatTypeIntercept = 21,
		esriDataStatTypeR2 = 22,
		esriDataStatTypeMode = 23,
	}

	/// <summary>
	/// Access mode of a dataset file. 
	/// </summary>
	[Guid("4f69bd2e-ca3e-47dc-9801-a1678e710c02")]
	public enum esriDatasetFileStatAccessMode
	{
		/// <summary>
		/// Write and ReadOnly are the bits 0x2 and 0x4. ReadWrite is their OR: 0x2 | 0x4 = 0x6.
		/// Unknown is 0.
		/// </summary>
		esriDatasetFileStatAccessUnknown = 000000,
		esriDatasetFileStatAccessWrite = 0x0002,
		esriDatasetFileStatAccessReadOnly = 0x0004,
		esriDatasetFileStatAccessReadWrite = 0x0006,
	}

	/// <summary>
	/// Time mode of a dataset file. 
	///  esriDatasetFileStatTimeLastAccess - The file's last access time. 
	///  esriDatasetFileStatTimeCreation - The file's creation time. 
	///  esriDatasetFileStatTimeLastModification - The file's last modification time. 
	/// </summary>
	[Guid("adebd03e-3dca-4587-ba4c-378419caed58")]
	public enum esriDatasetFileStatTimeMode
	{
		/// <summary>
		/// LastAccess is 0, so an unset time mode reads the last access time.
		/// </summary>
		esriDatasetFileStatTimeLastAccess = 000000,
		esriDatasetFileStatTimeCreation = 0x0001,
		esriDatasetFileStatTimeLastModification = 0x0002,
	}

	/// <summary>
	/// Provides constant values identifying the access type of a given class.  
	/// </summary>
	[Guid("41fc5877-b798-4728-a866-a25d82e1db99")]
	public enum esriDiagramAccessType
	{
		/// <summary>
		/// Access levels are 1 to 3, and 0 is not a defined access type.
		/// </summary>
		esriDiagramPublicAccess = 1,
		esriDiagramProtectedAccess = 2,
		esriDiagramPrivateAccess = 3,
	}

	/// <summary>
	/// Provides constant values identifying the aggregation type of a diagram element.  
	/// </summary>
	[Guid("217eac0a-923a-47b9-90f6-496e29db31a8")]
	public enum esriDiagramAggregationType
	{
		/// <summary>
		/// None is 0, so an unset element is not aggregated.
		/// </summary>
		esriDiagramNoneAggregation = 0,
		esriDiagramEdgeAggregation = 1,
		esriDiagramJunctionAggregation = 2,
		esriDiagramContainerAggregation = 3,
	}

	/// <summary>
	/// Provides constant values identifying the status of a given diagram regarding its topology. 
	/// </summary>
	[Guid("8e1ad576-4601-4c3f-8784-fae2f6f759b6")]
	public enum esriDiagramConsistencyState
	{
		/// <summary>
		/// States start at 1, and 0 is not a defined state.
		/// </summary>
		esriDiagramIsConsistent = 1,
		esriDiagramNotConsistentWithTopology = 2,
		esriDiagramHasDirtyFeatures = 3,
	}

	/// <summary>
	/// Provides constant values identifying the diagram specific featureclasses in a diagram dataset. 
	/// </summary>
	[Guid("2786b3da-0dda-4f0e-b665-18da8cc1c9fc")]
	public enum esriDiagramDatasetFeatureClass
	{
		/// <summary>
		/// The edge, junction and container classes are 10 to 12, the same numbers as
		/// esriDiagramFeatureType. Each temporary class is its permanent class plus 3; for example,
		/// edge 10 gives 13.
		/// </summary>
		esriDiagramEdgeFeatureClass = 10,
		esriDiagramJunctionFeatureClass = 11,
		esriDiagramContainerFeatureClass = 12,
		esriTemporaryDiagramEdgeFeatureClass = 13,
		esriTemporaryDiagramJunctionFeatureClass = 14,
		esriTemporaryDiagramContainerFeatureClass = 15,
		/// <summary>
		/// The network diagram class is 1, listed last though it is numerically the lowest.
		/// </summary>
		esriNetworkDiagramFeatureClass = 1,
	}

	/// <summary>
	/// Provides constant values identifying the diagram element status. 
	/// </summary>
	[Guid("2600021c-df64-4cab-bd9a-2b83de8e3222")]
	public enum esriDiagramElementStatus
	{
		/// <summary>
		/// Statuses are 1 to 4, and 0 is not a defined status.
		/// </summary>
		esriDiagramElementVisible = 1,
		esriDiagramElementAggregated = 2,
		esriDiagramElementOutOfContext = 3,
		esriDiagramElementInvalid = 4,
	}

	/// <summary>
	/// Provides constant values identifying the algorithm used to extend the diagram while it is built. 
	/// </summary>
	[Guid("5a52aee2-14be-4cab-a555-65db315d5562")]
	public enum esriDiagramExtendType
	{
		/// <summary>
		/// Extension methods are 1 to 4, with no zero member.
		/// </summary>
		esriDiagramExtendByConnectivity = 1,
		esriDiagramExtendByTraversability = 2,
		esriDiagramExtendByAttachment = 3,
		esriDiagramExtendByContainment = 4,
	}

	/// <summary>
	/// Provides constant values identifying the feature type of the diagram node attached to the parent feature. 
	/// </summary>
	[Guid("68cd0848-f43f-4407-81dc-a99b8af882b5")]
	public enum esriDiagramFeatureType
	{
		/// <summary>
		/// These match the corresponding esriDiagramDatasetFeatureClass members, 10 to 12, so the
		/// two enums change together.
		/// </summary>
		esriDiagramEdgeFeature = 10,
		esriDiagramJunctionFeature = 11,
		esriDiagramContainerFeature = 12,
	}

	/// <summary>
	/// Provides constant values identifying the flag type of a flag entry in the diagram.  
	/// </summary>
	[Guid("a3874969-1318-4868-a942-958c467c5531")]
	public enum esriDiagramFlagType
	{
		/// <summary>
		/// Flag kinds are 1 to 5, and 0 is not a defined flag.
		/// </summary>
		esriDiagramRootJunction = 1,
		esriDiagramEndJunction = 2,
		esriDiagramPivotJunction = 3,
		esriDiagramBarrierJunction = 4,
		esriDiagramBarrierEdge = 5,
	}

	/// <summary>
	/// Provides constant values identifying the status of a diagram row with respect to creation mode (i.e. extent or snapshot). 
	/// </summary>
	[Guid("4293197c-808e-49c4-89c3-88751f6840dc")]
	public enum esriDiagramRowStatus
	{
		esriDiagramRowInitial = 1,
		esriDiagramRowAdded = 2,
		esriDiagramRowFalseInitial = 3,
	}

	/// <summary>
	/// Provides constant values identifying the type of diagram.  
	/// </summary>
	[Guid("d5954db1-8678-45ba-b5ba-478c27beaf3d")]
	public enum esriDiagramType
	{
		/// <summary>
		/// Each system variant is its plain type plus 2: FromFeatures 1 gives 3, and FromElements 2
		/// gives 4.
		/// </summary>
		esriDiagramFromFeatures = 1,
		esriDiagramFromElements = 2,
		esriDiagramSystemFromFeatures = 3,
		esriDiagramSystemFromElements = 4,
	}
}
