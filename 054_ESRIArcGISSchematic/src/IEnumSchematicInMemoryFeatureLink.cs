/*
 * Imports a native COM enumerator of ISchematicInMemoryFeatureLink objects so managed code can
 * walk it with Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A cast to this interface queries the COM object for this GUID, so it must equal the native
    /// IID.
    /// </summary>
    [Guid("4C1ABB2D-81E0-4973-8763-8A6C18CBBFF6")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicInMemoryFeatureLink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicInMemoryFeatureLink Next();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [DispId(1610678274)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
