/*
 * Defines COM-visible integer option sets for diagram graphic layout: branch placement, degree of
 * freedom, edge shape, hierarchical style, junction spacing, ring shape, crossing marks, direction
 * count, tree direction and vertex removal.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("7e6caa2f-01b0-4bf1-b642-00bbcc5dec88")]
	public enum esriLayoutBranchPlacementType
	{
		esriLayoutLeftSideOfMainLine = 000000,
		esriLayoutRightSideOfMainLine = 0x0001,
		esriLayoutBothSidesOfMainLine = 0x0002,
	}

	[Guid("25bf6ec4-e07d-4081-baa4-ab4f2297138e")]
	public enum esriLayoutDegreeOfFreedom
	{
		/// <summary>
		/// Numbering starts at 1, so the default value 0 of an unset field matches no member.
		/// </summary>
		esriLayoutLowDegree = 000001,
		esriLayoutMediumDegree = 0x0002,
		esriLayoutHighDegree = 0x0003,
	}

	[Guid("12f4ef3d-d36c-4c92-9a10-a6670c2d875a")]
	public enum esriLayoutEdgesType
	{
		esriLayoutRegularEdge = 000000,
		esriLayoutOrthogonalEdge = 0x0001,
		esriLayoutCurvedEdge = 0x0002,
	}

	[Guid("25d1cbed-6792-43c7-8d93-ad2b9cdc9ae6")]
	public enum esriLayoutHierarchicalType
	{
		/// <summary>
		/// The three main-line styles take 0 to 2, and the two tree styles take 3 and 4.
		/// </summary>
		esriLayoutLeftMainLine = 000000,
		esriLayoutRightMainLine = 0x0001,
		esriLayoutMainLine = 0x0002,
		esriLayoutCompactTree = 0x0003,
		esriLayoutSmartTree = 0x0004,
	}

	[Guid("dfe15179-c01f-47b1-b154-2735634f2862")]
	public enum esriLayoutJunctionsPlacement
	{
		/// <summary>
		/// This set also starts at 1, so 0 is not a member.
		/// </summary>
		esriLayoutEqualDistance = 000001,
		esriLayoutUserDefineDistance = 0x0002,
		esriLayoutIterativeDistance = 0x0003,
	}

	[Guid("78f38041-da2b-4c25-8c39-7421a4edc318")]
	public enum esriLayoutMainRingType
	{
		esriLayoutMainRingRectangle = 000000,
		esriLayoutMainRingEllipse = 0x0001,
	}

	[Guid("225ee01a-ea06-4908-9b2c-c8e2d40adbd4")]
	public enum esriLayoutMarkCrossingPosition
	{
		esriLayoutMarkCrossingLeft = 000001,
		esriLayoutMarkCrossingRight = 0x0002,
		esriLayoutMarkCrossingAbove = 0x0003,
		esriLayoutMarkCrossingBelow = 0x0004,
	}

	[Guid("a48b01cb-1454-4aef-9605-7faf9a5739af")]
	public enum esriLayoutNumberOfDirection
	{
		/// <summary>
		/// Each value equals the number of directions it names: 4, 8 and 12 (0x000c).
		/// </summary>
		esriLayout4Directions = 0x0004,
		esriLayout8Directions = 0x0008,
		esriLayout12Directions = 0x000c,
	}

	[Guid("8bd385f9-3f4d-4303-b2e4-6cace66d2199")]
	public enum esriLayoutTreeDirection
	{
		/// <summary>
		/// Opposite directions differ by 2: RightLeft 0 and LeftRight 2, TopDown 1 and BottomUp 3.
		/// </summary>
		esriLayoutRightLeft = 000000,
		esriLayoutTopDown = 0x0001,
		esriLayoutLeftRight = 0x0002,
		esriLayoutBottomUp = 0x0003,
	}

	[Guid("d061bd53-e891-44c4-8a95-5f0774ec6939")]
	public enum esriLayoutVertexRemovalRule
	{
		/// <summary>
		/// Numbering starts at 1 here too, so a zero value names no removal rule.
		/// </summary>
		esriRemoveAllVertices = 000001,
		esriKeepContainedVertices = 0x0002,
		esriKeepContainedVerticesAndFirstOutside = 0x0003,
		esriKeepOnlyVerticesOfContainedEdges = 0x0004,
	}
}
