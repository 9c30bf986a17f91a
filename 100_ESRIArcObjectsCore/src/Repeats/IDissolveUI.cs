namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDissolveUI Interface.
    ///</summary>
    ///<Remarks>You use the DissolveUI object to invoke the dissolve tool's user interface in an Object Model application.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("21A43A5F-DB29-11D2-9F29-00C04F6BC886")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDissolveUI {
        
        /// <summary>
        /// The property only has a setter, and the value is marshalled as IDispatch, so the object
        /// must support IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        object Application {
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// parentWindow is a window handle carried as a 32-bit int through the OLE_HANDLE alias.
        /// </summary>
        void DoModal([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
}
