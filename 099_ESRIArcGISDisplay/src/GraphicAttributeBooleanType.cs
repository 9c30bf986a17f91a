// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A coclass interface over the fully qualified IGraphicAttributeType. CoClass maps new
    /// GraphicAttributeBooleanType() to GraphicAttributeBooleanTypeClass.
    /// </summary>
    [ComImport, Guid("BDEA18DE-FAC9-4F83-8741-940704E44221"), CoClass(typeof(GraphicAttributeBooleanTypeClass))]
    public interface GraphicAttributeBooleanType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
