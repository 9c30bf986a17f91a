// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("CEACB376-0C8E-47D6-AE49-953A649773BB"), CoClass(typeof(RevFullDatabaseFilterClass))]
    public interface RevFullDatabaseFilter : IRevFullDatabaseFilter
    {
    }
}
