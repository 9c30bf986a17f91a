/*
 * Wraps a COM dialog for pie sizes whose one member, DoModal, takes the parent window handle as an
 * int and returns a bool from the COM object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("98DD703A-FEB4-11D3-9F7C-00C04F6BC709"), TypeLibType((short) 2)]
    public class PieSizeDialogClass : PieSizeDialog, IRendererUIDialog2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
