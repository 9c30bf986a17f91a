/*
 * Declares a COM interface for a parcel dataset: reading a parcel limit for build or validate,
 * listing parcel type class IDs, getting and setting property sets for the container and for each
 * parcel type, and unregistering a parcel type. Values come back through out parameters: ints
 * directly, arrays and property sets as COM objects wrapped for managed use. Get and Set members
 * pair up on the same property set shape, and per-type calls take a polygon class ID like those
 * GetParcelTypes reports.
 */
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Vtable calls follow declaration order, so members must stay in this order to line up with
    /// the native interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F309F1D6-6234-454D-A285-E7A912D900D6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDEParcelDataset
    {
        /// <summary>
        /// isBuild crosses as a VARIANT_BOOL, the default for bool on COM interface methods, and
        /// picks between the build and validate cases the method name describes. The count is
        /// written to the out int by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetMaximumNumberOfParcelsForBuildOrValidate([System.Runtime.InteropServices.In] bool isBuild, [System.Runtime.InteropServices.Out] out int pMaximumNumberOfParcels);

        /// <summary>
        /// Returns two separate ILongArray objects, one of polygon class IDs and one of line class
        /// IDs, each wrapped as a COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetParcelTypes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ILongArray ppPolygonClassIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ILongArray ppLineClassIDs);

        /// <summary>
        /// Same shape as GetParcelTypes, but for the large parcel types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLargeParcelTypes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ILongArray ppLargePolygonClassIDs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ILongArray ppLargeLineClassIDs);

        /// <summary>
        /// Gives back the container property set as a COM object; SetContainerPropertySet below
        /// takes one of the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetContainerPropertySet([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPropertySet PropertySet);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetContainerPropertySet([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertySet PropertySet);

        /// <summary>
        /// forCatalog selects which set of system properties is returned; the string array beside
        /// it names the editable ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetContainerSystemProperties([System.Runtime.InteropServices.In] bool forCatalog, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPropertySet ppPropertySet, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStringArray ppEditableProperties);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateContainerSystemProperties([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertySet PropertySet);

        /// <summary>
        /// polygonClassId selects the parcel type, and IDs from GetParcelTypes' polygon array have
        /// that form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetParcelTypePropertySet([System.Runtime.InteropServices.In] int polygonClassId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPropertySet PropertySet);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParcelTypePropertySet([System.Runtime.InteropServices.In] int polygonClassId, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertySet PropertySet);

        /// <summary>
        /// Takes a class ID and returns nothing, so any failure comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterParcelType([System.Runtime.InteropServices.In] int ClassID);
    }
}
