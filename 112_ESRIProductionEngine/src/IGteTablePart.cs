/*
 * Declares one part of a table with a read-only origin point, width and height, plus
 * GenerateTemplate, which returns an IGteGenericTableTemplate for that part.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("2A287280-E48C-4059-B970-6ACF54F090AA")]
    public interface IGteTablePart
    {
        [DispId(1610678272)]
        IPoint OriginPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610678273)]
        double width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        double height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// GenerateTemplate returns the same template interface that
        /// IGteObjectToContentSectionBuilder stores for its sections and IGteTableTemplateMerger
        /// takes as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGteGenericTableTemplate GenerateTemplate();
    }
}
