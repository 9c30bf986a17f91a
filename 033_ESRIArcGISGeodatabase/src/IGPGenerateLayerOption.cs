// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B3BACCE-621E-47B7-BE7E-140500DA9161"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPGenerateLayerOption
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] int LayerID, [In][MarshalAs(UnmanagedType.BStr)] string Where, [In] bool UseGeometry, [In] bool IncludeRelated, [In] esriRowsType QueryOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MinNamespaceSupported();
    }
}
