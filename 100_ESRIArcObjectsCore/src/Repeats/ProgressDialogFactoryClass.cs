/*
 * Exposes a creatable COM factory whose method builds a step progressor from a cancel tracker and
 * an owner window handle.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("31A6AEB2-F644-11D1-A248-080009B6F22B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ProgressDialogFactoryClass : ESRI.ArcObjects.Core.ProgressDialogFactory, IProgressDialogFactory
    {
        /// <summary>
        /// The window handle goes in as a plain int under the OLE_HANDLE alias. The result comes
        /// back as an IStepProgressor interface pointer, so callers work with it through that
        /// interface rather than a concrete class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IStepProgressor Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel trackCancel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
