namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A dialog that allows the user to specify page setup parameters for a map or layout.
    /// </summary>
    /// <guid>34562612-8C21-11D3-B6B1-0080C8EA4FD5</guid>
    /// <coclass>ESRI.ArcObjects.Core.PageSetupDialogClass</coclass>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("34562612-8C21-11D3-B6B1-0080C8EA4FD5")]
    [ComImport()]
    [TypeLibType(((short)(2)))]
    public class PageSetupDialogClass : ESRI.ArcObjects.Core.PageSetupDialog, ESRI.ArcObjects.Core.IPageSetupDialog {
        
        /// <summary>Displays the modal Page Setup Dialog.</summary>
        /// <param name="hWnd">
        /// Window OLE_HANDLE of the parent window for this dialog.
        /// </param>
        /// <param name="pPage">
        /// The Page object to be used as a default within the dialog. When the user
        /// clicks on the OK button, DoModal updates the values within the page object
        /// supplied.
        /// </param>
        /// <returns>
        /// FALSE if the user cancelled the dialog. TRUE if not.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPage pPage);
    }
}
