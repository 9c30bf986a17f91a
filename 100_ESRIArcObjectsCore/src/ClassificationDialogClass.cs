/*
 * Wraps a creatable COM classification dialog for managed code. Each extern member is implemented
 * by the runtime, which forwards the call through COM interop to the object with the given class
 * GUID and turns failing HRESULTs into exceptions.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3E055F76-2288-11D3-9F4F-00C04F6BC709"), ClassInterface(ClassInterfaceType.None)]
    public class ClassificationDialogClass : ClassificationDialog, IClassificationDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHistogramData([In, MarshalAs(UnmanagedType.Interface)] IHistogram histo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] object doubleArrayValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClassLimits([In] int minClasses, [In] int maxClasses);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
