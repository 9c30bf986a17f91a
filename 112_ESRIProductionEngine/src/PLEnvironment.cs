// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Adds nothing to IEnvironment; new PLEnvironment() compiles into creating PLEnvironmentClass
    /// and returns it through this interface type.
    /// </summary>
    [ComImport, Guid("944B58DA-9418-4E61-8A35-7AAF7C64361E"), CoClass(typeof(PLEnvironmentClass))]
    public interface PLEnvironment : IEnvironment
    {
    }
}
