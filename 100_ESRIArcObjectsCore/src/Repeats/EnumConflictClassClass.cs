/*
 * Binds a COM enumerator class whose Next yields IConflictClass wrappers. Unlike the creatable
 * classes nearby, it carries no FCanCreate type-library flag.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("23A7329D-AB83-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumConflictClassClass : EnumConflictClass, IEnumConflictClass
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IConflictClass Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }
}
