// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Adds nothing to ICadastralTransformationData; the CoClass attribute turns new
    /// CadastralTransformationData() into creation of a CadastralTransformationDataClass typed as
    /// this interface.
    /// </summary>
    [ComImport, Guid("F2E9C1BE-29DD-4D05-A55E-2D61F52B3068"), CoClass(typeof(CadastralTransformationDataClass))]
    public interface CadastralTransformationData : ICadastralTransformationData
    {
    }
}
