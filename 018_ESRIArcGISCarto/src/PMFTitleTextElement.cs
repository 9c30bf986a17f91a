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
    /// COM-imported interface over IElement; its CoClass attribute maps new PMFTitleTextElement()
    /// to PMFTitleTextElementClass, and the body declares no members of its own.
    /// </summary>
    [ComImport, Guid("0F219F4B-E78C-481A-928C-16C6C4BF1E78"), CoClass(typeof(PMFTitleTextElementClass))]
    public interface PMFTitleTextElement : IElement
    {
    }
}
