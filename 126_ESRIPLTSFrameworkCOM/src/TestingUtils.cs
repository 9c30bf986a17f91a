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
    /// Adds nothing to ITestingUtils. The CoClass attribute lets C# write new TestingUtils(), which
    /// creates a TestingUtilsClass instance.
    /// </summary>
    [ComImport, Guid("8DEE9C25-DED9-41DA-B2D3-2E48CA1A64C2"), CoClass(typeof(TestingUtilsClass))]
    public interface TestingUtils : ITestingUtils
    {
    }
}
