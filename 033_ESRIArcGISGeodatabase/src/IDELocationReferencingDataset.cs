/*
 * Declares a COM interface of read-only properties for a location referencing dataset: two integer
 * schema versions, a centerline class name, and several configuration values returned as strings.
 * Each property is a getter that calls into the native object and converts the BSTR result to a
 * managed string. No setters exist, so nothing here changes the dataset.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Early-bound calls use vtable slots in declaration order, so property order here must match
    /// the native layout.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B22A7299-9ACD-41E1-A93D-C3650C5D1FEC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDELocationReferencingDataset
    {
        /// <summary>
        /// On an IUnknown-only interface the DispId is not what selects the getter; the vtable
        /// position is. The int is 32-bit, matching a COM long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        int SchemaVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only like SchemaVersion; the interface leaves any comparison between the two
        /// version numbers to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        int LatestSchemaVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678274)]
        string CenterlineClassName
        {
            // Each read calls into the native object and builds a new managed string, so a value
            // used in a loop is worth caching.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The text format of this and the following configuration strings is not defined by the
        /// interface, so callers parse them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        string LRSMetadata
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678276)]
        string EventBehaviorRules
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678277)]
        string CartoRealignConfiguration
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678278)]
        string CalibrationConfiguration
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678279)]
        string UserDefaultAttributeSet
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The last getter; adding a setter to any property here would add a slot and shift every
        /// member after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678280)]
        string AttributeSets
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
}
