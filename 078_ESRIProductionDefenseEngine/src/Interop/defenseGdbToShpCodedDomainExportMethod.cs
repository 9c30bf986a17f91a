// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    [Guid("0CAAAD72-40D8-4CB4-A30F-D4171D286538")]
    public enum defenseGdbToShpCodedDomainExportMethod
    {
        ValuesAndDescriptions,
        Descriptions,
    }
}
