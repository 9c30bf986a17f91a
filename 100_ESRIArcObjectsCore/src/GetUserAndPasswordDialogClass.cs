/*
 * Wraps a COM class the same way: constructing it creates the native object named by the Guid, and
 * the runtime forwards DoModal to it.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("F4DEB91A-378F-4ACA-9971-12C494D94E58"), TypeLibType((short) 2), ComImport, ClassInterface((short) 0)]
    public class GetUserAndPasswordDialogClass : GetUserAndPasswordDialog, IGetUserAndPasswordDialog
    {
        /// <summary>
        /// Works like the string dialog's DoModal, but it has no initial-value argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DoModal([In, MarshalAs(UnmanagedType.BStr)] string dialogTitle, [In, MarshalAs(UnmanagedType.BStr)] string stringLabel, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
