// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("CD90BF93-CDB0-4E84-8AA5-4B7B7DFB3CFF"), CoClass(typeof(ComponentCategoryManagerClass))]
    public interface ComponentCategoryManager : IComponentCategoryManager
    {
    }
}
