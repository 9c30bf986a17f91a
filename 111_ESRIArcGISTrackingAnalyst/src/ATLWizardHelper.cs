// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("DAB55711-346D-49E3-A5F9-C3519925F7C1"), CoClass(typeof(ATLWizardHelperClass))]
    public interface ATLWizardHelper : IATLWizardHelper
    {
    }
}
