// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("346331EC-2BA9-4106-9225-27D2F43F8EFE"), CoClass(typeof(LongArrayClass))]
    public interface LongArray : ILongArray
    {
    }
}
