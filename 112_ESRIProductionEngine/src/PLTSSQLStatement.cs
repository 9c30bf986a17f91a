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
    /// Adds nothing to IPLTSSQLStatement; new PLTSSQLStatement() creates the PLTSSQLStatementClass
    /// coclass, whose members are reached through that base.
    /// </summary>
    [ComImport, Guid("986BC3D1-7480-422B-A4D1-8E2F1A502D69"), CoClass(typeof(PLTSSQLStatementClass))]
    public interface PLTSSQLStatement : IPLTSSQLStatement
    {
    }
}
