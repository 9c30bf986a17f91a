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
    /// <summary>
    /// Exposes IConvertLabelsToAnnotation unchanged. Its CoClass attribute redirects new
    /// ConvertLabelsToAnnotation() to creating the ConvertLabelsToAnnotationClass COM object.
    /// </summary>
    [ComImport, Guid("ACBDC5B5-A923-47EF-BB3D-AE8EAE1AD9B9"), CoClass(typeof(ConvertLabelsToAnnotationClass))]
    public interface ConvertLabelsToAnnotation : IConvertLabelsToAnnotation
    {
    }
}
