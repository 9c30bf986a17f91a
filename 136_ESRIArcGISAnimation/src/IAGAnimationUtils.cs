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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E1D42D3-D157-42CB-9F34-11444140A957"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationUtils
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateLayerGroupAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Interface)] IAGGroupAnimationOptions pOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateFlybyFromPath([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Interface)] IAGImportPathOptions pOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void KeyframeFromBookmark([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Interface)] ISpatialBookmark pBookmark, [MarshalAs(UnmanagedType.Interface)] out IAGKeyframe ppKeyframe);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CaptureCurrentView([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateDisplayFrames([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, out int pFrames);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAnimationFile([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.BStr)] string pFilename, [In] elteLixVersion version);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadAnimationFile([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.BStr)] string pFilename);
    }
}
