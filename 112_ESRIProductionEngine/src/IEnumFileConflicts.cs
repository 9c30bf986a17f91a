// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The files of a product library copy, move or add, each with what to do where it clashes with a file already there.
    /// </summary>
    [Guid("AB392044-9C21-4774-A04C-C50B145816BA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFileConflicts
    {

        [return: MarshalAs(UnmanagedType.Interface)]
        IFileConflictInfo Next();
        void Reset();
        int ConflictCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IFileConflictInfo Item(string bstrFilename);
    }
}
