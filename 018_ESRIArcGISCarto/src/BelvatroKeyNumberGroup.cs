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
    /// Adds no members to IBelvatroKeyNumberGroup. It exists so that, through the CoClass
    /// attribute, new BelvatroKeyNumberGroup() produces a BelvatroKeyNumberGroupClass instance.
    /// </summary>
    [ComImport, Guid("3CAF8BD8-AEE1-43F0-A529-2038186ECE0C"), CoClass(typeof(BelvatroKeyNumberGroupClass))]
    public interface BelvatroKeyNumberGroup : IBelvatroKeyNumberGroup
    {
    }
}
