/*
 * Declares the editable form of a geometry definition. The inherited read-only members are
 * repeated with new so they keep the base interface's slots. Setter-only properties follow for the
 * geometry type, grid count, spatial reference, and the Z and M flags.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("439A0D51-3915-11D1-9CA7-0000F8780619")]
public interface IGeometryDefEdit : IGeometryDef
{
[DispId(1610678272)]
new int AvgNumPoints { get; }
[DispId(1610678273)]
new esriGeometryType GeometryType { get; }
/// <summary>
/// IndexerName makes this indexer appear as GridSize, which is read and written by grid index.
/// </summary>
[IndexerName("GridSize"), DispId(1610678274)]
new double this[[In] int Index] { get; set; }
[DispId(1610678275)]
new int GridCount { get; }
[DispId(1610678276)]
new ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(1610678277)]
new bool HasZ { get; }
[DispId(1610678278)]
new bool HasM { get; }

        /// <summary>
        /// The _2 names let these setters exist alongside the same-named getters declared again
        /// above.
        /// </summary>
        ESRI.ArcGIS.Geometry.esriGeometryType GeometryType_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int GridCount_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference_2 { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        bool HasZ_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool HasM_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
}
}
