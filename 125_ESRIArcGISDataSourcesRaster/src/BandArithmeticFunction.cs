// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// new BandArithmeticFunction() creates a BandArithmeticFunctionClass. Its only members are
    /// those of IRasterFunction, since this interface declares none.
    /// </summary>
    [ComImport, Guid("EEA37DC6-2A95-4E3B-9810-F7BFA4F86C20"), CoClass(typeof(BandArithmeticFunctionClass))]
    public interface BandArithmeticFunction : IRasterFunction
    {
    }
}
