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
    /// An empty alias for IConvertFDOAnnoToCoverageAnno. Callers write new
    /// ConvertFDOAnnoToCoverageAnno() and receive a ConvertFDOAnnoToCoverageAnnoClass instance via
    /// CoClass.
    /// </summary>
    [ComImport, Guid("F99E98DF-6B8D-431F-9382-4CCE1385AB9F"), CoClass(typeof(ConvertFDOAnnoToCoverageAnnoClass))]
    public interface ConvertFDOAnnoToCoverageAnno : IConvertFDOAnnoToCoverageAnno
    {
    }
}
