// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// new PCatAOICollection() creates a PCatAOICollectionClass; unlike the other collections, it
    /// extends IPCatEntryCollection rather than ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("28E9C9B4-7D24-4DA3-B827-DB31F8FDE9E3"), CoClass(typeof(PCatAOICollectionClass))]
    public interface PCatAOICollection : IPCatEntryCollection
    {
    }
}
