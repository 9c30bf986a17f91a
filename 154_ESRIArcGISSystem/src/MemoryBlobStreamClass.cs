// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("B5ECF44C-D6B7-4068-9A91-328794CF1498"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MemoryBlobStreamClass : MemoryBlobStream, IMemoryBlobStream
    {
        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
