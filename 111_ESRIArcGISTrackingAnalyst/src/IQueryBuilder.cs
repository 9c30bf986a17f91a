// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Member-less COM import with its own GUID; it is a separate type from IQueryBuilderDialog and
    /// shares no members or inheritance with it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("682C8947-BFB9-4009-81D7-1259085B4A54"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IQueryBuilder
    {
    }
}
