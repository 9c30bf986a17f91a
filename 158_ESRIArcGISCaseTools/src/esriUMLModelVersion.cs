// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.CaseTools
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("866E7F47-8373-4634-AF3E-74EAD30CAE2C")]
    public enum esriUMLModelVersion
    {
        esriUMLModelVersion802 = 0,
        esriUMLModelVersionGeodatabase = 1,
        esriUMLModelExtended = 2
    }
}
