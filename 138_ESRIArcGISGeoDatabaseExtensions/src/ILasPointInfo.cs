/*
 * Declares the COM contract for a single LAS point, so managed code can set and read its RGB color
 * and its XYZ location, either as a WKSPointZ value or by filling an IPoint that the caller
 * already holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("C4B222F6-C575-4F6B-B7EE-28E34FEA446C")]
    public interface ILasPointInfo
    {
        /// <summary>
        /// The interface uses the IUnknown layout, so each method is bound by its vtable slot and
        /// must stay in the type library's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColor([In] int Red, [In] int Green, [In] int Blue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetColor(out int pRed, out int pGreen, out int pBlue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_WksLocation([In][ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: ComAliasName("esriSystem.WKSPointZ")]
        WKSPointZ get_WksLocation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLocation([MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
    }

}
