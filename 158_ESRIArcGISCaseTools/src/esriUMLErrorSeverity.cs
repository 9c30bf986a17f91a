// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.CaseTools
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6F85A90C-C86D-4B15-AD12-D72E930A367D")]
    public enum esriUMLErrorSeverity
    {
        esriUMLErrorWarning = 0,
        esriUMLErrorFatal = 1
    }
}
