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
    [Guid("DC4EC834-7F58-4DA3-B272-D4E62269A0C7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRefreshTreeCommand
    {
        /// <summary>
        /// Takes the tree view as the member-less IPNTreeViewControl, so this interface gives the
        /// command no typed access to the tree beyond holding or querying it.
        /// </summary>
        void Initialize(IProductLibrary ipProductLibrary, IPNTreeViewControl ipTreeViewControl);
    }
}
