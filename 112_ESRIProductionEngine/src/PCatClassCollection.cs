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
    /// Declares nothing beyond IPCatEntryCollection, so every callable member comes from that base;
    /// new PCatClassCollection() builds a PCatClassCollectionClass behind this interface.
    /// </summary>
    [ComImport, Guid("91FE0ACA-EB14-4137-9B20-0227A0B8968B"), CoClass(typeof(PCatClassCollectionClass))]
    public interface PCatClassCollection : IPCatEntryCollection
    {
    }
}
