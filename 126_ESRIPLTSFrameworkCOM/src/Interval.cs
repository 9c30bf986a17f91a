// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Exposes the IInterval contract as a creatable COM type: through the CoClass attribute, C#
    /// code can write new Interval() and receive an IntervalClass instance.
    /// </summary>
    [ComImport, Guid("2E9407F7-4E62-418E-845C-D0C12FDEB6E8"), CoClass(typeof(IntervalClass))]
    public interface Interval : IInterval
    {
    }
}
