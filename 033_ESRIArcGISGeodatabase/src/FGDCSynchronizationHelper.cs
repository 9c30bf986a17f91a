// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes ISynchronizationHelper with no members of its own; new FGDCSynchronizationHelper()
    /// creates the FGDCSynchronizationHelperClass coclass named in the attribute.
    /// </summary>
    [ComImport, Guid("8FECCDE1-EC1C-41FE-BB48-1BCFBE1CA9B7"), CoClass(typeof(FGDCSynchronizationHelperClass))]
    public interface FGDCSynchronizationHelper : ISynchronizationHelper
    {
    }
}
