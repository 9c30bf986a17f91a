// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Writing new ObjectList() creates an ObjectListClass through the CoClass attribute. All
    /// members come from esriSystem.ISet, because this interface adds none.
    /// </summary>
    [ComImport, Guid("875D25A7-72B9-44FD-96B4-613ECDA2C7EF"), CoClass(typeof(ObjectListClass))]
    public interface ObjectList : ESRI.ArcGIS.esriSystem.ISet
    {
    }
}
