/*
 * Declares a COM interface whose methods take a multipatch geometry, a target directory and a file
 * name, and export the geometry to a COLLADA file. The second method also takes an RGB color. The
 * strings are marshaled as BSTRs.
 */
namespace ESRI.ArcGIS.Analyst3D
{
using System;
using System.Runtime.InteropServices;

[ComImport]
[Guid("3B7066DC-BD50-41BE-B4FB-89C857EF73E6")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IExportColladaFile
{
	void MultipatchToCollada([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IMultiPatch pMultiPatch, [In, MarshalAs(UnmanagedType.BStr)] string bsFileDirectory, [In, MarshalAs(UnmanagedType.BStr)] string bsFilename, [In] bool bCompressIndexes);
	void MultipatchToCollada2([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IMultiPatch pMultiPatch, [In, MarshalAs(UnmanagedType.BStr)] string bsFileDirectory, [In, MarshalAs(UnmanagedType.BStr)] string bsFilename, [In] bool bCompressIndexes, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IRgbColor pColor);
}
}
