// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    [ComImport, Guid("7AED2DC0-420C-4F2D-8059-C2B298A37ECB"), CoClass(typeof(ProductFilesClass))]
    public interface ProductFiles : IProductFiles
    {
    }
}
