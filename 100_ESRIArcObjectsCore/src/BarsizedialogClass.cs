/*
 * Wraps a creatable COM dialog class whose single extern method, DoModal, the runtime forwards to
 * the object's IRendererUIDialog2 slot.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("98DD7044-FEB4-11D3-9F7C-00C04F6BC709")]
    public class BarSizeDialogClass : BarSizeDialog, IRendererUIDialog2
    {
        /// <summary>
        /// The parent window is passed as an int, as the OLE_HANDLE alias gives it, and the result
        /// comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
