/*
 * Wraps a native cell-size-level COM object whose declared members are five ICellSizeLevel2
 * properties, each accessor an extern InternalCall forwarded to the native object.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7FDE6784-3E1F-416F-B801-67750E5BAA1D"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CellSizeLevelClass : CellSizeLevel, ICellSizeLevel, ICellSizeLevel2, IItemURI
    {
        /// <summary>
        /// These properties are implemented explicitly, so they are reachable only through an
        /// ICellSizeLevel2 reference, not on a CellSizeLevelClass variable. Setters take their
        /// value as an In parameter, and Geometry crosses as a COM interface pointer.
        /// </summary>
        extern double ICellSizeLevel2.CellSize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IGeometry ICellSizeLevel2.Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int ICellSizeLevel2.ID { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double ICellSizeLevel2.MaximumCellSize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double ICellSizeLevel2.MinimumCellSize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
