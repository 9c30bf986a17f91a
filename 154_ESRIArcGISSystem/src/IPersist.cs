/*
 * Reports an object's class GUID through an out parameter. As the lone member, it occupies the
 * first slot after IUnknown's.
 */
namespace ESRI.ArcGIS.esriSystem
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0000010C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
    }
}
