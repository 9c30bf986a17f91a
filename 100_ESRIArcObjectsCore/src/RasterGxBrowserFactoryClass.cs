/*
 * Wraps a creatable COM class as a .NET type that holds no managed code: both layer-producing
 * methods are externs that the runtime forwards to the COM object, and each returns a layer
 * enumerator as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("AAE25030-35FB-11D2-B1F2-00C04F8EDEFF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterGxBrowserFactoryClass : RasterGxBrowserFactory, ILayerFactory
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IEnumLayer LoadLayers();
        /// <summary>
        /// inputObject is marshaled as a raw IUnknown pointer, so the signature accepts any
        /// COM-visible object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
