// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("694E8F05-82C1-4CCC-BA6C-71302429F6E7"), CoClass(typeof(EnvironmentManagerClass))]
    public interface EnvironmentManager : IEnvironmentManager
    {
    }
}
