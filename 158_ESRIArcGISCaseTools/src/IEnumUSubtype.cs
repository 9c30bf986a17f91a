// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Cursor over IUSubtype items, such as IUEdgeRule.Junctions. Next returns the following item
    /// typed as IUSubtype, and Reset rewinds it. The position is held by the COM object, so a
    /// second walk over one instance needs Reset first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A6D503B-DF0D-46EF-9948-8D6B09C451B7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumUSubtype
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUSubtype Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
