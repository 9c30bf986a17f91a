/*
 * Wraps a native startup dialog that implements three versions of IStartupDialog. Only DoModal is
 * declared directly, and IStartupDialog2's InitialCommand is reached through an explicit interface
 * cast.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("853A87BE-D3A5-4160-9F92-40486091CB11")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GettingStartedWindowClass : GettingStartedWindow, IStartupDialog, IStartupDialog2, IStartupDialog3 {
        
        /// <summary>
        /// parentHWnd is a window handle passed as a 32-bit OLE_HANDLE int, not as an IntPtr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In()] [ComAliasName("stdole.OLE_HANDLE")] int parentHWnd);

        // IStartupDialog2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.UID IStartupDialog2.InitialCommand { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
