// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("0F94D92A-070F-4551-BB6C-543C246EFC02"), CoClass(typeof(ObjectStreamClass))]
    public interface ObjectStream : IObjectStream
    {
    }
}
