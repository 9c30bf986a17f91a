// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("0B1A3585-1F87-4D3C-A0BC-A8DEE88A2190"), CoClass(typeof(PropertySetClass))]
    public interface PropertySet : IPropertySet
    {
    }
}
