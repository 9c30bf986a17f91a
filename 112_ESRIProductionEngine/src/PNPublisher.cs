// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Adds no members to IPNNamedObject; new PNPublisher() is compiled into creating
    /// PNPublisherClass behind this interface type.
    /// </summary>
    [ComImport, Guid("6F69FE2E-F473-4074-BAD0-6255B3690E51"), CoClass(typeof(PNPublisherClass))]
    public interface PNPublisher : IPNNamedObject
    {
    }
}
