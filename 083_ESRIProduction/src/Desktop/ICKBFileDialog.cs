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
    /// <summary>
    /// Member order fixes the vtable layout, so new members belong at the end only.
    /// </summary>
    [Guid("61BD1D12-DAF7-468F-822F-501204B71178"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFileDialog
    {
        ICKBFileVersion File { get; set; }
        string Filter { get; set; }
        /// <summary>
        /// The argument is typed as IProductLibrary even though the parameter is named for an
        /// environment.
        /// </summary>
        void Initialize(IProductLibrary ipProductEnvironment);
        bool IsPropertyDialog { get; set; }
    }
}
