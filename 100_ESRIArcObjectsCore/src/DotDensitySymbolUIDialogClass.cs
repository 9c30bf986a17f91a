namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>Used to display a DotDensityFillSymbol property sheet for rendering dot density symbology.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5370F8D0-E41F-11D3-822A-0080C79F0371")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class DotDensitySymbolUIDialogClass : ESRI.ArcObjects.Core.DotDensitySymbolUIDialog, IDotDensitySymbolUIDialog {
        
        /// <summary>
        /// <para>Runs the DotDensityUISymbolDialog in modal state.</para>
        /// </summary>
        /// <param name="parentHWnd">The parent Window handle. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
