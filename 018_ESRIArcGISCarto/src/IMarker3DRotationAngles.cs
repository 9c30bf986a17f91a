/*
 * Reads and writes three per-axis rotation angles for a marker symbol through one COM interface.
 * The symbol is passed in on every call rather than stored by the interface.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("973D0FBB-0FE4-49DF-8DBC-ECDA8FE6A566")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMarker3DRotationAngles
	{
		/// <summary>
		/// All three angles come back in one call through out parameters, so callers pass no
		/// starting values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRotationAngles([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol, out double pAngleX, out double pAngleY, out double pAngleZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRotationAngles([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol, [In] double angleX, [In] double angleY, [In] double angleZ);
	}
}
