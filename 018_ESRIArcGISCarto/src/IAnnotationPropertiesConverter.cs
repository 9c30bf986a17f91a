// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C305D498-F855-48E2-AEB6-897665616E98"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotationPropertiesConverter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanConvert([In][MarshalAs(UnmanagedType.Interface)] UID sourceAnnotationPropertiesID, [In][MarshalAs(UnmanagedType.Interface)] UID destinationAnnotationPropertiesID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAnnotateLayerPropertiesCollection Convert([In] esriGeometryType Type, [In][MarshalAs(UnmanagedType.Interface)] IDisplayTransformation DisplayTransformation, [In][MarshalAs(UnmanagedType.Interface)] UID sourceAnnotationPropertiesID, [In][MarshalAs(UnmanagedType.Interface)] IAnnotateLayerPropertiesCollection sourceProps, [In][MarshalAs(UnmanagedType.Interface)] UID destinationAnnotationPropertiesID);
    }
}
