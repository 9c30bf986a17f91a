/*
 * Wraps a creatable COM factory that, given a layer, reports whether it can build a drawing
 * description for it and builds one, returning it as a COM interface pointer.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1093BCF4-4B1B-484D-B385-A9FEBE178508"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterLayerDrawingDescriptionFactoryClass : RasterLayerDrawingDescriptionFactory, ILayerDrawingDescriptionFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCreate([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayerDrawingDescription CreateLayerDrawingDescription([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
    }
}
