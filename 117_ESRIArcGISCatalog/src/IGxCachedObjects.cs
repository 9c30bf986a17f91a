// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB76A0F9-209A-439D-B9ED-FB0674BC63EA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCachedObjects
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadCachedObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseCachedObjects();
    }
}
