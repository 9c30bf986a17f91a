// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("0E19B3B8-3E11-423E-81E2-BCB1750DA6D5"), CoClass(typeof(MemoryBlobStreamClass))]
    public interface MemoryBlobStream : IMemoryBlobStream
    {
    }
}
