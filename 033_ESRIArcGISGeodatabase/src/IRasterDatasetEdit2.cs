/*
 * Extends the raster edit interface with attribute-table operations. These replace the table with
 * an ITable, delete it, build it, and report through a flag whether it can be altered. The eight
 * IRasterDatasetEdit methods are redeclared with new, in the same order, ahead of the added
 * members. This lines up the managed vtable layout with the native one.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("24217915-7F69-4317-B0E0-908400E578C4")]
    public interface IRasterDatasetEdit2 : IRasterDatasetEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Mosaic([In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] double tolerance);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void MosaicBands([In()] [MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In()] int Start, [In()] double tolerance);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Erase([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ComputeStats([In()] int PyramidLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DeleteStats();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AlterColormap([In()] [MarshalAs(UnmanagedType.Interface)] IRasterColormap Colormap);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DeleteColormap();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AppendNewBand();
        
        /// <summary>
        /// This is the first slot added by this interface. New members must follow
        /// BuildAttributeTable rather than go between the existing ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterAttributeTable([In()] [MarshalAs(UnmanagedType.Interface)] ITable newTable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAttributeTable();
        
        /// <summary>
        /// A get-only bool placed among the added methods. Its single accessor slot sits between
        /// DeleteAttributeTable and BuildAttributeTable, so moving it would misroute the call to
        /// BuildAttributeTable.
        /// </summary>
        [DispId(1610743810)]
        bool CanAlterAttributeTable {[MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildAttributeTable();
    }
}
