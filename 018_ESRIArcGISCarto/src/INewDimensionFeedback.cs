/*
 * Declares a COM interface with three members: Start takes a starting IPoint, AddPoint takes
 * further IPoints, and Stop returns an IDimensionShape.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Carto
{
    /// <summary> 
    /// Required interface ESRI.ArcGIS.Carto.INewDimensionFeedback
    /// </summary>
    [Guid("A9A790C6-075C-11D4-80D6-00C04F601565")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewDimensionFeedback
    {
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint begin);

        void AddPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint point);

        /// <summary>
        /// The native interface pointer Stop returns is marshaled into the managed IDimensionShape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IDimensionShape Stop();
    }
}
