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
    /// Cursor over IUFeatureClass items. Next returns the following item typed as IUFeatureClass,
    /// and Reset rewinds the cursor. The position is held by the COM object, so a second walk over
    /// the same instance needs Reset first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("82BD2675-8FE5-4903-9312-8CF2A74EFBB1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumUFeatureClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUFeatureClass Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
