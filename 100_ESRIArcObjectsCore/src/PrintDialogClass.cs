/*
 * Wraps a creatable COM print dialog whose one member, DoModal, the runtime forwards to the COM
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Summary description for PrintDialogClass.
    /// Implements IPrintDialog
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [Guid("3924B55B-360A-11D3-9FD9-00C04F6BC8DD")]
    public class PrintDialogClass : ESRI.ArcObjects.Core.PrintDialog, IPrintDialog
    {
        /// <summary>
        /// The owner window goes in as an OLE_HANDLE int and the page as an interface pointer; the
        /// bool result comes from the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]int hWnd, [In, MarshalAs(UnmanagedType.Interface)]IPage pPage);
    }
}
