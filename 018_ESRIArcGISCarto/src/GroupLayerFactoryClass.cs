/*
 * Wraps a native COM layer factory. Constructing the class creates the object with the CLSID
 * below, and both members forward through ILayerFactory without any managed state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport]
    [Guid("EDAD6646-1810-11D1-86AE-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GroupLayerFactoryClass : GroupLayerFactory, ILayerFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();

        /// <summary>
        /// inputObject goes as a raw IUnknown, so any COM object may be offered, and the result
        /// returns as an IEnumLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
