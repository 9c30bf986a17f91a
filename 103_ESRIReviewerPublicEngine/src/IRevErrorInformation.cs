// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Slot order is ErrorCount, then GetError. No index range is checked on the managed side; the
    /// native object decides what an index outside ErrorCount does.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4065B669-3FF6-4A83-B1A8-90CCDDF7B2FF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevErrorInformation
    {
        int ErrorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevErrorInformationItem GetError([In] int index);
    }
}
