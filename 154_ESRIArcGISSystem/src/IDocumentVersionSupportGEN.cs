// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Version-support contract keyed by elteLixVersion values.
    /// </summary>
    [ComImport, Guid("03AD5950-C3A2-4B00-93A6-8929887C2A6E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocumentVersionSupportGEN
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSupportedAtVersion([In()] elteLixVersion docVersion);
        /// <summary>
        /// The result is a VARIANT marshaled to object, so it may hold either a COM object or a
        /// plain value and must be type-checked before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ConvertToSupportedObject([In()] elteLixVersion docVersion);
    }
}
