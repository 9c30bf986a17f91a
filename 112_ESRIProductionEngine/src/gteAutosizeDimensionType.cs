// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [Guid("6B4A883A-D583-4BDD-A0DB-EC1ACFB794DA")]
    public enum gteAutosizeDimensionType
    {
    }
}
