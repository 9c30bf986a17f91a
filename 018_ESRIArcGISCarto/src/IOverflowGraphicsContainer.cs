/*
 * Declares a COM interface for adding an overflow IElement, removing one, or removing all of them.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.Carto
{
    /// <summary> 
    /// Required interface ESRI.ArcGIS.Carto.IOverflowGraphicsContainer
    /// </summary>
    [Guid("9C0520C1-A0D8-11D2-A2FE-080009B6F22B")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverflowGraphicsContainer
    {
        void DeleteAllOverflowElements();

        /// <summary>
        /// These element parameters carry no In attribute, so their direction follows the
        /// marshaler's default for interface pointers.
        /// </summary>
        void DeleteOverflowElement([MarshalAs(UnmanagedType.Interface)] IElement pElement);

        void AddOverflowElement([MarshalAs(UnmanagedType.Interface)] IElement pElement);
    }
}
