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
    /// new DBGridNeatline() creates DBGridNeatlineClass. The reference adds nothing to IClone, so
    /// other members need a cast.
    /// </summary>
    [ComImport, Guid("B77F0302-E5A1-406A-BE4C-E28305A9C143"), CoClass(typeof(DBGridNeatlineClass))]
    public interface DBGridNeatline : ESRI.ArcGIS.esriSystem.IClone
    {
    }
}
