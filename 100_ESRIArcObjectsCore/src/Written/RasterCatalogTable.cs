// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("28EEFDC0-074B-11D4-8D75-00C04F5B87B2")]
    [CoClass(typeof(RasterCatalogTableClass))]
    public interface RasterCatalogTable : IRasterCatalogTable
    {
    }
}
