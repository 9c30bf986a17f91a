/*
 * Wraps a creatable COM geoprocessor whose five extern methods the runtime forwards to the object.
 * Each method takes input tables, along with selection flags and names for its output, and returns
 * a new table or feature class.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4C1FD612-F3A3-11D3-9FDE-00C04F6BC78E"), ClassInterface(ClassInterfaceType.None)]
    public class BasicGeoprocessorClass : BasicGeoprocessor, IBasicGeoprocessor
    {
        /// <summary>
        /// Dissolve passes its two field strings as BSTRs and takes its output name as an
        /// IDatasetName. Unlike the other four methods, it returns an ITable rather than an
        /// IFeatureClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITable Dissolve([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelected, [In, MarshalAs(UnmanagedType.BStr)] string dissolveField, [In, MarshalAs(UnmanagedType.BStr)] string summaryFields, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName OutputName);
        /// <summary>
        /// Tables goes as an IArray interface pointer, fieldsTable as a separate ITable, and the
        /// output name as an IFeatureClassName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Merge([In, MarshalAs(UnmanagedType.Interface)] IArray Tables, [In, MarshalAs(UnmanagedType.Interface)] ITable fieldsTable, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName OutputName);
        /// <summary>
        /// Clip has a useSelected flag for each of its two tables, so each table can be limited on
        /// its own, and Tolerance is passed as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Clip([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable clipTable, [In] bool useSelectedClip, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName OutputName);
        /// <summary>
        /// Intersect has the same parameter list as Clip and Union: two tables, each with its own
        /// selection flag, then a tolerance and an output name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Intersect([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable OverlayTable, [In] bool useSelectedOverlay, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName OutputName);
        /// <summary>
        /// Union shares Intersect's signature exactly, and the two differ only in which COM slot
        /// the runtime calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass Union([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable OverlayTable, [In] bool useSelectedOverlay, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName OutputName);
    }
}
