// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A coded value domain whose names stand for the results an expression returns.
    /// </summary>
    [Guid("042EFF9E-0B71-43EC-AC9A-171464FFA306"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExpressionCodedResult
    {
        IDomain Domain { set; }
    }
}
