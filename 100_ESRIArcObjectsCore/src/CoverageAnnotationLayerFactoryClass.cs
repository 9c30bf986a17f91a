/*
 * Declares a COM-imported, creatable layer factory whose methods have no managed body; the runtime
 * forwards each call to the COM object created for the class GUID. LoadLayers and Create return
 * layer enumerations. The three annotation-layer methods share a feature workspace argument, and
 * the two that take a name also take a feature dataset and receive the layer name as a BSTR.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Using new on this class asks COM to create an instance for this GUID.
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("0C22A4C8-DAFD-11D2-9F46-00C04F6BC78E")]
    public class CoverageAnnotationLayerFactoryClass : CoverageAnnotationLayerFactory, ILayerFactory, ICoverageAnnotationLayerFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayer CreateAnnotationLayer([MarshalAs(UnmanagedType.Interface), In] IFeatureWorkspace pAnnotationWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset pFeatureDataset, [In, MarshalAs(UnmanagedType.BStr)] string annotationLayerName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayer OpenAnnotationLayer([MarshalAs(UnmanagedType.Interface), In] IFeatureWorkspace pAnnotationWorkspace, [MarshalAs(UnmanagedType.Interface), In] IFeatureDataset pFeatureDataset, [MarshalAs(UnmanagedType.BStr), In] string annotationLayerName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumBSTR FindAnnotationLayerNames([MarshalAs(UnmanagedType.Interface), In] IFeatureWorkspace pAnnotationWorkspace);
    }
}
