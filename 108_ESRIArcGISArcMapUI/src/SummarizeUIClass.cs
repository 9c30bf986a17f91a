/*
 * Wraps the COM coclass SummarizeUI so .NET code can create it and call DoModal, passing a parent
 * window handle as an int under the stdole OLE_HANDLE alias.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using stdole;

namespace ESRI.ArcGIS.ArcMapUI {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6EA934A4-1F85-11D4-A69E-0008C7D3AE8D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SummarizeUIClass : SummarizeUI, ISummarizeUI {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In][ComAliasName("stdole.OLE_HANDLE")] int parentWindow);
    }
}
