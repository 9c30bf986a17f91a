// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM-visible contract for an import dialog: Initialize takes the application and a reviewer
    /// session, and the read-only Importer property gives access to the IRevTableImporter the
    /// dialog holds.
    /// </summary>
    [Guid("C9700DF1-777E-498A-A52B-C3C57EA86DC3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableImportDialog
    {
        IRevTableImporter Importer { get; }
        void Initialize(AppRef App, IRevSession Session);
    }
}
