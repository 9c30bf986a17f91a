// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport]
    [Guid("E3875B71-D9F5-11D1-ADD4-080009EC732A")]
    [CoClass(typeof(SelectionEnvironmentClass))]
    public interface SelectionEnvironment : ISelectionEnvironment
    {
    }
}
