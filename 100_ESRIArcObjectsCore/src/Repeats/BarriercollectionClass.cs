/*
 * Wraps a creatable COM collection in which each barrier geometry collection is stored with an
 * esriBasicOverposterWeight, and the runtime forwards every call to the object.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("01C12B93-A3FB-11D2-A2FE-080009B6F22B")]
    public class BarrierCollectionClass : BarrierCollection, IBarrierCollection
    {
        /// <summary>
        /// Barriers goes as a COM interface pointer, while Weight goes as the enum's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IGeometryCollection Barriers, [In] esriBasicOverposterWeight Weight);
        /// <summary>
        /// Index selects the stored entry, which comes back through two out parameters. Barrier
        /// arrives as an interface pointer, and Weight is marked Optional, so it is also exposed as
        /// an optional parameter to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IGeometryCollection Barrier, [Optional] out esriBasicOverposterWeight Weight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
