/*
 * Exposes a native COM object describing a searched raster item, so managed code can create it and
 * reach its properties and path operations through the interfaces listed on the class. No logic
 * runs in managed code: every member is extern with InternalCall, and the runtime forwards each
 * call to the native object registered under the class Guid. Most members are explicit interface
 * implementations, reachable only after casting to that interface, while the public methods can be
 * called on the class itself. Strings cross the boundary as BSTRs and interface-typed values as
 * COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Because of ComImport and the Guid, constructing this class with new asks COM to create the
    /// native object registered under that Guid, and FCanCreate marks the type as creatable.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("44365024-E442-43DC-B0B6-864D23373420")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SearchItemURIClass : SearchItemURI, IItemURI, IItemURI2, IItemPaths, IItemPaths2, ISearchItemURI
    {
        extern string IItemURI2.Key
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IItemURI2.Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IItemURI2.Group
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IItemURI2.DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IItemURI2.ProductName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Unlike the string properties, this one has no MarshalAs, so the default interop
        /// conversion for DateTime is used in both directions.
        /// </summary>
        extern DateTime IItemURI2.SourceTimeStamp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The getter returns a native string array object through an interface pointer, not a
        /// managed collection, and the setter takes one in the same form.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemURI2.AuxiliaryPaths
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Callers holding the class reach this public GetPaths and ReplacePaths, while callers
        /// through IItemPaths2 reach the explicit declarations below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemPaths2.GetPaths();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IItemPaths2.ReplacePaths([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([In] [MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);
    }
}
