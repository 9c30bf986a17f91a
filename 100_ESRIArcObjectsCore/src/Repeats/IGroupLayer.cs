/*
 * Declares the COM contract for a layer that extends ILayer and holds other layers. Layers are
 * added or deleted one ILayer at a time or cleared together with Clear, and the interface carries
 * its own Draw call.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("EDAD6644-1810-11D1-86AE-0000F8751720")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IGroupLayer : ILayer
    {
        /// <summary>
        /// Draw takes a draw phase, the target IDisplay and an ITrackCancel, so drawing happens one
        /// phase per call and the caller supplies the cancel tracker. esriDrawPhase is bound
        /// through its ComAliasName.
        /// </summary>
        void Draw([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase"), System.Runtime.InteropServices.In] esriDrawPhase drawPhase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ITrackCancel trackCancel);

        void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ILayer Layer);

        /// <summary>
        /// Delete identifies the layer by the ILayer reference itself, with no index, mirroring
        /// Add.
        /// </summary>
        void Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ILayer Layer);

        void Clear();
    }
}
