/*
 * Declares the COM interface for a topology: validating an area given as an envelope, adding and
 * removing classes, and reading an integer ID. The using directive lets the attributes use short
 * names with the same meaning as the fully qualified forms elsewhere.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface ITopology 
    /// Guid: c08348e2-5ac1-4d88-a2d0-b675317bb6cd
    /// </summary>
    [Guid("c08348e2-5ac1-4d88-a2d0-b675317bb6cd")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopology
    {

        /// <summary>
        /// Takes an envelope and returns an envelope, both as interface pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IEnvelope ValidateTopology([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope areaToValidate);

        /// <summary>
        /// The Weight, XYRank, ZRank and EventNotificationOnValidate arguments mirror the four
        /// get-only properties of ITopologyClass, which declares no setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddClass([In()] [MarshalAs(UnmanagedType.Interface)] IClass classToAdd, [In()] double Weight, [In()] int XYRank, [In()] int ZRank, [In()] bool EventNotificationOnValidate);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveClass([In()] [MarshalAs(UnmanagedType.Interface)] IClass classToRemove);
        /// <summary>
        /// Declared last, so its getter takes the final vtable slot after RemoveClass; moving it
        /// would shift native dispatch.
        /// </summary>
        int TopologyID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
