/*
 * Declares a one-method COM interface that hands an ISchemaChanges object to unmanaged code
 * through ImportSchema. Nothing is returned, so a failing HRESULT surfaces only as an exception
 * from the interop call.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BE88729B-0719-45b6-A60B-C977E4041C7B"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImportSchema
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportSchema([In, MarshalAs(UnmanagedType.Interface)] ISchemaChanges SchemaChanges);
    }
}
