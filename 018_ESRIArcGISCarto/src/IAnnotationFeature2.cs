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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF5019C0-6D61-4157-BB82-FCDE6FAAF986"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotationFeature2
    {
        IElement Annotation { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        int LinkedFeatureID { get; [param: In] set; }

        bool get_ShapeChanged();

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry get_OriginalShape();
    }
}
