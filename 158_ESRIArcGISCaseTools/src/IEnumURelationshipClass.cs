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
    /// Cursor over IURelationshipClass items. Next returns the following item typed as
    /// IURelationshipClass, and Reset rewinds the cursor. The position is held inside the COM
    /// object, so a second walk over the same instance needs Reset first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2B82C4F2-60B3-4627-9BEB-E9BE80487AE2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumURelationshipClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IURelationshipClass Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
