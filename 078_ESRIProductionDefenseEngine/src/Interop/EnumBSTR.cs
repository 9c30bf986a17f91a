// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    [ComImport, Guid("F2E502B8-4CF0-4136-9B7A-17B7DA85A910"), CoClass(typeof(EnumBSTRClass))]
    public interface EnumBSTR : IBStringArray
    {
    }
}
