// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares two calls that take the same IXMLSerializeData argument, one serializing into it
    /// and one deserializing from it. Both are InternalCall stubs that dispatch to the COM object
    /// by vtable position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC08DBBA-8247-4502-8B20-9022F2F9F643"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameworkError
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
    }
}
