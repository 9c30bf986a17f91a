// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0AC47545-F1AC-4BE0-A3DB-8038A075C5FF")]
    [CoClass(typeof(GxFilterSDCTablesClass))]
    public interface GxFilterSDCTables : IGxObjectFilter
    {
    }
}
