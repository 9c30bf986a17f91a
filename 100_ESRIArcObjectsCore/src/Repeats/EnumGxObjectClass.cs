/*
 * Binds a COM enumerator class without the FCanCreate flag, whose Next returns IGxObject wrappers
 * marshaled as interface pointers. Both Next and Reset run in native code through InternalCall.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D8B883F2-D005-4EC4-9A95-B9735660B78D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumGxObjectClass : EnumGxObject, IEnumGxObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }
}
