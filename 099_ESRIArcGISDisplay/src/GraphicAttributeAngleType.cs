// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Spells out the full ESRI.ArcGIS.Display base name and adds no members. new
    /// GraphicAttributeAngleType() creates a GraphicAttributeAngleTypeClass.
    /// </summary>
    [ComImport, Guid("F0127F4C-F375-4486-B634-DDC9ED065FFE"), CoClass(typeof(GraphicAttributeAngleTypeClass))]
    public interface GraphicAttributeAngleType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
