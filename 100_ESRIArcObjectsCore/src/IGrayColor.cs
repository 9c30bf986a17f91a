/*
 * Declares a dispatch-based COM color interface that extends IColor with a setter and a getter for
 * one color as three CIELAB doubles, both methods taking them in the order l, a, b.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("20CD40B4-8F3D-11D0-8590-0800091A2A72")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGrayColor : IColor
    {
        void SetCIELAB([System.Runtime.InteropServices.In] double l, [System.Runtime.InteropServices.In] double a, [System.Runtime.InteropServices.In] double b);

        void GetCIELAB(out double l, out double a, out double b);
    }
}
