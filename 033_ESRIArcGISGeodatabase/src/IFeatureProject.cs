// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6C5369A3-B02E-4458-9FB9-BFC7B52F209F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureProject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSR);
    }
}
