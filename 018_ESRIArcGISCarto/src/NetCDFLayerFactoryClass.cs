/*
 * Binds a native COM layer factory to managed code. LoadLayers takes no input, while Create takes
 * an arbitrary COM object and returns the resulting layers as an IEnumLayer enumerator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("4CD72C00-A369-421A-9B0C-D2B1CD05D550")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NetCDFLayerFactoryClass : NetCDFLayerFactory, ILayerFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumLayer LoadLayers();
        /// <summary>
        /// The input is marshaled as a raw IUnknown pointer, so any COM object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumLayer Create([In] [MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
