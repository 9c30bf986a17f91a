/*
 * Wraps a native edit selection as an IEnumFeature: callers walk features with repeated Next calls
 * and restart with Reset, both forwarded through COM interop.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CA38EAC6-90D4-11D4-A698-00508B4A4114"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class EditSelectionClass : EditSelection, IEnumFeature
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeature Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }
}
