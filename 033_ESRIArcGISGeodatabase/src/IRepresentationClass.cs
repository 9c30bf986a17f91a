/*
 * Declares a COM interface that returns an IRepresentation for a given feature and map context,
 * and that accepts a query filter through PrepareFilter. Every argument and result crosses as a
 * COM interface pointer.
 */
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B4480153-CA17-4C52-A39A-0F0D12D2364A")]
    [ComImport]
    public interface IRepresentationClass
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRepresentation GetRepresentation([param: MarshalAs(UnmanagedType.Interface), In] IFeature Feature, [MarshalAs(UnmanagedType.Interface), In] IMapContext MapContext);
        /// <summary>
        /// PrepareFilter returns nothing, so any effect has to show up on the passed filter object
        /// or inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareFilter([param: MarshalAs(UnmanagedType.Interface), In] IQueryFilter filter);
    }
}
