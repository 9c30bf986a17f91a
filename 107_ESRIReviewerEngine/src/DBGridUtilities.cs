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
    /// C# code creates DBGridUtilitiesClass by writing new DBGridUtilities(). The members come from
    /// IDBGridUtilities.
    /// </summary>
    [ComImport, Guid("6D7804DB-BD8B-4670-B5FE-419F824CE907"), CoClass(typeof(DBGridUtilitiesClass))]
    public interface DBGridUtilities : IDBGridUtilities
    {
    }
}
