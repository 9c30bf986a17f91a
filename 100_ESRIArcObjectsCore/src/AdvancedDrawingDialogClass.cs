/*
 * Wraps a creatable COM dialog coclass for .NET; its only member, DoModal, forwards to native code
 * and returns the native bool result.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [GuidAttribute("DF63951D-0156-4849-B308-653CF4192ABF")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AdvancedDrawingDialogClass : AdvancedDrawingDialog, IAdvancedDrawingDialog {
        
        /// <summary>
        /// parentHWnd is a window handle carried as an int through the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([System.Runtime.InteropServices.InAttribute()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
