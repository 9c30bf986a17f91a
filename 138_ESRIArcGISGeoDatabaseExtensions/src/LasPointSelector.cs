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
    /// Instantiating it with new gives a LasPointSelectorClass object typed as this interface,
    /// whose members are those of ILasPointSelection.
    /// </summary>
    [ComImport, Guid("C7B4457C-977C-40EB-AEAD-B0ECEDF5F941"), CoClass(typeof(LasPointSelectorClass))]
    public interface LasPointSelector : ILasPointSelection
    {
    }
}
