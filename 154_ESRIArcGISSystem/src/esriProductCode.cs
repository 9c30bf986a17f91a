// Written from its callers (053 compares the codes: the values rise with the licence level); GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [Guid("F65767BF-DB15-4BDE-BE03-B89AA1837C03")]
    public enum esriProductCode
    {
        esriProductCodeStandard = 1,
        esriProductCodeAdvanced = 2
    }
}
