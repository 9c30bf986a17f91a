// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Count and GetAt allow index-based traversal, since the interface is not IEnumerable.
    /// </summary>
    [Guid("064018B1-A309-49A2-B1BF-40640A519301"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingInfoArray
    {
        void Add(IDockingInfo ipDockingInfo);
        void Clear();
        int Count { get; }
        /// <summary>
        /// Takes an int index.
        /// </summary>
        IDockingInfo GetAt(int lIndex);
    }
}
