/*
 * Declares an IUnknown-based COM interface with two read-write string properties, InvalidChars and
 * InvalidStartingChars, each passed as a BSTR in both directions. In each property the getter
 * precedes the setter, which fixes their vtable order.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType((short)0x100)]
    [Guid("B9F1CFD7-2C2F-11D3-BBAC-000000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISqlInvalidCharacterDictionary {
        [DispId(0x60050200)]
        string InvalidChars {
			[return: MarshalAs(UnmanagedType.BStr)]
            get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x60050202)]
        string InvalidStartingChars {
			[return: MarshalAs(UnmanagedType.BStr)]
            get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
