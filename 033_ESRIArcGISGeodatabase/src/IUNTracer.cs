namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
	
using ESRI.ArcGIS.esriSystem;
	/// <summary>
	/// Interface IUNTracer
	/// </summary>
	[ComImport]
	[Guid("2B10F72E-2176-482A-BB34-F239D476E9FE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUNTracer
	{
		/// <summary>
		/// Summary of AddFilterBarrierForJunctionFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFilterBarrierForJunctionFeatures([MarshalAs(UnmanagedType.Interface), In] IStringArray junctionGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] ILongArray TerminalIDs);
		/// <summary>
		/// Summary of AddFilterBarrierForEdgeFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFilterBarrierForEdgeFeatures([MarshalAs(UnmanagedType.Interface), In] IStringArray edgeGlobalIDs, [MarshalAs(UnmanagedType.Interface), In] IDoubleArray percentAlongLengths);
	}
}
