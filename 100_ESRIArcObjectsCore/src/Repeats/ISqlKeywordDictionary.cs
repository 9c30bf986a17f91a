/*
 * Declares an IUnknown-based COM interface for a set of reserved words. It has a write-only Name,
 * a count returned through a ref parameter, add, remove, reset and empty calls, and a lookup that
 * returns whether a keyword is found.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType((short)0x100)]
    [Guid("764F1A3D-3E8B-11D2-AAE0-00C04FA33C20")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISqlKeywordDictionary {
        [DispId(0x60050200)]
        string Name {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        void Count([In] ref int reservedWordCount);
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string reservedWord);
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string reservedWord);
        void Reset();
        void Empty();
        bool FindKeyword([In] [MarshalAs(UnmanagedType.BStr)] string keyword);
    }
}
