// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// new FdoErrorManager() creates an FdoErrorManagerClass object, typed as this interface; its
    /// base IFDOErrorManager also declares no members.
    /// </summary>
    [ComImport, Guid("C34D5FA9-44A9-4DE2-929D-E6DD31CAE63F"), CoClass(typeof(FdoErrorManagerClass))]
    public interface FdoErrorManager : IFDOErrorManager
    {
    }
}
