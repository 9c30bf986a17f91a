// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Two slots after IUnknown: the RevCheckRunInfos getter, then get_Result.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9F60EF02-AD85-4F46-AE31-5919C8C2AE86"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResultEnum2
    {
        IPropertySet RevCheckRunInfos { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Declared as a plain method rather than an indexer. The index is a 32-bit int, and the
        /// result uses default interface-pointer marshaling.
        /// </summary>
        IRevResult get_Result(int index);
    }
}
