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
    /// Creates DataGraphTWizardClass via new DataGraphTWizard() and types the result as
    /// IDataGraphTWizard, a separate base interface from the one DataGraphWizard uses.
    /// </summary>
    [ComImport, Guid("DB517F35-BB14-4A7A-8462-6007E56C31DC"), CoClass(typeof(DataGraphTWizardClass))]
    public interface DataGraphTWizard : IDataGraphTWizard
    {
    }
}
