// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("7792D01F-837B-43D0-B36C-A6E9FAE66ABF"), CoClass(typeof(DoubleArrayClass))]
    public interface DoubleArray : IDoubleArray
    {
    }
}
