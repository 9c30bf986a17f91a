/*
 * Wraps a COM dialog for entering a coordinate. Constructing the class creates the COM object
 * registered under its GUID, and DoModal passes that object a title, a starting X and Y, a decimal
 * count and an owner window, then returns its bool result.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("759F7B9C-E07D-11D1-AA87-00C04FA374BD")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CoordinateDialogClass : ESRI.ArcObjects.Core.CoordinateDialog, ICoordinateDialog {
        /// <summary>
        /// Title crosses as a BSTR and hWnd as a 32-bit OLE_HANDLE integer; all five parameters are
        /// input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.In()] double initialX, [System.Runtime.InteropServices.In()] double initialY, [System.Runtime.InteropServices.In()] int numDecs, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
