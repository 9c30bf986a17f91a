// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM interface, reached through IUnknown rather than IDispatch, for the start-session dialog.
    /// Its one member lets an unmanaged client release the dialog explicitly, because a caller
    /// holding only this interface has no other way to ask the managed object to free its
    /// resources.
    /// </summary>
    [Guid("A09D19D8-2493-47CF-8B10-21AC4051F128")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerStartSessionDialog
    {
        new void Dispose();
    }
}
