/*
 * Binds a COM enumerator over plain int values. Next returns an int directly with no interface
 * marshaling, and Reset is forwarded to the native object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("AF10D71F-A61B-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumIDsClass : EnumIDs, IEnumIDs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }
}
