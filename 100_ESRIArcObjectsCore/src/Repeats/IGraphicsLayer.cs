/*
 * Declares a two-call dispatch interface: Activate passes in an IScreenDisplay as a COM interface
 * pointer, and Deactivate takes no arguments at all.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("34B2EF81-F4AC-11D1-A245-080009B6F22B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGraphicsLayer
    {
        void Activate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IScreenDisplay containerScreen);

        void Deactivate();
    }
}
