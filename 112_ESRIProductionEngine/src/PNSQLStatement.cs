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
    /// All members come from IPNSQLStatement; new PNSQLStatement() compiles into creating
    /// PNSQLStatementClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("525C7C55-FDC5-4690-A562-CBA91808DF77"), CoClass(typeof(PNSQLStatementClass))]
    public interface PNSQLStatement : IPNSQLStatement
    {
    }
}
