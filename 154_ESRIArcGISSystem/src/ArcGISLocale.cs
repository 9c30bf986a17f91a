// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("7BFD6BB4-8E8A-4B2D-99C3-57FCEFE4952D"), CoClass(typeof(ArcGISLocaleClass))]
    public interface ArcGISLocale : IArcGISLocale
    {
    }
}
