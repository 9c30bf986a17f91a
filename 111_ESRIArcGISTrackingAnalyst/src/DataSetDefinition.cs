// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("8A83333E-9695-4CFD-A706-5F2AF760F666"), CoClass(typeof(DataSetDefinitionClass))]
    public interface DataSetDefinition : ESRI.ArcGIS.TrackingAnalyst.IDatasetDef
    {
    }
}
