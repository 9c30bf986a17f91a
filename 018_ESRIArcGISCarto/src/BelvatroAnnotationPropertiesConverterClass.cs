/*
 * Wraps a native COM converter that turns one annotation-properties collection into another kind,
 * each kind named by a UID. Every call goes straight to the native object, so the managed side
 * adds no checks and keeps no state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("20664808-9015-BDF1-40AF-0CA125A0D2EF")]
    public class BelvatroAnnotationPropertiesConverterClass : BelvatroAnnotationPropertiesConverter, IAnnotationPropertiesConverter
    {
        /// <summary>
        /// Callers can test a source and destination UID pair here before calling Convert; nothing
        /// in this class enforces that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanConvert([In][MarshalAs(UnmanagedType.Interface)] UID sourceAnnotationPropertiesID, [In][MarshalAs(UnmanagedType.Interface)] UID destinationAnnotationPropertiesID);

        /// <summary>
        /// The returned collection is marshaled back as a COM interface pointer, so a null native
        /// result arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAnnotateLayerPropertiesCollection Convert([In] esriGeometryType Type, [In][MarshalAs(UnmanagedType.Interface)] IDisplayTransformation DisplayTransformation, [In][MarshalAs(UnmanagedType.Interface)] UID sourceAnnotationPropertiesID, [In][MarshalAs(UnmanagedType.Interface)] IAnnotateLayerPropertiesCollection sourceProps, [In][MarshalAs(UnmanagedType.Interface)] UID destinationAnnotationPropertiesID);
    }
}
