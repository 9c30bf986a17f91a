// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("FD3DE1DF-830C-4CDD-9902-038653B9151E"), CoClass(typeof(VarArrayClass))]
    public interface VarArray : IVariantArray
    {
    }
}
