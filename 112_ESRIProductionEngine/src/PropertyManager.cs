// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("4BBED7EE-67A6-46FE-81B5-A40F6C8A4A4C"), CoClass(typeof(PropertyManagerClass))]
    public interface PropertyManager : IPropertyManager
    {
    }
}
