// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new ConditionalActionConfigure() creates ConditionalActionConfigureClass.
    /// ConditionalActionHelper exposes the same interface but creates a different coclass, so
    /// choose the type by which object is wanted, not by its interface.
    /// </summary>
    [ComImport, Guid("C63DF678-74B7-40E1-80EF-C30780775F71"), CoClass(typeof(ConditionalActionConfigureClass))]
    public interface ConditionalActionConfigure : IConditionalActionConfigure
    {
    }
}
