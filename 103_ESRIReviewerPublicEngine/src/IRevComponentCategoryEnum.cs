// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Calls bind by vtable slot. SetCategory, MoveNext, Reset and Current must keep this order, or
    /// calls reach the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1BC3CCF7-B153-4637-B76E-A067E48F1B6C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevComponentCategoryEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCategory([In] Guid categoryID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        Guid Current { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
