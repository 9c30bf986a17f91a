// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// CoClass-linked interface: new ProductLibraryWorkspaceFactory() creates a
    /// ProductLibraryWorkspaceFactoryClass.
    /// </summary>
    [ComImport, Guid("E7B7706F-52F1-488D-B5D6-E0E15AE03C73"), CoClass(typeof(ProductLibraryWorkspaceFactoryClass))]
    public interface ProductLibraryWorkspaceFactory : IProductLibraryWorkspaceFactory
    {
    }
}
