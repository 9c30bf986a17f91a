// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An empty COM interface over IBelvatroKeyNumberGroups. Writing new BelvatroKeyNumberGroups()
    /// is compiled into creating BelvatroKeyNumberGroupsClass, as the CoClass attribute names it.
    /// </summary>
    [ComImport, Guid("4CEAD23C-6A1B-475D-A6D8-FD7BA0BBFDA2"), CoClass(typeof(BelvatroKeyNumberGroupsClass))]
    public interface BelvatroKeyNumberGroups : IBelvatroKeyNumberGroups
    {
    }
}
