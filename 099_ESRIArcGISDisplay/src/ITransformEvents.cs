// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.


namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares six notification methods, each handed the IDisplayTransformation that raised it as
    /// sender; a class implementing this interface receives the calls through these slots in
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E6BDB001-4D35-11D0-98BE-00805F7CED21")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformEvents
    {
        /// <summary>
        /// The members carry no MethodImpl attributes, and sender still marshals as an interface
        /// pointer because of MarshalAs(UnmanagedType.Interface).
        /// </summary>
        void BoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);
        /// <summary>
        /// sizeChanged marshals by default as a two-byte VARIANT_BOOL; VisibleBoundsUpdated and
        /// DeviceFrameUpdated are the only callbacks that carry it.
        /// </summary>
        void VisibleBoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        void DeviceFrameUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        /// <summary>
        /// ResolutionUpdated, RotationUpdated and UnitsUpdated pass only the sender, so a handler
        /// must read any new value from that transformation.
        /// </summary>
        void ResolutionUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);
        void RotationUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);
        void UnitsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);
    }
}
