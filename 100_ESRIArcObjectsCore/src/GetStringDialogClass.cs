/*
 * Wraps a COM class: creating an instance creates the native object registered under the Guid, and
 * the runtime forwards each call to that object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, ClassInterface((short) 0), Guid("A7B8EC90-AC12-11D2-AB27-00C04FA334B3"), TypeLibType((short) 2)]
    public class GetStringDialogClass : GetStringDialog, IGetStringDialog
    {
        /// <summary>
        /// Strings travel as BSTRs, and hWnd passes the owner window as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DoModal([In, MarshalAs(UnmanagedType.BStr)] string dialogTitle, [In, MarshalAs(UnmanagedType.BStr)] string getStringLabel, [In, MarshalAs(UnmanagedType.BStr)] string initialValue, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
