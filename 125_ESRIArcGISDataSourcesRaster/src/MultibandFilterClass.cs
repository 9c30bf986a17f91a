/*
 * Exposes a creatable COM class that implements a single pixel filter and a collection of pixel
 * filters at once. Every member is an extern call into native code. The collection members take or
 * return IPixelFilter objects and integer positions, GetFilter takes a band number, and Filter
 * takes an IPixelBlock as a COM interface.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E09F6D8B-90A8-43FB-857A-9ADC30F9A6E7")]
    public class MultibandFilterClass : IMultibandFilter, IPixelFilter, IPixelFilterCollection, MultibandFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Append([In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Filter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Find([In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPixelFilter Get([In] int index);
        /// <summary>
        /// Hidden from type-library browsers. Returns its two values through ref parameters
        /// marshaled in and out, so the caller's variables are overwritten by the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetCenterPosition([In, Out] ref int atColumn, [In, Out] ref int atRow);
        /// <summary>
        /// Indexed by band through iBand, which is separate from the position that Get and Set use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPixelFilter GetFilter([In] int iBand);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetSize([In, Out] ref int Columns, [In, Out] ref int Rows);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
    }
}
