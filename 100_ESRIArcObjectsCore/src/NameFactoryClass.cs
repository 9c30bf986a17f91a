/*
 * Wraps a native name factory as a ComImport class whose extern methods forward to the coclass
 * with the given Guid. Create builds an IName from a BSTR string. PackageNames returns a VARIANT
 * built from an IEnumName, and UnpackageNames takes a VARIANT by reference and returns an
 * IEnumName.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), Guid("DB1ECCC0-C6C6-11D2-9F24-00C04F6BC69E"), TypeLibType((short) 2)]
    [ComImport]
    public class NameFactoryClass : NameFactory, INameFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName Create([In, MarshalAs(UnmanagedType.BStr)] string NameString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PackageNames([In, MarshalAs(UnmanagedType.Interface)] IEnumName names);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumName UnpackageNames([In, MarshalAs(UnmanagedType.Struct)] ref object bytesArray);
    }
}
