/*
 * Declares a single COM call that takes the same label value, anchor point, axis and display as
 * IGridLabel.Draw. Instead of returning nothing, it returns an IElement as a COM interface
 * pointer, which the caller owns from then on.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("ED656E23-E953-11D3-9FDA-00C04F6BC78E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGridLabelExport
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IElement CreateElement([System.Runtime.InteropServices.In] double labelValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPoint Location, [System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display);
    }
}
