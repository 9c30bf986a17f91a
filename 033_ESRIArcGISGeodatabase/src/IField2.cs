// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Extends IField with one read-only property, RasterDef, which returns the raster definition
    /// as an interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("90906C58-3B35-4E18-8EDA-D747AD4A94B6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IField2 : IField
    {
        IRasterDef RasterDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
