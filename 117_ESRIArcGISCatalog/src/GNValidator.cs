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
    /// <summary>
    /// CoClass binds this interface to GNValidatorClass, so new GNValidator() returns that class
    /// typed as IMetadataValidator.
    /// </summary>
    [ComImport, Guid("2B5013FE-3ECB-44E0-8F3A-58C84AC6BFA7"), CoClass(typeof(GNValidatorClass))]
    public interface GNValidator : IMetadataValidator
    {
    }
}
