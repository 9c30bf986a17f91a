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
    /// new CKBFile() yields a CKBFileClass COM object through CoClass, reached only through the
    /// inherited ICDBObject members.
    /// </summary>
    [ComImport, Guid("9E32F9CF-1DE9-4BD9-8277-E8A1D73FDBB6"), CoClass(typeof(CKBFileClass))]
    public interface CKBFile : ICDBObject
    {
    }
}
