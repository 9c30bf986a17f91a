// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates AddQueryTableDialogClass through the same IAddDataDialog contract that AddDataDialog
    /// exposes; the two differ only by GUID and coclass, so code holding IAddDataDialog can take
    /// either.
    /// </summary>
    [ComImport, Guid("2980FCC3-880A-437B-A1D2-6E57A8171792"), CoClass(typeof(AddQueryTableDialogClass))]
    public interface AddQueryTableDialog : IAddDataDialog
    {
    }
}
