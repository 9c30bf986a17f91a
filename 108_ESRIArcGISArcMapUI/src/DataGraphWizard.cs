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
    /// Pairs IDataGraphWizard with DataGraphWizardClass; writing new DataGraphWizard() performs COM
    /// creation of that class and returns it already typed as this interface.
    /// </summary>
    [ComImport, Guid("A997577F-127A-4C10-90DE-A13537CB4F7E"), CoClass(typeof(DataGraphWizardClass))]
    public interface DataGraphWizard : IDataGraphWizard
    {
    }
}
