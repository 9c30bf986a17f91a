/*
 * Wraps a COM object that yields layers as IEnumLayer. Creating the class makes the runtime
 * instantiate it by the Guid below, and each extern call is routed to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E641BA7A-68D6-4594-A0D7-3D5DCE2DCD30")]
    [TypeLibType(2)]
    [ComImport]
    public class SearchResultsLayerFactoryClass : SearchResultsLayerFactory, 
        ILayerFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumLayer LoadLayers();
        /// <summary>
        /// The input crosses as a bare IUnknown pointer, so any COM object can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
