// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A8253EB1-9381-11D2-8521-0000F875B9C6")]
    [CoClass(typeof(CategoryFactoryClass))]
    public interface CategoryFactory : ICategoryFactory
    {
    }
}
