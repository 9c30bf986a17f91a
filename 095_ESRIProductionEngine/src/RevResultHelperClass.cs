// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable COM class whose five methods all take an IRevResult and forward to the component.
    /// Two of them return the resource and geometry objects, and three take such objects as input.
    /// </summary>
    [ComImport, Guid("3A8D1A54-9252-494B-8F8E-6653B0B586FE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResultHelperClass : RevResultHelper, IRevResultHelper
    {
        /// <summary>
        /// AddFeatureResultProperties2 and AddFeatureResultProperties take the same three argument
        /// types in the same order. Only the name tells them apart at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeatureResultProperties2([In, MarshalAs(UnmanagedType.Interface)] IRevResult pRevResult, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IRevResource pRevResource);

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddRowResultProperties([In, MarshalAs(UnmanagedType.Interface)] IRevResult ipResult, [In, MarshalAs(UnmanagedType.Interface)] IRevResource ipResource);
        /// <summary>
        /// Its parameters carry no MarshalAs, so they use default interop marshaling for interface
        /// types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddFeatureResultProperties(IRevResult ipResult, IGeometry ipGeometry, IRevResource ipResource);
        /// <summary>
        /// GetResource and GetGeometry each return an interface wrapper, or null if the component
        /// returns a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevResource GetResource(IRevResult ipResult);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IGeometry GetGeometry(IRevResult ipResult);
    }
}
