// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Makes new NgPatternModels() build an NgPatternModelsClass object through COM. The interface
    /// contributes only its Guid and CoClass attributes, and all its members come from
    /// INgPatternModels.
    /// </summary>
    [ComImport, Guid("F9ADA5C7-A499-43B4-A569-893A070CC1DB"), CoClass(typeof(NgPatternModelsClass))]
    public interface NgPatternModels : INgPatternModels
    {
    }
}
