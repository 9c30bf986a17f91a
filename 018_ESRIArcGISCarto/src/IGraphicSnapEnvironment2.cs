/*
 * Declares a COM snap environment that repeats IGraphicSnapEnvironment's four methods without
 * inheriting it, so it has its own slot layout. It adds a tolerance, the agent order as an IArray,
 * an agent count and indexed agent lookup.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;
	
	#pragma warning disable 1591

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("51AE6186-47A9-489A-A91D-A0E6CAF320F1")]
	public interface IGraphicSnapEnvironment2
	{
		void SnapShape(IGeometry Shape);

		[DispId(1610678273)]
		double SnapTolerance { get; set;}

		[DispId(1610678275)]
		IArray SnapAgentOrder { get; set;}

		[DispId(1610678277)]
		int SnapAgentCount { get;}

		/// <summary>
		/// IndexerName exposes this read-only integer-keyed indexer as SnapAgent.
		/// </summary>
		[IndexerName("SnapAgent")]
		[DispId(1610678278)]
		IGraphicSnap this[int Index]{ get;}

		void ClearSnapAgents();

		void AddSnapAgent(IGraphicSnap SnapAgent);

		void DeleteSnapAgent(IGraphicSnap SnapAgent);

		/// <summary>
		/// Like SnapShape, but also takes an element alongside the geometry.
		/// </summary>
		void SnapShapeEx(IElement pElement, IGeometry Shape);
	}

	#pragma warning restore 1591
}
