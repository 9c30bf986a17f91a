// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("752676E8-4870-4ACF-A578-1188C88B5B21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnimationExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AnimationContentsModified();
    }
}
