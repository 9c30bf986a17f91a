// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [Guid("6EC9B2D5-BB7B-41E6-89FA-75779878589B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNSolutionNodeMenuCommand
    {
        /// <summary>
        /// Receives an IPCatSolution entry plus the product library, in the same two-argument shape
        /// as the other node menu Initialize members.
        /// </summary>
        void Initialize(IPCatSolution ipEntry, IProductLibrary ipProductLibrary);
    }
}
