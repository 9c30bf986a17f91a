// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [Guid("5D088FA3-6A6B-4A6D-B305-83D7BEB8F489")]
    public enum pltsFBEllipticArcConstructType
    {
    }
}
