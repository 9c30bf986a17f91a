/*
 * Exposes a COM snapping result as three read-only properties: the snapped point, its snapping
 * type and a text description. They are read through an IUnknown vtable, so the members must stay
 * in their declared order to match the native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    [Guid("25FF98A7-04E3-4C9C-B1A0-2E57D8B536E8")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISnappingResult
    {
        [DispId(1610678272)]
        IPoint Location
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        esriSnappingType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The description is marshaled from a BSTR into a managed string.
        /// </summary>
        [DispId(1610678274)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
