// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// IUnknown vtable layout. Every method takes the version as a 32-bit int, and each
    /// IBStringArray result is returned as an interface pointer.
    /// </summary>
    [ComImport, Guid("CE58E6A6-A386-42D5-BA0E-593E54DCC9C8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAITParameterValues
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IBStringArray SchemaValues([In] int version);
        [return: MarshalAs(UnmanagedType.Interface)]
        IBStringArray SpecificationValues([In] int version);
        /// <summary>
        /// The bool results use the default for COM interface methods, a VARIANT_BOOL. A failed
        /// HRESULT surfaces as an exception rather than as false.
        /// </summary>
        bool SchemaValueIsValid([In] int version, [In, MarshalAs(UnmanagedType.BStr)] string schemaValue);
        bool SpecificationValueIsValid([In] int version, [In, MarshalAs(UnmanagedType.BStr)] string specValue);
        bool VersionIsSupported([In] int version);
    }
}
